using System;
using System.Collections.Generic;
using Framework.Base;
using Framework.Log;
using UnityEngine;

namespace Framework.UI
{
    /// <summary>
    /// Holds the open panels under its canvas. Each panel is made from its prefab
    /// Resources/Prefab/UI/&lt;type name&gt; and is open at most once.
    /// </summary>
    public class UIRoot : BaseComponent
    {
        private const string PanelPath = "Prefab/UI/";

        /// <summary>
        /// Panels that stay open across scene changes.
        /// </summary>
        private static readonly string[] KeptPanels = { "ToastPanel", "ConfirmPanel", "BlackMaskPanel" };

        private readonly Dictionary<Type, UIBase> _panels = new Dictionary<Type, UIBase>();

        /// <summary>
        /// The camera that shows 3D models inside panels.
        /// </summary>
        public Camera ModelCamera { get; private set; }

        public override void OnInit()
        {
            base.OnInit();
            gameObject.AddComponent<Canvas>();
            var cameraObj = new GameObject("ModelCamera");
            cameraObj.transform.SetParent(transform, false);
            ModelCamera = cameraObj.AddComponent<Camera>();
        }

        /// <summary>
        /// Opens the panel, or opens it afresh with the new data if it is open already.
        /// </summary>
        public void Show<T>(Dictionary<string, object> data = null, Action onShown = null) where T : UIBase
        {
            if (_panels.TryGetValue(typeof(T), out var panel))
            {
                panel.OnHide();
                panel.ClearEventGroup();
                panel.transform.SetAsLastSibling();
            }
            else
            {
                var prefab = Resources.Load<GameObject>(PanelPath + typeof(T).Name);
                if (prefab == null)
                {
                    HappyLog.error($"没有面板 {PanelPath}{typeof(T).Name}");
                    return;
                }
                var obj = Instantiate(prefab, transform);
                obj.name = typeof(T).Name;
                panel = obj.GetComponent<T>();
                _panels.Add(typeof(T), panel);
            }
            panel.gameObject.SetActive(true);
            panel.CurPanelData = data;
            panel.OnInit();
            panel.OnShow();
            onShown?.Invoke();
        }

        public void Hide<T>(Action onHidden = null) where T : UIBase
        {
            if (Hide(typeof(T)))
            {
                onHidden?.Invoke();
            }
        }

        public bool GetTargetPanelIsOpen<T>() where T : UIBase
        {
            return _panels.ContainsKey(typeof(T));
        }

        /// <summary>
        /// Closes every panel of the scene being left.
        /// </summary>
        public void ResetUI()
        {
            foreach (var type in new List<Type>(_panels.Keys))
            {
                if (Array.IndexOf(KeptPanels, type.Name) < 0)
                {
                    Hide(type);
                }
            }
        }

        private bool Hide(Type type)
        {
            if (!_panels.TryGetValue(type, out var panel))
            {
                return false;
            }
            _panels.Remove(type);
            if (panel == null)
            {
                return false;
            }
            panel.OnHide();
            panel.ClearEventGroup();
            Destroy(panel.gameObject);
            return true;
        }
    }
}
