/*
 * Drives the account card. Init wires the name, bio and model buttons and subscribes to
 * AccountUpdateEvent. OnShow fills the card from Init.Account.AccountInfo and asks the friend
 * manager to fetch friend data. Hide removes every listener and the subscription. Init and Hide
 * must alternate, because AddListener adds another handler on every call. While subscribed, each
 * AccountUpdateEvent re-runs BindAccountInfo, so the card follows account changes.
 */
using System.Collections.Generic;
using Framework.Event;
using Framework.Event.Args;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Account;
using Game.Scripts.Account.Events;
using Game.Scripts.UI;
using Logical;
using UnityEngine;
using UnityEngine.UI;
using Framework.Net;
using Msg;

public class MineInfoCard : MonoBehaviour
{
    [SerializeField]
    private GameObject _desc;
    [SerializeField]
    private GameObject _thirdText;
    [SerializeField] private Button _myModelBtn;
    [SerializeField] private PlayerNameItem _playerNameItem;
    [SerializeField]
    private Button _nameBtn;

    /// <summary>
    /// Handle returned by Subscribe. Invoking it in Hide ends the AccountUpdateEvent subscription.
    /// </summary>
    private UnSubscribe _unSubscribe;
    public void Init()
    {
        _nameBtn.onClick.AddListener(()=>
        {
            // Both the name and bio buttons open the same edit panel; the MotifyType entry tells
            // it which field is being edited.
            Game.Script.Launcher.SelbeTor.Init.UIRoot.Show<MotifyAccountPanel>(new Dictionary<string, object>
            {
                {"MotifyType", "MotifyName"}
            });
        });
        
        _desc.GetComponent<Button>().onClick.AddListener(()=>
        {
            Game.Script.Launcher.SelbeTor.Init.UIRoot.Show<MotifyAccountPanel>(new Dictionary<string, object>
            {
                {"MotifyType", "MotifyDesc"}
            });
        });
        
        _myModelBtn.onClick.AddListener((() =>
        {
            // The model can be changed only in the player's home scene. The square and every other
            // scene show the same toast instead.
            if (GameSpaceInfo.Instance.IsMyHomeSence())
            {
                Game.Script.Launcher.SelbeTor.Init.UIRoot.Show<ChoicePlayerModelPanel>(new Dictionary<string, object>
                {
                    {"SwitchPlayerModel", true}
                });
                return;
            }
            
            if (GameSpaceInfo.Instance.IsSquareSence())
            {
                Game.Script.Launcher.SelbeTor.Init.UIToast.Toast("回小屋才能换装哦");
                return;
            }
            
            Game.Script.Launcher.SelbeTor.Init.UIToast.Toast("回小屋才能换装哦");
        }));

        _unSubscribe = Game.Script.Launcher.SelbeTor.Init.Event.Subscribe<AccountUpdateEvent>((e) =>
        {
            BindAccountInfo();
        });
        _playerNameItem.Init();
    }

    public void OnShow(Dictionary<string, object> data)
    {
        BindAccountInfo();
        Game.Script.Launcher.SelbeTor.Init.FriendManager.FetchMyFriendData();
    }

    private void BindAccountInfo()
    {

        var name = Game.Script.Launcher.SelbeTor.Init.Account.AccountInfo.Nickname;
        BindData(_playerNameItem.gameObject, name);
        _playerNameItem.RefName(name);
        
        var desc = Game.Script.Launcher.SelbeTor.Init.Account.AccountInfo.Bio;
        // An empty bio is replaced by placeholder text, so BindData keeps the bio object visible
        // as a prompt.
        if (string.IsNullOrEmpty(desc))
        {
            desc = "添加个性签名吧~";
        }
        BindData(_desc, desc);
        // Idcard 0 hides the third line. Any other value, say 7, is shown inside the
        // resident-number text.
        if (Game.Script.Launcher.SelbeTor.Init.Account.AccountInfo.Idcard == 0)
        {
            BindData(_thirdText, null);
        }
        else
        {
            var idStr = $"第 {Game.Script.Launcher.SelbeTor.Init.Account.AccountInfo.Idcard} 号居民";
            BindData(_thirdText, idStr);
        }
        BindModel();
        
    }

    private void BindModel()
    {
        var spriteName = AssetPathJoint.GetCharacterTextureAssetPath(Game.Script.Launcher.SelbeTor.Init.Account.AccountInfo.Model, CharacterInfoAssetType.BodyPortrait);
        var sprite = Singleton<AssetLoad>.Instance.Load<Sprite>(spriteName);
        _myModelBtn.gameObject.GetComponent<Image>().sprite = sprite;
            
        Color color;
        // The model's theme color comes from the config table as an HTML color string and tints
        // the card background.
        ColorUtility.TryParseHtmlString(TableData.CharacterModelConfigs.Get(Game.Script.Launcher.SelbeTor.Init.Account.AccountInfo.Model).themeColor,out color);
        gameObject.GetComponent<Image>().color = color;
    }

    /// <summary>
    /// Null or empty text hides the object. Otherwise the object is shown and, if it has a Text
    /// component, given the text; objects without Text are only toggled.
    /// </summary>
    private void BindData(GameObject go, string desc)
    {
        if (!string.IsNullOrEmpty(desc))
        {
            if (go.GetComponent<Text>())
            {
                go.GetComponent<Text>().text = desc;
            }
            
            go.SetActive(true);
        }
        else
        {
            go.SetActive(false);
        }
    }
    
    private void GotoMyHome()
    {
        Game.Script.Launcher.SelbeTor.Init.Event.Fire(new GoToSpaceCommand(townId: "01", targetUid: Game.Script.Launcher.SelbeTor.Init.Account.Uid, "我的小屋"));
    }

    public void Hide()
    {
        _nameBtn.onClick.RemoveAllListeners();
        _desc.GetComponent<Button>().onClick.RemoveAllListeners();
        _myModelBtn.onClick.RemoveAllListeners();
        // Clears the body portrait, which stays blank until BindModel runs again.
        _myModelBtn.gameObject.GetComponent<Image>().sprite = null;
        _unSubscribe?.Invoke();
        _unSubscribe = null;
        _playerNameItem.Hide();
    }
}
