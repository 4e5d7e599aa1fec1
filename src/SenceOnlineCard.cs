/*
 * Builds one card in the player's panel for a place where friends are, either a location or a
 * friend's home. The two SetData overloads build the title and the click action, then both call
 * Setup. Setup picks the colour and picture from words in the title, places the title and the go
 * button, and fills the second line through SetupSecondLine. SetupSecondLine adds up to three
 * avatar widgets, plus one count widget beyond that, and writes the names, which
 * PlayerNameBreviaryShow then shortens when they measure too wide. Hide removes the click listener
 * and unloads the avatars.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Framework.Event.Args;
using Framework.Tool;
using Framework.UI;
using Game.Script.Launcher.SelbeTor;
using Game.UI;
using Logical;
using Msg;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class SenceOnlineCard : MonoBehaviour
{
    [SerializeField] private Text _firstText;
    [SerializeField] private Text _secondText;
    [SerializeField] private GameObject _avatarList;
    [SerializeField] private GameObject _cardBg;
    [SerializeField] private Image _spaceImage;
    [SerializeField] private GameObject _container;

    [SerializeField] private Button _cardBtn;

    [SerializeField] private GameObject _goBtn;

    [SerializeField] private RectTransform _layout;
    [SerializeField] private RectTransform _guide;
    [SerializeField] private RectTransform _layoutSecond;

    /// <summary>
    /// Width, as measured by the preferred size of _layoutSecond, at which the name line is
    /// shortened.
    /// </summary>
    [SerializeField] [Header("长度大于多少 开始缩略显示名字")] private float _breviary;

    public void OnInit()
    {
        // Prefabs without a go button are allowed; every use of _goBtn here first checks it.
        if (_goBtn)
        {
            _goBtn.SetActive(true);
        }
    }

    public void SetData(string title, List<friendPlayer> players)
    {
        UnityAction onClick = () =>
        {
            //展示好友列表数据Panel
            Dictionary<string, object> param = new Dictionary<string, object>();
            // False together with the place and its players opens the list for that place rather
            // than the player's own friends.
            param.Add("ShowMyFriend", false); //展示他的好友
            param.Add("Location", title); //地点 咖啡馆 or 小屋
            param.Add("Players", players);
            Init.UIRoot.Show<FriendListPanel>(param);
        };

        //好友信息
        Setup(title, players.Select(dsv => dsv.Base).ToList(), false, onClick);
    }

    public void SetData(friendPlayer player, List<playerDSV> players)
    {
        // Decides both whether the go button shows and whether the card gets a click action at
        // all.
        bool canClickGo = Singleton<GameSpaceInfo>.Instance.CheckCanTryEnter("01", player.Base.Uid,
            out string resultMsg);
        UnityAction onClick = null;
        if (canClickGo)
        {
            onClick = () =>
            {
                //检查是否在广场内，只有广场内允许跳转小屋
                if (!Singleton<GameSpaceInfo>.Instance.IsSquareSence())
                {
                    return;
                }

                //足球场内禁止跳转小屋
                if (Singleton<GameSpaceInfo>.Instance.IsFootBallField())
                {
                    Init.UIToast.Toast("足球场内不能跳转小屋!");
                    return;
                }

                // The target home is named after its owner, the same way as the card's title.
                Init.Event.Fire(new GoToSpaceCommand("01", player.Base.Uid,
                    player.Base.Nickname + "的小屋"));
            };
        }

        //好友信息
        Setup(player.Base.Nickname + "的小屋", players.Select(dsv => dsv.Base).ToList(), canClickGo, onClick);
    }

    public void Setup(string title, List<basePlayer> players, bool isShowGoBtn, UnityAction onClick)
    {
        string hex = "#A2D4ED";
        string texturePath = "UGUI_Mine_Texture_SquareImage";
        // The home check comes first: a title holding the home suffix uses the orange colour and
        // home picture, one naming the coffee shop uses the blue-violet pair, and any other title
        // keeps the light-blue square pair.
        if (title.Contains("的小屋"))
        {
            hex = "#FCB883";
            texturePath = "UGUI_Mine_Texture_HomeImage";
        }
        else if (title.Contains("咖啡馆"))
        {
            hex = "#BAC7FF";
            texturePath = "UGUI_Mine_Texture_CoffeeShopImage";
        }


        ColorUtility.TryParseHtmlString(hex, out Color color);
        _cardBg.GetComponent<Image>().color = color;

        string path = $"Textures/Mine/{texturePath}";
        Sprite sprite = Singleton<AssetLoad>.Instance.Load<Sprite>(path);
        _spaceImage.sprite = sprite;

        if (onClick != null)
        {
            // Listeners are added here and removed only in Hide, so calling Setup again before
            // Hide adds a second action.
            _cardBtn.onClick.AddListener(onClick);
        }

        _firstText.text = title;
        if (_goBtn) //某些孙子预制体没有_goBtn
        {
            _goBtn.SetActive(isShowGoBtn);
        }

        if (_guide)
        {
            // With no players the title is moved down: to y -45 when the go button shows, and to
            // -90 otherwise; with players it stays at y 0.
            if (players.Count <= 0)
            {
                if (isShowGoBtn)
                {
                    //重新调整_firstText位置
                    _guide.anchoredPosition3D = new Vector3(90, -45, 0);
                }
                else
                {
                    _guide.anchoredPosition3D = new Vector3(90, -90, 0);
                }
            }
            else
            {
                _guide.anchoredPosition3D = new Vector3(90, 0, 0);
            }
        }

        // With no players the second line is cleared, the go button goes back to its origin and no
        // avatars are made.
        if (players.Count <= 0)
        {
            _secondText.SetLayoutDirty(); //刷新一下布局
            //根据标题 调整按钮位置
            if (_goBtn)
            {
                _goBtn.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            _secondText.text = string.Empty;
            _container.SetActive(true);
            return;
        }

        _container.SetActive(true);
        SetupSecondLine(players);

        //根据标题 调整按钮位置
        if (_layout)
        {
            Vector2 size = UITools.GetContentSizeFitterPreferredSize(_layout,
                _layout.GetComponent<ContentSizeFitter>());
            // Puts the go button 14 units to the right of the title layout's preferred width.
            _goBtn.GetComponent<RectTransform>().anchoredPosition = new Vector2(size.x + 14, 0);
        }
    }

    private void SetupSecondLine(List<basePlayer> players)
    {
        StringBuilder sb = new StringBuilder();
        //生成头像
        for (int i = 0; i < players.Count && i < 3; i++)
        {
            basePlayer p = players[i];
            CreateAvatar(p);
            sb.Append(p.Nickname);
            if (i == players.Count - 1 || i == 2) continue;
            sb.Append("、");
        }

        // For five players this gives "A、B、C 等" and one more widget set up with the number 5, the
        // full player count.
        if (players.Count > 3)
        {
            sb.Append(" 等");
            //某个地方有多个以上的好友 最后添加一个number比如: +10 ，表示这个地方还有10个在线好友
            GameObject human =
                Singleton<PrefabsLoad>.Instance.Load("Prefab/UI/Common/AvatarWidget");
            human.transform.SetParent(_avatarList.transform);
            human.transform.localPosition = Vector3.zero;
            human.transform.localRotation = Quaternion.identity;
            AvatarWidget script = human.GetComponent<AvatarWidget>();
            script.Init();
            script.OnShowNumber(players.Count);
            script.SetWhiteBg(true);
            script.SetHighLight(false);
        }

        // This text is overwritten right away by PlayerNameBreviaryShow, which builds it again
        // without the space before the suffix.
        _secondText.text = $"{sb} ";
        PlayerNameBreviaryShow(players);
        //刷新ContentSizeFitter布局
        _secondText.SetLayoutDirty();
    }

    //如果名字超过 _breviary 显示把类型换成6个以内
    private void PlayerNameBreviaryShow(List<basePlayer> players)
    {
        string showText = String.Empty;
        for (int i = 0; i < players.Count && i < 3; i++)
        {
            showText += players[i].Nickname;
            if (i == players.Count - 1 || i == 2) continue;
            showText += "、";
        }

        if (players.Count > 3)
        {
            showText += "等";
        }

        _secondText.text = showText;

        //执行逻辑判断
        if (UITools.GetContentSizeFitterPreferredSize(_layoutSecond.gameObject).x >= _breviary)
        {
            // A first name of 8 or more characters is shown alone with the suffix.
            if (players[0].Nickname.Length >= 8)
            {
                _secondText.text = $"{players[0].Nickname}等";
            }
            else
            {
                // Otherwise the text is cut to 9 characters, or 8 if the ninth is a separator:
                // "Alice、Bobby、Carol" becomes "Alice、Bob等", and "abcd、efg、h" becomes "abcd、efg等".
                // Text under 9 characters is left as it is even when too wide.
                if (showText.Length >= 9)
                {
                    int leng = 9;
                    if (showText.ToArray()[leng - 1].ToString() == "、")
                    {
                        leng = 8;
                    }

                    _secondText.text = $"{showText.Substring(0, leng)}等";
                }
            }
        }
    }

    private void CreateAvatar(basePlayer p)
    {
        GameObject human =
            Singleton<PrefabsLoad>.Instance.Load("Prefab/UI/Common/AvatarWidget");
        human.transform.SetParent(_avatarList.transform);
        human.transform.localPosition = Vector3.zero;
        human.transform.localRotation = Quaternion.identity;
        AvatarWidget script = human.GetComponent<AvatarWidget>();
        script.Init();
        // The widget is given the player's model as a string.
        script.OnShow(p.Model.ToString());
        script.SetWhiteBg(true);
        script.SetHighLight(false);
    }

    public void Hide()
    {
        _cardBtn.onClick.RemoveAllListeners();

        //清除头像
        for (int i = _avatarList.transform.childCount - 1; i >= 0; i--)
        {
            Singleton<PrefabsLoad>.Instance.UnLoad(_avatarList.transform.GetChild(i).gameObject);
        }
    }
}
