using UnityEngine;

namespace Framework.Tool
{
    /// <summary>
    /// Loads assets by their path under Resources.
    /// </summary>
    public class AssetLoad : Singleton<AssetLoad>
    {
        public T Load<T>(string path) where T : Object
        {
            return Resources.Load<T>(path);
        }
    }
}
