// Stand-in for Unity UI's controls (Selectable, Button, Toggle, InputField, ScrollRect): state and events, no drawing.
using UnityEngine.Events;
using UnityEngine.EventSystems;
namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public bool interactable { get; set; } = true;
        internal bool Usable => interactable && isActiveAndEnabled;
        /// <summary>
        /// Presses and releases change no state here, while Unity's Selectable selects the object
        /// and plays its pressed transition.
        /// </summary>
        public virtual void OnPointerDown(PointerEventData eventData) { }
        public virtual void OnPointerUp(PointerEventData eventData) { }
    }

    /// <summary>
    /// No click handler is implemented, so pointer events never raise onClick here; Unity's Button
    /// raises it on a click or submit while interactable and active.
    /// </summary>
    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new();
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }
        bool m_IsOn;
        public ToggleEvent onValueChanged { get; set; } = new();
        public bool isOn
        {
            get => m_IsOn;
            set { if (m_IsOn == value) return; m_IsOn = value; onValueChanged.Invoke(value); }
        }
        public void SetIsOnWithoutNotify(bool value) => m_IsOn = value;
    }

    public class InputField : Selectable, IBeginDragHandler, IDragHandler, IEndDragHandler, ILayoutElement
    {
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }
        [SerializeField] Text m_TextComponent, m_Placeholder;
        string m_Text = "";
        public OnChangeEvent onValueChanged { get; set; } = new();
        public SubmitEvent onEndEdit { get; set; } = new();
        public Text textComponent { get => m_TextComponent; set => m_TextComponent = value; }
        public Graphic placeholder { get => m_Placeholder; set => m_Placeholder = value as Text; }
        public int characterLimit { get; set; }
        // Cut to characterLimit; a change shows in the text component and raises onValueChanged.
        public string text
        {
            get => m_Text;
            set
            {
                value ??= "";
                if (characterLimit > 0 && value.Length > characterLimit) value = value[..characterLimit];
                if (m_Text == value) return;
                m_Text = value;
                if (m_TextComponent != null) m_TextComponent.text = value;
                onValueChanged.Invoke(value);
            }
        }
        // No on-screen keyboard or caret here: focus and caret moves change nothing.
        public void ActivateInputField() { }
        public void DeactivateInputField() { }
        public void MoveTextEnd(bool shift) { }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }
        protected virtual void LateUpdate() { }
        public virtual float minWidth => 0;
        public virtual float preferredWidth => m_TextComponent == null ? 0 : m_TextComponent.preferredWidth;
        public virtual float flexibleWidth => -1;
        public virtual float minHeight => 0;
        public virtual float preferredHeight => m_TextComponent == null ? 0 : m_TextComponent.preferredHeight;
        public virtual float flexibleHeight => -1;
        public virtual int layoutPriority => 1;
    }

    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }
        Vector2 m_Normalized = Vector2.one;
        public ScrollRectEvent onValueChanged { get; set; } = new();
        public float verticalNormalizedPosition
        {
            get => m_Normalized.y;
            set { if (m_Normalized.y == value) return; m_Normalized.y = value; onValueChanged.Invoke(m_Normalized); }
        }
    }
}
