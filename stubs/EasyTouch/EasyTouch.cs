// Stand-in for EasyTouch Controls: the joystick's move events (raised by the player's `stick` command) and ETCInput (its axis transforms are not kept).
using UnityEngine;
using UnityEngine.Events;

public class ETCJoystick : MonoBehaviour
{
    public UnityEvent onMoveStart = new();
    public UnityEvent<Vector2> onMove = new();
    public UnityEvent onMoveEnd = new();
}

public static class ETCInput
{
    public static void SetAxisDirecTransform(string axisName, Transform transform) { }
}

namespace HedgehogTeam.EasyTouch
{
    public class EasyTouch : MonoBehaviour { }
}
