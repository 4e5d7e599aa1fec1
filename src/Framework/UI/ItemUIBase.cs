using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A reused list cell: the first RefreshItem after it is made or hidden runs OnInit, each one
/// then passes its data to OnRefreshItem.
/// </summary>
public abstract class ItemUIBase : UIBase
{
    [SerializeField] protected LayoutElement _layoutElement;

    private bool _isInit;

    public void RefreshItem(params object[] objectInfo)
    {
        if (!_isInit)
        {
            _isInit = true;
            OnInit();
        }
        OnRefreshItem(objectInfo);
    }

    public virtual void OnRefreshItem(params object[] objectInfo)
    {
    }

    public void Hide()
    {
        if (!_isInit)
        {
            return;
        }
        _isInit = false;
        OnHide();
        ClearEventGroup();
    }
}
