using UnityEngine;

/// <summary>
/// The on-screen joystick of a world space. The player's controllers bind to Init.ETCJ, so one
/// must exist while a space is open; the latest one woken is Init.
/// </summary>
public class GameETCJoystick : MonoBehaviour
{
    public static GameETCJoystick Init;

    public ETCJoystick ETCJ;

    private void Awake()
    {
        Init = this;
    }
}
