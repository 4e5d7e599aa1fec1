/*
 * Shows one team member's details: a name item with a star label when the entity has a
 * CelebrityCom, the signature, the address text, a body portrait and a background tinted with the
 * model's theme colour. The data comes from the ECS entity found by network ID, through its
 * character info and model components, and the model config looked up by body ID.
 * UpdateMemberInfoPanel works as a toggle on uid. It does not activate the GameObject itself;
 * OnOpen does that.
 */
using Framework.Tool;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;
using Table;
using SelbeTor = Game.Script.Launcher.SelbeTor;

/// <summary>
/// 成员信息面板
/// </summary>
public class MemberInfoPanel : MonoBehaviour
{
    /// <summary>
    /// 对齐
    /// </summary>
    public VerticalLayoutGroup infoLayoutGroup;
    /// <summary>
    /// 罩壳颜色
    /// </summary>
    public Image memberPanelBg;
    /// <summary>
    /// 个性签名
    /// </summary>
    public Text memberSignature;
    /// <summary>
    /// 成员地址
    /// </summary>
    public Text memberAddress;
    /// <summary>
    /// 成员头像
    /// </summary>
    public Image memberBodyPortrait;
    public PlayerNameItem _playerNameItem;

    /// <summary>
    /// Uid currently displayed. UpdateMemberInfoPanel compares against it, so a second call with
    /// the same uid closes the panel.
    /// </summary>
    public string uid;

    private bool isInit = false;

    public void OnInit()
    {
    }

    public void OnOpen()
    {
        SetPanelActive(true);
    }

    public void OnClose()
    {
        // Clearing uid means the next update with any uid, including the one just closed, refills
        // the panel instead of closing it again.
        uid = string.Empty;
        SetPanelActive(false);
        isInit = false;
        _playerNameItem.Hide();
    }

    private void SetPanelActive(bool isOpen)
    {
        if (gameObject.activeSelf != isOpen)
        {
            gameObject.SetActive(isOpen);
        }
    }

    public void UpdateMemberInfoPanel(string uid)
    {
        // Example: updating with "A" fills the panel, and updating with "A" again closes it.
        // Updating with "B" after "A" refills the panel with B's data.
        if (this.uid == uid)
        {
            OnClose();
            return;
        }
        else
        {
            this.uid = uid;

            var member = SelbeTor.Init.EcsWorld.GetEntityByNetID(uid);
            var memberInfo = member.GetComponent<CharacterInfoCom>();
            var memberComponent = member.GetComponent<CharacterModelCom>();

            // Supplies IntID for the portrait asset path and themeColor for the background.
            var cfg = SelbeTor.TableData.CharacterModelConfigs.Get(memberComponent.bodyID);
            // With no signature the spacing drops to 0, so no gap is left for the empty line.
            if (string.IsNullOrEmpty(memberInfo.signature))
            {
                infoLayoutGroup.spacing = 0f;
            }
            else
            {
                infoLayoutGroup.spacing = 30f;
            }
            bool isVip = member.HasComponent<CelebrityCom>();
            _playerNameItem.Init(memberInfo.name, new label(){Star = isVip});
            isInit = true;
            _playerNameItem.RefName(memberInfo.name);
            memberSignature.text = memberInfo.signature;
            memberAddress.text = memberInfo.idStr;
            memberBodyPortrait.sprite = Singleton<AssetLoad>.Instance.Load<Sprite>(AssetPathJoint.GetCharacterTextureAssetPath(cfg.IntID, CharacterInfoAssetType.BodyPortrait));
            // The parse result is ignored, so the background takes whatever colour the out
            // parameter holds.
            ColorUtility.TryParseHtmlString(cfg.themeColor, out Color theme);
            memberPanelBg.color = theme;
            // Must run after the texts above are assigned, because it reads memberSignature.text
            // and memberAddress.text.
            SetMemberAddressPos();
        }
    }

    /// <summary>
    /// 调整地址显示的位置
    /// </summary>
    private void SetMemberAddressPos()
    {
        float posY = 0;
        // The address moves up to the signature's height only when the signature text is empty;
        // otherwise it sits at y = 0.
        if (string.IsNullOrEmpty(memberSignature.text) && !string.IsNullOrEmpty(memberAddress.text))
        {
            posY = memberSignature.rectTransform.localPosition.y;
        }
        var pos = memberAddress.rectTransform.localPosition;
        // Keeps x, takes the computed y and resets z to 0.
        memberAddress.rectTransform.localPosition = new Vector3(pos.x, posY, 0);
    }

    /// <summary>
    /// 设置信息框UI,添加父物体
    /// </summary>
    /// <param name="localPos">信息框的位置</param>
    /// <param name="parent">父物体</param>
    public void SetMemberInfoPanelPosAddParent(Vector3 localPos, Transform parent)
    {
        // Local position and scale are set after reparenting, so the panel lands at localPos in
        // the new parent at unit scale.
        gameObject.transform.SetParent(parent);
        gameObject.transform.localPosition = localPos;
        gameObject.transform.localScale = Vector3.one;
    }
}
