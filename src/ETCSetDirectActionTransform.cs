/*
 * When the component starts, its own transform is registered as the direct-action transform for
 * each non-empty axis name. Both names may target the same transform.
 */
using UnityEngine;

[AddComponentMenu("EasyTouch Controls/Set Direct Action Transform ")]
public class ETCSetDirectActionTransform : MonoBehaviour
{
    public string axisName1;
    public string axisName2;

    void Start()
    {
        if (!string.IsNullOrEmpty(axisName1))
        {
            ETCInput.SetAxisDirecTransform(axisName1, this.transform);
        }

        if (!string.IsNullOrEmpty(axisName2))
        {
            ETCInput.SetAxisDirecTransform(axisName2, this.transform);
        }
    }
}
