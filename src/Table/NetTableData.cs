/*
 * Fetches the error-code table from a remote address and parses it into ErrorCodeWares. If the
 * request fails, the bundled ErrorCodeConfig is loaded through JsonParse instead and parsed by the
 * same callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Framework.Tool;
using UnityEngine.Networking;



namespace Table 
{
	public class NetTableData : MonoBehaviour
	{
        private const string ErrorCodeNetPath = "https://config.example/conf/ErrorCodeConfig.json";
        
        public ErrorCodeWares ErrorCodeWares = new ErrorCodeWares();
        
        
        private const string ErrorCodePath = "ErrorCodeConfig";
       
        /// <summary>
        /// An empty reply keeps the current table, so ErrorCodeWares stays at its empty default or
        /// its last loaded value.
        /// </summary>
        public void LoadNetJson()
        {
            Load(ErrorCodeNetPath, data =>
            {
                if (data == string.Empty)
                {
                    return;
                }
                ErrorCodeWares = JsonUtility.FromJson<ErrorCodeWares>(data);
            });
        }

        private void Load(string url, System.Action<string> act)
        {
            StartCoroutine(Get(url, act));
        }

        IEnumerator Get(string url,System.Action<string> act) 
        {
            using UnityWebRequest webRequest = UnityWebRequest.Get(url);
            yield return webRequest.SendWebRequest();            // 处理返回值                               
            if (webRequest.isHttpError || webRequest.isNetworkError){
                // Only the error-code address has a local fallback; any other failed address
                // throws from the coroutine. The log below runs after the fallback has been
                // started.
                if (url == ErrorCodeNetPath)
                {
                    
                    Singleton<JsonParse>.Instance.Load(ErrorCodePath,act);
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException($"获取{url}地址文件失败 {webRequest.error} 未能获取本地对应json");
                }
                Debug.LogError($"获取{url}地址文件失败 {webRequest.error}  加载本地对应json");
            }
            else { 
                act(webRequest.downloadHandler.text);
            }
        }
    }
}
