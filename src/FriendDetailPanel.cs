/*
 * Detail view for one friend, embedded in the friend list. OnInit wires the "more" button to a
 * confirm dialog. On confirm, the dialog unloads the friend's list item and fires
 * DeleteFriendCommand with the friend's uid. OnShow stores the friend and its item and fills the
 * info card. It then requests the players in the friend's house; the response fills the home card
 * and only then runs the caller's callback. OnDestroys removes the button and network listeners
 * and hides the info card.
 */
using Framework.Event;
using Framework.Event.Args;
using Framework.Net;
using Framework.SceneFsm;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using static Game.Script.Launcher.SelbeTor.TableData;
using Msg;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class FriendDetailPanel : MonoBehaviour
{
    [SerializeField] private GameObject _myHomeCard;
    [SerializeField] private Button _moreBtn;
    [SerializeField] private FriendInfoCard _uguiFriendScriptFriendInfoCard;

    private friendPlayer _friendPlayer;
    /// <summary>
    /// This field is static, so every instance shares one handle. OnDestroys invokes and clears it.
    /// </summary>
    private static UnListen getHouseRespUnListen;
    private GameObject _curItemObj;

    public void OnInit()
    {
        _myHomeCard.GetComponent<SenceOnlineCard>()?.OnInit();
        _moreBtn.onClick.AddListener(() =>
        {
            Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig
                ("解除好友关系吗",
                    () =>
                    {
                        // Unity's object truth test skips the unload when the list item has
                        // already been destroyed.
                        if (_curItemObj)
                        {
                            Framework.Tool.Singleton<PrefabsLoad>.Instance.UnLoad(_curItemObj);
                        }

                        // Uses the friend stored by the most recent OnShow.
                        Init.Event.Fire(new DeleteFriendCommand(_friendPlayer.Base.Uid));
                    },
                    null,
                    true));
        });
    }

    public void OnShow(friendPlayer friendPlayer, GameObject itemObj, Action showAct)
    {
        // A null player keeps the previous state and never runs showAct, so the caller's follow-up
        // step does not happen.
        if (friendPlayer == null)
        {
            return;
        }

        _friendPlayer = friendPlayer;
        _curItemObj = itemObj;

        _uguiFriendScriptFriendInfoCard.SetData(friendPlayer);
        GetHomePlayers(friendPlayer.Base.Uid, new ApiHandler<getHouseResp>((resp) =>
        {
            var players = new List<playerDSV>();
            // Copies the response's player list into a new List before handing it to the home
            // card.
            foreach (var player in resp.PlayerList)
            {
                players.Add(player);
            }

            _myHomeCard.GetComponent<SenceOnlineCard>()?.SetData(friendPlayer, players);
            // The callback runs only after the house response arrives, so anything the caller does
            // in it waits for the network round trip.
            showAct?.Invoke();
        }));
    }
    
    public void OnHide()
    {
        _myHomeCard.GetComponent<SenceOnlineCard>()?.Hide();
    }

    private static void GetHomePlayers(string uid, ApiHandler<getHouseResp> handler)
    {
        // The request carries the local account's uid as Uid and the viewed friend's uid as
        // TargetId.
        var req = new getHouseReq
            {
                Uid = Init.Account.Uid,
                TargetId = uid,
            };
            // 监听消息
        getHouseRespUnListen = Init.Net.Listen(handler, true);
        // The handler is registered before the request is sent, so it is in place when the
        // response arrives.
        Init.Net.Send(req);
    }

    public void OnDestroys()
    {
        _moreBtn.onClick.RemoveAllListeners();
        getHouseRespUnListen?.Invoke();
        getHouseRespUnListen = null;
        _uguiFriendScriptFriendInfoCard.Hide();
    }
}
