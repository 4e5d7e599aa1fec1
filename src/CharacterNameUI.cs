/*
 * Places one character's name label above its world position and keeps two optional status icons
 * beside it. A name is written in one of two ways. WriteEntityName picks a colour by comparing the
 * uid with the logged-in account. FootBallFieldEntityName picks a red or blue team colour. Both
 * store the uid and touch the Text only when the string or colour actually differs. The owner
 * calls UpdateNameUIPos with the target's world position to move the label. Banned and celebrity
 * icons are created on demand from one shared item prefab under _stateIconParent and handed back
 * to PrefabsLoad when turned off or in Hide.
 */
using Framework;
using Framework.Event;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts;
using Game.Scripts.Entity;
using Logical;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 人物名字面板
/// </summary>
public class CharacterNameUI : MonoBehaviour
{
    #region --------参数------

    /// <summary>
    /// 实体uid
    /// </summary>
    public string UID { get; private set; }

    [Tooltip("显示名字文本组件")] public Text nameText;


    
    
    /// <summary>
    /// Offset in world units added on the Y axis before projecting, so the label is drawn above the
    /// target's origin rather than on it.
    /// </summary>
    [Tooltip("显示的名字距离目标原点的高度")]
    public float upliftDis = 1.75f;

    /// <summary>
    /// 角色名字颜色
    /// </summary>
    private string playerNameColor = "#FC656D";

    /// <summary>
    /// 角色名字颜色
    /// </summary>
    private string characterNameColor = "#573F50";

    private string _redTeamColor = "#FC656D";
    
    private string _blueTeamColor = "#39B6F1";

    
    [Tooltip("玩家一些状态图标存放")] public Transform _stateIconParent;
    public GameObject _stateIconitem;

    #endregion

    #region ---------函数------

    /// <summary>
    /// 初始显示
    /// </summary>
    public void Init()
    {
    }

    /// <summary>
    /// Hands both state icons back to PrefabsLoad; the label stays active, and its visibility is
    /// controlled separately by SetPanelShowState.
    /// </summary>
    public void Hide()
    {
        if (_bannedPostIconObj)
            Singleton<PrefabsLoad>.Instance.UnLoad(_bannedPostIconObj);

        if (_celebrityObj)
            Singleton<PrefabsLoad>.Instance.UnLoad(_celebrityObj);
    }

    /// <summary>
    /// 设置面板显示状态
    /// </summary>
    /// <param name="isOpen"></param>
    public void SetPanelShowState(bool isOpen)
    {
        if (gameObject.activeSelf != isOpen) gameObject.SetActive(isOpen);
    }

    /// <summary>
    /// 设置实体名字
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="name"></param>
    public void WriteEntityName(string uid, string name)
    {
        UID = uid;

        // A uid equal to Init.Account.Uid is the only case given playerNameColor; every other
        // entity gets characterNameColor.
        if (DetectionEntityIsPlayer(uid))
            SetTextColor(playerNameColor);
        else
            SetTextColor(characterNameColor);

        WriteName(name);
    }

    /// <summary>
    /// 设置实体名字
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="name"></param>
    public void FootBallFieldEntityName(string uid, string name, bool isRed)
    {
        UID = uid;

        SetTextColor(isRed ? _redTeamColor : _blueTeamColor);

        WriteName(name);
    }


    private void WriteName(string name)
    {
        if (!string.Equals(nameText.text, name)) nameText.text = name;
    }

    private Color _parsedColor;

    /// <summary>
    /// Parses an HTML colour string such as "#39B6F1" into the reused field _parsedColor and assigns
    /// it only when it differs from the current text colour.
    /// </summary>
    private void SetTextColor(string color)
    {
        ColorUtility.TryParseHtmlString(color, out _parsedColor);
        if (nameText.color != _parsedColor) nameText.color = _parsedColor;
    }

    /// <summary>
    /// 检查实体是否是Player
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    private bool DetectionEntityIsPlayer(string uid)
    {
        if (uid != Game.Script.Launcher.SelbeTor.Init.Account.Uid) return false;
        return true;
    }

    /// <summary>
    /// 更新主UI位置
    /// </summary>
    public void UpdateNameUIPos(Vector3 targetWorldPos)
    {
        RectTransform nameRect = nameText.GetComponent<RectTransform>();

        // Example: a target at (0,0,0) with upliftDis 1.75 is projected from (0,1.75,0); the
        // returned Z is camera depth and is zeroed, so only screen X and Y place the label.
        Vector3 screenPos = Camera.main.WorldToScreenPoint(targetWorldPos + Vector3.up * upliftDis);
        screenPos = new Vector3(screenPos.x, screenPos.y, 0f);
        nameRect.position = screenPos;
    }

    private GameObject _bannedPostIconObj;
    private GameObject _celebrityObj;

    public void ChangeStateIcon(bool isBanned)
    {
        // Turning the flag off with an icon present unloads it; turning it on loads one only when
        // none exists, so repeated calls with the same flag create no duplicates.
        if (!isBanned && _bannedPostIconObj)
        {
            Singleton<PrefabsLoad>.Instance.UnLoad(_bannedPostIconObj);
            return;
        }

        if (isBanned && !_bannedPostIconObj)
        {
            _bannedPostIconObj =
                Singleton<PrefabsLoad>.Instance.Load(_stateIconitem, _stateIconParent, new Vector3(), new Quaternion());
            _bannedPostIconObj.SetActive(true);
        }
    }

    public void ChangeCelebrity(bool isStar)
    {
        if (!isStar && _celebrityObj)
        {
            Singleton<PrefabsLoad>.Instance.UnLoad(_celebrityObj);
            return;
        }

        if (isStar && !_celebrityObj)
        {
            _celebrityObj =
                Singleton<PrefabsLoad>.Instance.Load(_stateIconitem, _stateIconParent, new Vector3(), new Quaternion());
            // Both icons come from _stateIconitem; the celebrity one differs only by a star sprite
            // loaded by path, while the banned icon keeps the prefab's own sprite.
            _celebrityObj.GetComponent<Image>().sprite = Singleton<AssetLoad>.Instance.Load<Sprite>("Textures/CelebrityImg/Orange_StarShadow");
            _celebrityObj.SetActive(true);
        }
    }

    #endregion
}
