// Stand-in for Unity's Input: touches set by the player's driver (Input.SetTouches, stand-in-only), mouse follows the first touch.
using System;
namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public enum TouchType { Direct, Indirect, Stylus }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
        public TouchType type { get; set; }
        public float pressure { get; set; }
    }

    public static class Input
    {
        static Touch[] touches = Array.Empty<Touch>();
        public static bool touchSupported => true;
        public static bool multiTouchEnabled { get; set; } = true;
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
        public static Touch[] GetTouches() => (Touch[])touches.Clone();
        public static Vector3 mousePosition { get; private set; }
        // Stand-in only: the touches seen this frame (none clears them).
        public static void SetTouches(params Touch[] t)
        {
            touches = t ?? Array.Empty<Touch>();
            if (touches.Length > 0) mousePosition = touches[0].position;
        }
        static bool Phase(int b, TouchPhase p) => b == 0 && touches.Length > 0 && touches[0].phase == p;
        public static bool GetMouseButton(int button) => b(button);
        static bool b(int button) => button == 0 && touches.Length > 0 && touches[0].phase is not (TouchPhase.Ended or TouchPhase.Canceled);
        public static bool GetMouseButtonDown(int button) => Phase(button, TouchPhase.Began);
        public static bool GetMouseButtonUp(int button) => Phase(button, TouchPhase.Ended);
    }
}
