/*
 * Hosts stacked confirmation dialogs driven by events. A ConfirmEvent shows its config in the
 * first inactive pooled ConfirmItem, or creates a new item when all are active. A
 * CloseConfirmEvent dismisses the first item whose ID matches. A shared background appears with
 * any dialog; a callback each item runs after closing hides it once no item is active. OnHide
 * unsubscribes both handlers and destroys every pooled item.
 */
using System.Collections.Generic;
using Framework.Event;
using Framework.Event.Args;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using UnityEngine.Events;
using Object = UnityEngine.Object;
using SelbeTorInit = Game.Script.Launcher.SelbeTor.Init;

public class ConfirmPanel : UIBase
{
    [SerializeField]
    private GameObject _confirmObj;
    [SerializeField]
    private GameObject _bg;

    private List<ConfirmItem> _confirmList = new List<ConfirmItem>();

    private List<UnSubscribe> unSubscribe = new List<UnSubscribe>();

    public override void OnInit()
    {
        base.OnInit();
        _bg.SetActive(false);
        // Each item runs this after closing; it hides the background only when no pooled item is
        // still active.
        var hideItemAct = new UnityAction(() =>
        {
            foreach (var confirmItem in _confirmList)
            {
                if (confirmItem.gameObject.activeSelf)
                {
                    return;
                }
            }
            _bg.SetActive(false);
        });
        
        unSubscribe.Add(
            SelbeTorInit.Event.Subscribe<ConfirmEvent>((value) =>
            {
                _bg.SetActive(true);
                foreach (var confirmItem in _confirmList)
                {
                    if (!confirmItem.gameObject.activeSelf)
                    {
                        confirmItem.Show(value.ConfirmPanelConfig, hideItemAct, value.ID);
                        // Moving the reused item to the last sibling draws it above the other
                        // dialogs.
                        confirmItem.transform.SetSiblingIndex( transform.childCount - 1);
                        return;
                    }
                }
                //本地池没有可用的就实例化个新的
                CreateConfirmItem(value.ConfirmPanelConfig, hideItemAct, value.ID);
            })
        );
        
        unSubscribe.Add(
           SelbeTorInit.Event.Subscribe<CloseConfirmEvent>(CloseConfirmEventCallBack) 
        );
    }

    /// <summary>
    /// Only the first item with a matching ID is closed; no match does nothing. No action is
    /// passed, so only the disable callback runs.
    /// </summary>
    void CloseConfirmEventCallBack(CloseConfirmEvent data)
    {
        foreach (var confirmItem in _confirmList)
        {
            if (confirmItem.ID==data.ID)
            {
                confirmItem.PopBackAndDo();
                break;
            }
        }
    }

    public override void OnHide()
    {base.OnHide();
        foreach (var unSub in unSubscribe)
        {
            unSub?.Invoke();
        }
        unSubscribe.Clear();

        _confirmList.ForEach(item =>
        {
            Object.Destroy(item.gameObject);
        });
        _confirmList.Clear();
        
    }

    /// <summary>
    /// 创建新的confirmItem
    /// </summary>
    void CreateConfirmItem(ConfirmItem.ConfirmPanelConfig confirmPanelConfig, UnityAction unityAction, string id)
    {
        // The new item is appended as the panel's last child, so it also draws on top.
        GameObject itemObj = Object.Instantiate(_confirmObj,  transform as RectTransform);
        itemObj.transform.localPosition = Vector3.zero;
        itemObj.transform.localRotation = Quaternion.identity;
        itemObj.transform.localScale = Vector3.one;
        ConfirmItem item = itemObj.GetComponent<ConfirmItem>();
        item.Show(confirmPanelConfig, unityAction, id);
        _confirmList.Add(item);
    }
}
