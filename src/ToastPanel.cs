/*
 * Shows toast messages sent through the event system. OnInit subscribes to ToastEvent; each
 * message goes to the first hidden ToastItem in the pool, or to a new one when every pooled toast
 * is still visible. OnHide cancels the subscription and destroys all pooled toasts, so the pool
 * only ever grows while the panel is shown. For example, three quick toasts while none has
 * finished create three items; a fourth after one hides reuses it.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Game.Script;
using UnityEngine;
using UnityEngine.UI;
using Launcher = Game.Script.Launcher;

/// <summary>
/// 这是游戏中展示提示信息的面板
/// </summary>
public class ToastPanel : UIBase
{
    [SerializeField] private GameObject _toastObj;

    private List<ToastItem> _toastList=new List<ToastItem>(); 
    
    //取消事件监听
    private Framework.Event.UnSubscribe unSubscribe;

    public override void OnInit()
    {
        base.OnInit();
        //订阅消息event的ToastEvent事件
        unSubscribe = Launcher.SelbeTor.Init.Event.Subscribe<Framework.Event.Args.ToastEvent>((value) =>
        {
            //优先复用已隐藏的Toast对象
            foreach (var item in _toastList)
            {
                if (!item.gameObject.activeSelf)
                {
                    //展示提示
                    item.ShowToast(value.ToastMsg);
                    //设置对象在该子层中为最后一个显示
                    item.transform.SetSiblingIndex(transform.childCount - 1);
                    // Stop at the first reusable item so one message is shown only once and no
                    // extra item is created.
                    return;
                }
            }
            //创建出新的提示对象,同时设置展示提示信息
            CreateToast(value.ToastMsg);
        });
    }
    
    public override void OnHide()
    {
        base.OnHide();
        //取消事件监听
        unSubscribe?.Invoke();
        // Destroyed, not just hidden, because the list is cleared next and OnInit would otherwise
        // rebuild a pool beside stale objects.
        _toastList.ForEach((item) =>
        {
            Destroy(item.gameObject);
        });
        _toastList.Clear();
    }

    //创建新的提示对象并展示
    private void CreateToast(string toastMsg)
    {
        // New toasts are children of this panel with their local transform reset, so they line up
        // with the pooled ones.
        GameObject obj = Instantiate(_toastObj, transform);
        obj.transform.localPosition = Vector3.zero;  //设置坐标
        obj.transform.localRotation = Quaternion.identity;  //设置旋转
        obj.transform.localScale = Vector3.one;  //设置缩放
        ToastItem toast = obj.GetComponent<ToastItem>();
        toast.ShowToast(toastMsg);
        _toastList.Add(toast);
    }
}
