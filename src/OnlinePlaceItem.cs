/*
 * Shows the space name of a player's location. It hides itself when the name is empty or equals
 * the offline label, and adds a home suffix in home scenes. When the laid-out text is wider than
 * _limitDis, the name is cut to its first _subNum characters plus an ellipsis. LineWrap restores
 * the full name, and ChangePos moves the rect using an anchor derived from the pivot.
 */
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Logical;
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class OnlinePlaceItem : MonoBehaviour
{
    [SerializeField] private RectTransform _rect;
    [SerializeField] private Text _placeText;
    [SerializeField] private Image _bgImg;
    private location _curLocation;
    [SerializeField] [Header("文字框超过多少距离就缩略显示  0时不缩略")]
    private float _limitDis = 328;

    [SerializeField] [Header("缩略显示时候 截取字数")]
    private int _subNum = 4;

    public void RefPlace(location location, bool isBgEnabled = true)
    {
        _curLocation = location;

        if (location.Spd.SpaceName == string.Empty)
        {
            gameObject.SetActive(false);
        }
        else
        {
            gameObject.SetActive(true);
            ChangePlaceText(location.Spd.SpaceName);
            BreviaryShow();
        }


        // The background flag is applied even when the item was just hidden.
        _bgImg.enabled = isBgEnabled;
    }

    /// <summary>
    /// 缩略文本  
    /// </summary>
    public void BreviaryShow()
    {
        if (_limitDis == 0)
        {
            return;
        }

        string str = string.Empty;
        // With the default limit of 328 and _subNum of 4, an over-wide name keeps its first four
        // characters followed by "...".
        if (UITools.GetContentSizeFitterPreferredSize(gameObject).x > _limitDis)
        {
            // A name shorter than _subNum leaves str empty, and that empty text is applied.
            if (_curLocation.Spd.SpaceName.Length >= _subNum)
            {
                str = _curLocation.Spd.SpaceName.Substring(0, _subNum) + "...";
            }

            ChangePlaceText(str);
        }
    }

    //还原
    public void LineWrap(bool isBreviary = true)
    {
        if (isBreviary)
        {
            ChangePlaceText(_curLocation.Spd.SpaceName);
        }
    }

    public void ChangePos(Vector2 pos, Vector2 pivot, bool isBreviary = false)
    {
        LineWrap(isBreviary);
        _rect.pivot = pivot;
        // Both anchors sit at the pivot's x and the vertical middle, so pos is measured from that
        // point.
        _rect.anchorMin = new Vector2(pivot.x, 0.5f);
        _rect.anchorMax = new Vector2(pivot.x, 0.5f);
        _rect.anchoredPosition = pos;
    }

    private void ChangePlaceText(string str)
    {
        if (str.Equals("离线"))
        {
            gameObject.SetActive(false);
        }
        else
        {
            // The Contains check keeps the home suffix from being added twice when the text is set
            // again.
            if (Singleton<GameSpaceInfo>.Instance.IsHomeSence(_curLocation.Sceneid) &&
                !str.Contains("的小屋"))
            {
                str += "的小屋";
            }

            _placeText.text = str;
        }
    }
}
