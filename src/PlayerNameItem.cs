/*
 * Displays a player name, shortened with an ellipsis when too wide, followed by a grid of status
 * icons such as the celebrity mark. The parameterless Init uses the local account's nickname and
 * star tag; the other Init takes a name and tag from elsewhere. Icons are created from a prefab
 * once per kind and cached in _iconDic; later calls only toggle whether they are active. Hide
 * unloads the cached icons and clears the cache, so the next Init creates them again.
 */
using System.Collections.Generic;
using Framework.Log;
using Framework.Tool;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using SelbeTorInit = Game.Script.Launcher.SelbeTor.Init;

public class PlayerNameItem : MonoBehaviour
{
    [SerializeField] private Text _nameText;
    [SerializeField] private GridLayoutGroup _gridParent;
    [SerializeField] private GameObject _iconItem;

    [Tooltip("勿扰模式图标")] [SerializeField] private Sprite _bannedIconPath;
    [Tooltip("名人标签图标")] [SerializeField] private Sprite _celebrityIconPath;

    [Tooltip("图标大小")]
    [SerializeField] private Vector2 _iconSize = new Vector2(32, 32);
    /// <summary>
    /// Holds at most one icon object per kind, keyed by that kind.
    /// </summary>
    private Dictionary<SpecialIconShow,GameObject> _iconDic = new Dictionary<SpecialIconShow, GameObject>();

    [SerializeField] [Header("文字框超过多少距离就缩略显示  0时不缩略")]
    private float _limitDis;

    [SerializeField] [Header("缩略显示时候 截取字数")]
    private int _subNum = 4;

    public enum SpecialIconShow
    {
        BannedIcon,
        CelebrityIcon
    }

    public Vector2 IconSize => _iconSize;

    public void Init()
    {
        _nameText.text = BreviaryShow(SelbeTorInit.Account.AccountInfo.Nickname);
        CreateItem(SpecialIconShow.CelebrityIcon,
            SelbeTorInit.Account.PlayerTag.Star);
    }

    public void Init(string name, label characterTag)
    {
        _nameText.text = BreviaryShow(name);
        // A null tag leaves any icons from an earlier call as they were.
        if (characterTag != null)
        {
            CreateItem(SpecialIconShow.CelebrityIcon, characterTag.Star);
        }
    }

    public void RefName(string name)
    {
        // Compares against the displayed text, which may be shortened, so a shortened name is
        // worked out again on the next call.
        if (!string.Equals(_nameText.text, name))
        {
            _nameText.text = BreviaryShow(name);
        }
    }

    public void RefNameColor(Color color)
    {
        _nameText.color = color;
    }

    public void Hide()
    {
        foreach (KeyValuePair<SpecialIconShow, GameObject> keyValuePair in _iconDic)
        {
            Singleton<PrefabsLoad>.Instance.UnLoad(keyValuePair.Value);
        }

        _iconDic.Clear();
    }

    void CreateItem(SpecialIconShow specialIconShow, bool isShow)
    {
        // The grid cell size is reset from _iconSize on every call.
        _gridParent.cellSize = _iconSize;
        if (_iconDic.TryGetValue(specialIconShow, out GameObject icon))
        {
            // For a cached icon only its active state changes; the sprite set at creation stays.
            if (isShow == false && icon.activeSelf)
            {
                icon.SetActive(false);
                return;
            }

            if (isShow && !icon.activeSelf)
            {
                icon.SetActive(true);
            }
        }
        else
        {
            // A new icon starts active or inactive according to isShow and gets the sprite for its
            // kind.
            GameObject tempObject = Singleton<PrefabsLoad>.Instance.Load(_iconItem, _gridParent.transform);
            tempObject.SetActive(isShow);
            switch (specialIconShow)
            {
                case SpecialIconShow.BannedIcon:
                    tempObject.GetComponent<Image>().sprite = _bannedIconPath;
                    break;
                case SpecialIconShow.CelebrityIcon:
                    tempObject.GetComponent<Image>().sprite = _celebrityIconPath;
                    break;
            }
            
            _iconDic.Add(specialIconShow, tempObject);
        }
    }

    /// <summary>
    /// The full text is written first so the measured width is the full name's. The caller then
    /// assigns the result. With _subNum 4, an over-wide "abcdefgh" becomes "abcd...".
    /// </summary>
    public string BreviaryShow(string str)
    {
        // A limit of 0 turns shortening off, and the text is returned unmeasured.
        if (_limitDis == 0)
        {
            return str;
        }

        _nameText.text = str;

        string tempNameStr = str;

        if (UITools.GetContentSizeFitterPreferredSize(gameObject).x > _limitDis)
        {
            if (str.Length >= _subNum)
            {
                tempNameStr = str.Substring(0, _subNum) + "...";
            }
        }

        return tempNameStr;
    }
}
