/*
 * Wraps Object.Instantiate and Object.Destroy; the path overload loads through Resources and
 * forwards to the prefab overload.
 */
using UnityEngine;

namespace Framework.Tool
{
    /// <summary>
    /// Makes instances of prefabs, by Resources path or from a prefab object, and removes them.
    /// </summary>
    public class PrefabsLoad : Singleton<PrefabsLoad>
    {
        public GameObject Load(string path, Transform parent = null)
        {
            return Load(Resources.Load<GameObject>(path), parent);
        }

        public GameObject Load(GameObject prefab, Transform parent = null)
        {
            return Object.Instantiate(prefab, parent);
        }

        public GameObject Load(GameObject prefab, Transform parent, Vector3 position, Quaternion rotation)
        {
            var obj = Object.Instantiate(prefab, parent);
            // Local values, so the position and rotation are relative to parent and replace the
            // prefab's own.
            obj.transform.localPosition = position;
            obj.transform.localRotation = rotation;
            return obj;
        }

        public void UnLoad(GameObject obj)
        {
            // Unity's null check also skips objects already destroyed; Destroy takes effect at the
            // end of the frame.
            if (obj != null)
            {
                Object.Destroy(obj);
            }
        }
    }
}
