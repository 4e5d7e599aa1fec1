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
            return Singleton<PrefabsLoad>.Instance.Load(path, originParent);
        }

        public void DestroyObj(GameObject obj)
        {
            Singleton<PrefabsLoad>.Instance.UnLoad(obj);
        }
    }
}
