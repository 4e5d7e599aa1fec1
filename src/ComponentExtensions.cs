/*
 * Adds two helpers. rectTransform casts with `as`, so it returns null for a plain Transform. Remap
 * linearly maps a value from one range to another.
 */
using UnityEngine;

public static class ComponentExtensions
{
    public static RectTransform rectTransform(this Component cp)
    {
        return cp.transform as RectTransform;

    }

    public static float Remap(this float value, float from1, float to1, float from2, float to2)
    {
        // For example, 5 remapped from 0..10 to 0..100 gives 50. When from1 equals to1 the float
        // division yields infinity or NaN.
        return (value - from1) / (to1 - from1) * (to2 - from2) + from2;
    }


}
