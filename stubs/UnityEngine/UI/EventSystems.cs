// Stand-in for Unity's event system (UnityEngine.EventSystems): UIBehaviour, EventSystem, pointer data and handler interfaces.
using System.Collections.Generic;
using UnityEngine.UI;
namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void OnDisable() { }
    }

    public class EventSystem : UIBehaviour
    {
        static EventSystem s_Current;
        // The scene's event system; one is made (kept across scenes) when none exists, as every UI scene has one.
        public static EventSystem current
        {
            get
            {
                if (s_Current == null && (s_Current = FindObjectOfType<EventSystem>()) == null)
                {
                    var go = new GameObject("EventSystem") { hideFlags = HideFlags.HideAndDontSave };
                    DontDestroyOnLoad(go);
                    s_Current = go.AddComponent<EventSystem>();
                }
                return s_Current;
            }
            set => s_Current = value;
        }
        // The UI graphics (raycast targets under a canvas) whose rect holds the pointer's screen position.
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            GraphicRaycaster.Hit(FindObjectsOfType<Graphic>(), eventData.position, raycastResults);
        }
    }

    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left }
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 position { get; set; }
        public Vector2 pressPosition { get; set; }
        public InputButton button { get; set; }
        public Camera pressEventCamera { get; set; }
    }

    public struct RaycastResult { }

    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { }
    public interface IPointerUpHandler : IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { }
    public interface IBeginDragHandler : IEventSystemHandler { }
    public interface IDragHandler : IEventSystemHandler { }
    public interface IEndDragHandler : IEventSystemHandler { }

    public class EventTrigger : MonoBehaviour { }
}
