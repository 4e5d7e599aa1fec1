/*
 * One confirmation dialog. Show scales the panel up from zero, sets the title, picks a
 * cancel-and-confirm layout or a lone confirm button, and wires the buttons. Any button press goes
 * through PopBackAndDo: a shrink tween, then deactivation, the chosen callback, and last the
 * owner's disable callback. OnDisable removes every button listener and drops the config, so each
 * Show starts with fresh listeners.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ConfirmItem : MonoBehaviour
{
    public Text _title;
    public Button _cancelBtn;
    public Button _confirmBtn;
    public Button _confirmBtn2;
    public string ID;
    public GameObject _panel;

    private ConfirmPanelConfig _config;

    private UnityAction _disableAct;

    public void Show(ConfirmPanelConfig confirmPanelConfig, UnityAction disableAct, string id)
    {
        // A zero-length tween sets the scale to zero at once, so the 0.2 second grow always starts
        // from nothing.
        _panel.transform.DOScale(Vector3.zero, 0);
        _panel.transform.DOScale(Vector3.one, 0.2f).SetEase(Ease.OutQuart);
        _config = confirmPanelConfig;
        // A null config hides the item at once and wires nothing.
        if (_config == null)
        {
            DeActive();
            return;
        }

        Active();
        _title.text = _config.title;
        _cancelBtn.transform.gameObject.SetActive(_config.isShowCancel);
        // With isShowCancel true, cancel and _confirmBtn show; with false, only _confirmBtn2
        // shows. Both confirm buttons share one action.
        _confirmBtn2.gameObject.SetActive(!_config.isShowCancel);
        _confirmBtn.gameObject.SetActive(_config.isShowCancel);
        _disableAct = disableAct;
        ID = id;

        UnityAction commonAct = () =>
        {
            // _config is read at click time, so after OnDisable has cleared it the action is
            // skipped.
            PopBackAndDo(_config?.action);
        };

        _confirmBtn2.onClick.AddListener(commonAct);
        _confirmBtn.onClick.AddListener(commonAct);
        _cancelBtn.onClick.AddListener(() =>
        {
            PopBackAndDo(_config?.cancel);
        });
    }

    /// <summary>
    /// The item is deactivated before the disable callback runs. ConfirmPanel's callback checks for
    /// active items, so this order lets the background hide after the last dialog closes.
    /// </summary>
    public void PopBackAndDo(UnityAction action = null)
    {
        _panel.transform.DOScale(Vector3.zero, 0.2f).SetEase(Ease.OutQuart).OnComplete(() =>
        {
            DeActive();
            action?.Invoke();
            _disableAct?.Invoke();
        });
    }

    private void Active()
    {
        gameObject.SetActive(true);
    }

    private void DeActive()
    {
        gameObject.SetActive(false);
    }

    public class ConfirmPanelConfig
    {
        public string title;
        public UnityAction action;
        public UnityAction cancel;
        /// <summary>
        /// Defaults to true, the two-button layout.
        /// </summary>
        public bool isShowCancel = true;
    
        public ConfirmPanelConfig(string title,UnityAction onYesCallback,UnityAction onNoCallback = null,bool isShowCancel =true)
        {
            this.title = title;
            this.action = onYesCallback;
            this.cancel = onNoCallback;
            this.isShowCancel = isShowCancel;
        }
    }

    public void OnDisable()
    {
        _confirmBtn.onClick.RemoveAllListeners();
        _cancelBtn.onClick.RemoveAllListeners();
        _confirmBtn2.onClick.RemoveAllListeners();
        _config = null;
    }
}
