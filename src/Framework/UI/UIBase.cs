using System.Collections.Generic;
using Game.Scripts.UI;
using UnityEngine;

/// <summary>
/// A panel shown by UIRoot: CurPanelData is set before OnInit, then OnShow; on hide OnHide runs,
/// the listeners kept in _eventGroup are released and the panel is removed.
/// </summary>
public abstract class UIBase : MonoBehaviour
{
    public Dictionary<string, object> CurPanelData { get; set; }

    protected EventGroup _eventGroup = new EventGroup();

    public virtual void OnInit()
    {
    }

    public virtual void OnShow()
    {
    }

    public virtual void OnHide()
    {
    }

    internal void ClearEventGroup()
    {
        _eventGroup.Clear();
    }
}
