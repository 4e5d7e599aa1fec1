/*
 * A row of the star list: OnRefreshItem takes the row index and a StarDSV from the scroll's data
 * source and fills in the name, bio, avatar and place, and a click opens CelebrityInfoPanel for
 * that star.
 */
using System.Collections.Generic;
using Game.Script.Launcher.SelbeTor;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using SelbeTorInit = Game.Script.Launcher.SelbeTor.Init;

public class CelebrityItem : ItemUIBase
{
    #region   参数
    [SerializeField] private AvatarWidget _avatarWidget;                      // 明星头像     
    [SerializeField] private PlayerNameItem _playerNameItem;                  // 明星名字                    
    [SerializeField] private Text _occupationText;                            // 简介                  
    [SerializeField] private Button _itemBtn;                                 // ITEM按钮                   
    [SerializeField] private OnlinePlaceItem _onlinePlaceItem;                // 明星位置
    private int _itemIndex;
    private StarDSV curStarDSV;
    #endregion

    #region 框架
    public override void OnInit()
    {
        base.OnInit();
        _itemBtn.onClick.AddListener(ItemBtnOnClick);
    }
    public override void OnRefreshItem(params object[] obejceInfo)
    {
        base.OnRefreshItem(obejceInfo);
        // The argument order matches CelebrityPanel.RefreshItemAct: the index first, then the
        // StarDSV.
        _itemIndex = (int)obejceInfo[0];
        curStarDSV = obejceInfo[1] as StarDSV;
        RefUI();
    }
    public override void OnHide()
    {
        base.OnHide();
        // Removing the listener added in OnInit keeps repeated init and hide cycles from stacking
        // click handlers.
        _itemBtn.onClick.RemoveListener(ItemBtnOnClick);
        _playerNameItem.Hide();
    }
    #endregion

    #region 按钮事件 

    /// <summary>
    /// Item按钮点击
    /// </summary>
    private void ItemBtnOnClick()
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        // CelebrityInfoPanel.OnInit reads the star back under this exact key.
        dictionary.Add("curStarDSV", curStarDSV);
        SelbeTorInit.UIRoot.Show<CelebrityInfoPanel>(dictionary);
    }
    #endregion

    #region 逻辑

    private void RefUI()
    {
        _playerNameItem.Init(curStarDSV.Base.Nickname, new label { Star = true});
        _occupationText.text = curStarDSV.Fbio;
        _avatarWidget.OnShow(curStarDSV.Base.Model.ToString());
        _onlinePlaceItem.RefPlace(curStarDSV.Location, false);
    }
    #endregion
}
