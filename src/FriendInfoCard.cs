/*
 * Fills a friend's profile card: name with tag, bio, resident number, body portrait, theme
 * background colour and location. It then places the location tag either beside the name or on its
 * own line. SetData is the entry point. The portrait, colour, location and layout steps run only
 * when the player's Idcard is nonzero. ChangeLine measures the preferred widths of the name and
 * location items and chooses a parent for the location item by whether both fit within 500 units.
 */
using System;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class FriendInfoCard : MonoBehaviour
{
    [SerializeField] private GameObject _secondText;
    [SerializeField] private GameObject _thirdText;
    [SerializeField] private GameObject _myModel;
    [SerializeField] private GameObject _bg;
    [SerializeField] private PlayerNameItem _playerNameItem;
    [SerializeField] private OnlinePlaceItem _onlinePlaceItem;
    [SerializeField] private RectTransform _guideRect;
    [SerializeField] private RectTransform _layoutRect;

    private friendPlayer _curPlayer;
    private Sprite _modelSprite;
    public void SetData(friendPlayer player)
    {
        _curPlayer = player;
        _playerNameItem.Init(player.Base.Nickname, player.Tag);

        BindData(_secondText, player.Base.Bio);

        // An Idcard of 0 hides the resident line and skips portrait, colour, location and layout.
        // Those keep whatever an earlier SetData set.
        if (player.Base.Idcard == 0)
        {
            BindData(_thirdText, null);
        }
        else
        {
            // For example, Idcard 42 shows "第 42 号居民".
            BindData(_thirdText, $"第 {player.Base.Idcard} 号居民");
            BindModel(player);
            BindTag(player);
            ChangeLine();
        }
    }

    private void BindTag(friendPlayer player)
    {
        _onlinePlaceItem.RefPlace(player.Location, true);
    }
    private void BindModel(friendPlayer player)
    {
        // The loaded sprite is instantiated, so each call makes a new sprite copy and destroys the
        // one it replaces.
        var res = Instantiate(Resources.Load(AssetPathJoint.GetCharacterTextureAssetPath(player.Base.Model, CharacterInfoAssetType.BodyPortrait), typeof(Sprite))) as Sprite;
        if (_modelSprite)
        {
            Destroy(_modelSprite);
        }
        _modelSprite = res;
        // Assumes _myModel carries an Image component. The copy is stored in _modelSprite so the
        // next call can destroy it.
        _myModel.gameObject.GetComponent<Image>().sprite = res;

        // The background colour is the hex themeColor from CharacterModelConfigs, looked up by the
        // player's model id.
        ColorUtility.TryParseHtmlString(TableData.CharacterModelConfigs.Get(player.Base.Model).themeColor, out Color newCol);
        _bg.GetComponent<Image>().color = newCol;
    }

    private void BindData(GameObject go, string desc)
    {
        // A null or empty desc hides the object and leaves its old text in place.
        if (!string.IsNullOrEmpty(desc))
        {
            go.GetComponent<Text>().text = desc;
            go.SetActive(true);
        }
        else
        {
            go.SetActive(false);
        }
    }

    public void Hide()
    {
        _playerNameItem.Hide();
    }

    private void ChangeLine()
    {
        var nameSize = UITools.GetContentSizeFitterPreferredSize(_playerNameItem.gameObject);
        var tagSize = UITools.GetContentSizeFitterPreferredSize(_onlinePlaceItem.gameObject);
        var lineComponent = _onlinePlaceItem.GetComponent<LayoutElement>();

        // Example: a name 320 wide plus a tag 200 wide gives 520, which is at least 500, so the
        // tag wraps to the guide. A tag 150 wide gives 470, so it stays beside the name.
        if (nameSize.x + tagSize.x >= 500)
        {
            if (lineComponent)
            {
                // Removes the ignoreLayout element added by the other branch, so the guide's
                // layout can position the tag again.
                Destroy(lineComponent);
            }

            _onlinePlaceItem.transform.SetParent(_guideRect);
            // Sibling index 1 places the tag second among the guide's children.
            _onlinePlaceItem.transform.SetSiblingIndex(1);
            _onlinePlaceItem.LineWrap(true);
        }
        else
        {
            if (!lineComponent)
            {
                // ignoreLayout stops the layout group under _layoutRect from moving the tag, so
                // the anchoredPosition set below holds.
                _onlinePlaceItem.gameObject.AddComponent<LayoutElement>().ignoreLayout = true;
            }

            _onlinePlaceItem.transform.SetParent(_layoutRect);
            var size = UITools.GetContentSizeFitterPreferredSize(_playerNameItem.gameObject);
            if (_curPlayer.Tag.Star)
            {
                // The tag sits 72 units right of the name's width when Star is set, otherwise 18,
                // always 36 units down. For example, a name 300 wide gives x 372 or 318.
                _onlinePlaceItem.GetComponent<RectTransform>().anchoredPosition = new Vector2(size.x + 72, -36);
            }
            else
            {
                _onlinePlaceItem.GetComponent<RectTransform>().anchoredPosition = new Vector2(size.x + 18, -36);
            }
        }
    }
    
}
