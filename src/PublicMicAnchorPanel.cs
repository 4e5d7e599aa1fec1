/*
 * Shows a bar of anchor entries for the room's national anchors and, for super clients, a button
 * that locks or unlocks everyone's microphone. OnInit registers a bridge system with the ECS
 * world, with IsCareEntity as the filter and UpdateCareEntity as the callback over matching
 * entities; OnHide destroys that system. On each update the panel reconciles anchorInfoPool with
 * the component's NationalAnchorMemberPool, creating or destroying entry views, and then pushes
 * each member's talking state to its entry. After each add or removal, a coroutine resizes the bar
 * to the width of the list once layout has run.
 */
using System.Collections;
using System.Collections.Generic;
using Framework.ECS;
using Game.Script.Launcher;
using Game.Scripts.Entity;
using Game.Scripts.UI;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using SelbeTor = Game.Script.Launcher.SelbeTor;

public class PublicMicAnchorPanel : UIBase
{
    public GameObject anchorBar;
    public GameObject anchorListRoot;
    public GameObject anchorInfo;

    /// <summary>
    /// The handle returned by AddBridgeSystem, kept so OnHide can pass it to DestroyBridgeSystem.
    /// </summary>
    IBridgeSystem
        MicAnchorUISysteam; //the ui visiots real memebr talk state , just to use entitys watcher 这个方法。自己写一个自监视的ui系统

    /// <summary>
    /// Holds one instantiated entry view per anchor uid; VerifyAnchorList keeps it matching the
    /// room component.
    /// </summary>
    private List<PublicMicAnchorInfo> anchorInfoPool;

    public GameObject LockBtn;
    public Image LockImage;

    /// <summary>
    /// Mirrors the room component's block flag on each update; the lock button sends the opposite
    /// value.
    /// </summary>
    public bool IsMicBlock;

    public override void OnInit()
    {
        anchorInfoPool = new List<PublicMicAnchorInfo>();
        //create a syteam to control this panel

        SetAnchorBarShowState(false);
        MicAnchorUISysteam = SelbeTor.Init.EcsWorld.AddBridgeSystem(
            IsCareEntity,
            UpdateCareEntity
        );
    }

    public override void OnShow()
    {
        if (SelbeTor.Init.Account.IsSuperClient())
        {
            //超级管理员可见全麦克风开关
            var btn = LockBtn.GetComponent<Button>();
            if (btn == null)
            {
                // If LockBtn has no Button, no click handler is attached at all.
                return;
            }

            btn.onClick.AutoClear(_eventGroup).AddListener(() =>
            {
                //send handle msg to server to the do things
                BanOpenMcReq req = new BanOpenMcReq();
                req.Uid = SelbeTor.Init.Account.Uid;
                // The request flips the current state: while IsMicBlock is true a click sends
                // Block = false, which is an unlock.
                req.Block = !IsMicBlock;
                SelbeTor.Init.Net.Send(req);

                // A response listener is registered on every click and removed by the response it
                // takes, each closing over its own req, so a toast reflects the Block value of the
                // request that listener was made for.
                SelbeTor.Init.Net.Listen<BanOpenMcResp>(
                    (data) =>
                    {
                        // A toast appears only for code 200; any other code gives the user no
                        // message.
                        if (data.Code == 200)
                        {
                            if (req.Block)
                            {
                                SelbeTor.Init.UIToast.Toast("锁定麦克风成功");
                            }
                            else
                            {
                                SelbeTor.Init.UIToast.Toast("解锁麦克风成功");
                            }
                        }
                    }, true).AutoClear(_eventGroup);
            });
        }
    }

    public override void OnHide()
    {
        SelbeTor.Init.EcsWorld.DestroyBridgeSystem(MicAnchorUISysteam);
    }


    private bool IsCareEntity(IEntity entity)
    {
        return entity.HasComponent<PlayerComponent>() && entity.HasComponent<PlayerRoomCom>();
    }

    /// <summary>
    /// When several entities match, each one rewrites the same bar and pool in turn, so the last
    /// entity's members decide what is finally shown.
    /// </summary>
    private void UpdateCareEntity(HashSet<IEntity> entitys)
    {
        foreach (var entity in entitys)
        {
            var playerRoomCom = entity.GetComponent<PlayerRoomCom>();

            RefreshSuperClient(playerRoomCom);

            if (playerRoomCom.NationalAnchorMemberPool.Count != 0)
            {
                SetAnchorBarShowState(true);
            }
            else
            {
                SetAnchorBarShowState(false);
            }

            VerifyAnchorList(playerRoomCom);

            foreach (var national in playerRoomCom.NationalAnchorMemberPool)
            {
                // Only the Talking state counts as talking; every other voice state is shown as
                // silent.
                var isTalking = false;
                if (national.MemberState == PlayerRoomCom.MemberVoiceState.Talking)
                {
                    isTalking = true;
                }
                else
                {
                    isTalking = false;
                }

                //这部分用来转播，主要是自分享模式的状态触发变化
                SetAnchorVoiceState(national.Uid, isTalking);
            }
        }
    }

    private void RefreshSuperClient(PlayerRoomCom playerRoomCom)
    {
        IsMicBlock = playerRoomCom.IsMicBlock;
        // The lock button is visible only to super clients. Its image is fully opaque while the
        // microphones are blocked and at 0.2 alpha otherwise.
        LockBtn.SetActive(SelbeTor.Init.Account.IsSuperClient());
        if (SelbeTor.Init.Account.IsSuperClient())
        {
            //只有超级管理员个人考虑这个状态
            if (IsMicBlock)
            {
                LockImage.color = new Color(1, 1, 1, 1f);
            }
            else
            {
                LockImage.color = new Color(1, 1, 1, 0.2f);
            }
        }
    }

    //设置锚点显示状态
    private void SetAnchorBarShowState(bool isShow)
    {
        // SetActive is called only when the state actually changes.
        if (anchorBar.activeSelf != isShow)
        {
            anchorBar.SetActive(isShow);
        }
    }

    //验证锚点mem 和锚点info 打通信息交互这块
    private void VerifyAnchorList(PlayerRoomCom playerRoomCom)
    {
        // The first pass adds views for members that have none. The second pass removes views
        // whose uid is no longer in the component. Both lookups are linear scans.
        foreach (var member in playerRoomCom.NationalAnchorMemberPool)
        {
            if (!DetectionAnchorInfoIsInPool(member.Uid))
            {
                AddAnchorInfoInPool(member);
            }
        }

        // The loop runs backwards because DeleteInfoInPool removes from the same list. Going
        // forwards, removing index 1 of three entries would shift the third entry into index 1,
        // and that entry would be skipped.
        for (int i = anchorInfoPool.Count - 1; i >= 0; i--)
        {
            if (!DetectionAnchorInfoIsInCom(anchorInfoPool[i].uid, playerRoomCom))
            {
                DeleteInfoInPool(anchorInfoPool[i]);
            }
        }
    }

    //检测锚点信息是否存在组件中
    private bool DetectionAnchorInfoIsInCom(string uid, PlayerRoomCom playerRoomCom)
    {
        foreach (var member in playerRoomCom.NationalAnchorMemberPool)
        {
            if (member.Uid == uid)
            {
                return true;
            }
        }

        return false;
    }

    //检测锚点信息是否在池子里
    private bool DetectionAnchorInfoIsInPool(string uid)
    {
        foreach (var anchor in anchorInfoPool)
        {
            if (anchor.uid == uid)
            {
                return true;
            }
        }

        return false;
    }

    //添加锚点信息在池子里
    private void AddAnchorInfoInPool(PlayerRoomCom.NationalRoomMember nationalRoomMember)
    {
        // Clones the anchorInfo template under anchorListRoot, so the list's layout places it.
        var anchorItem = Instantiate(anchorInfo, anchorListRoot.transform)
            .GetComponent<PublicMicAnchorInfo>();
        anchorItem.OnInit(nationalRoomMember);
        anchorInfoPool.Add(anchorItem);

        StartCoroutine(SetAnchorBarBg());
    }

    //删除锚点信息在池子里
    private void DeleteInfoInPool(PublicMicAnchorInfo publicMicAnchorInfo)
    {
        anchorInfoPool.Remove(publicMicAnchorInfo);
        publicMicAnchorInfo.gameObject.SetActive(false);
        // Destroy only takes effect later in the frame, so the view is hidden and detached first.
        // This takes it out of the list's layout before the resize coroutine measures.
        publicMicAnchorInfo.gameObject.transform.parent = null;
        Destroy(publicMicAnchorInfo.gameObject);
        StartCoroutine(SetAnchorBarBg());
    }

    //设置主播说话状态
    private void SetAnchorVoiceState(string uid, bool isTalking)
    {
        // Every entry with a matching uid is updated, so duplicate uids would all change together.
        foreach (var anchor in anchorInfoPool)
        {
            if (anchor.uid == uid)
            {
                anchor.SetVoiceState(isTalking);
            }
        }
    }

    //设置bar bg 背景资源
    private IEnumerator SetAnchorBarBg()
    {
        // Waiting until the end of the frame lets the list root's size update after the add or
        // removal. The bar then takes the list's width and keeps its own height: a 300x80 list and
        // a 200x100 bar give a 300x100 bar.
        yield return new WaitForEndOfFrame();

        var bgTran = anchorListRoot.GetComponent<RectTransform>();
        var barTran = anchorBar.GetComponent<RectTransform>();
        var sizeDelta = new Vector2(bgTran.sizeDelta.x, barTran.sizeDelta.y);
        barTran.sizeDelta = sizeDelta;
    }
}
