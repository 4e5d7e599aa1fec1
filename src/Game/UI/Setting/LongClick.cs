using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Game.UI.Setting
{
    /// <summary>
    /// Raises OnLongClick once when the pointer stays pressed on this object for LongPressTime
    /// seconds; releasing earlier raises nothing.
    /// </summary>
    public class LongClick : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        private const float LongPressTime = 1f;

        public UnityEvent OnLongClick = new UnityEvent();

        // Time the press began, or -1 while not pressed.
        private float _downTime = -1;

        public void OnPointerDown(PointerEventData eventData)
        {
            _downTime = Time.time;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            _downTime = -1;
        }

        private void Update()
        {
            if (_downTime >= 0 && Time.time - _downTime >= LongPressTime)
            {
                _downTime = -1;
                OnLongClick.Invoke();
            }
        }
    }
}
