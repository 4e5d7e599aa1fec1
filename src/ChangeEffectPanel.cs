/*
 * Holds six particle-effect settings as static fields and lets the user edit them as text. OnShow
 * copies the current values into the input fields and attaches the button listeners, and OnHide
 * detaches them. Save hides the panel and then parses each field back into its static.
 */
using Framework.Log;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using UnityEngine.UI;

public class ChangeEffectPanel : UIBase
{
    // 声明变量
    public static float MinLifeTime = 0;
    /// <summary>
    /// These are static, so edited values outlive the panel and carry over to every later show.
    /// </summary>
    public static float MaxLifeTime = 0.8f;
    public static float Speed = 0.8f;
    public static float MinSize = 0.1f;
    public static float MaxSize = 0.3f;
    public static int RateOverTime = 12;

    // InputField
    [SerializeField] private InputField _minLifeTimeInput;
    [SerializeField] private InputField _maxLifeTimeInput;
    [SerializeField] private InputField _speedInput;
    [SerializeField] private InputField _minSizeInput;
    [SerializeField] private InputField _maxSizeInput;
    [SerializeField] private InputField _rateOverTimeInput;
    
    // Button
    [SerializeField] private Button _closeBtn;
    [SerializeField] private Button _saveBtn;

    public override void OnShow()
    {
        base.OnShow();

        // ToString uses the current culture, the same one TryParse reads on save, so an unedited
        // field parses back to the value it showed.
        _minLifeTimeInput.text = MinLifeTime.ToString();
        _maxLifeTimeInput.text = MaxLifeTime.ToString();
        _speedInput.text = Speed.ToString();
        _minSizeInput.text = MinSize.ToString();
        _maxSizeInput.text = MaxSize.ToString();
        _rateOverTimeInput.text = RateOverTime.ToString();
        
        // OnHide removes these listeners, so adding them on each show does not stack duplicate
        // handlers.
        _closeBtn.onClick.AddListener(CloseBtnOnClick);
        _saveBtn.onClick.AddListener(SaveBtnOnClick);
    }

    public override void OnHide()
    {
        base.OnHide();
        
        _closeBtn.onClick.RemoveListener(CloseBtnOnClick);
        _saveBtn.onClick.RemoveListener(SaveBtnOnClick);
    }

    private void CloseBtnOnClick()
    {
        Init.UIRoot.Hide<ChangeEffectPanel>();
    }

    private void SaveBtnOnClick()
    {
        // The panel is hidden before parsing; a field that does not parse keeps its old value and
        // the fields after it are still applied.
        Init.UIRoot.Hide<ChangeEffectPanel>();
        // TryParse fails on empty or non-numeric text and uses the current culture's decimal
        // separator.
        MinLifeTime = float.TryParse(_minLifeTimeInput.text, out var minLifeTime) ? minLifeTime : MinLifeTime;
        MaxLifeTime = float.TryParse(_maxLifeTimeInput.text, out var maxLifeTime) ? maxLifeTime : MaxLifeTime;
        Speed = float.TryParse(_speedInput.text, out var speed) ? speed : Speed;
        MinSize = float.TryParse(_minSizeInput.text, out var minSize) ? minSize : MinSize;
        MaxSize = float.TryParse(_maxSizeInput.text, out var maxSize) ? maxSize : MaxSize;
        // RateOverTime is parsed as an integer, so text such as "12.5" fails and the old count is
        // kept.
        RateOverTime = int.TryParse(_rateOverTimeInput.text, out var rateOverTime) ? rateOverTime : RateOverTime;
    }
}
