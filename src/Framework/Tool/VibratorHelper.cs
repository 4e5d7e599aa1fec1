/*
 * Vibrates the handheld device once through Unity's Handheld API.
 */
using UnityEngine;

namespace Framework.Tool
{
    public static class VibratorHelper
    {
        public static void vibrator()
        {
            Handheld.Vibrate();
        }
    }
}
