using UnityEngine;

namespace Framework.Tool
{
    /// <summary>
    /// Makes and removes instances of model prefabs named by the tables.
    /// </summary>
    public class AssetMgr : Singleton<AssetMgr>
    {
        public GameObject LoadAsset(string path, Transform originParent = null)
        {
            return Object.Instantiate(Resources.Load<GameObject>(path), originParent);
        }

        public void DestroyObj(GameObject obj)
        {
            if (obj != null)
            {
                Object.Destroy(obj);
            }
        }
    }
}
