// Stand-in for Unity's Input: touches set by the player's driver (Input.SetTouches, stand-in-only), mouse follows the first touch.
using System;
namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Ended }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static Touch[] touches = Array.Empty<Touch>();
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
        public static Vector3 mousePosition { get; private set; }
        // Stand-in only: the touches seen this frame (none clears them).
        public static void SetTouches(params Touch[] t)
        {
            touches = t ?? Array.Empty<Touch>();
            if (touches.Length > 0) mousePosition = touches[0].position;
        }
    }
}
