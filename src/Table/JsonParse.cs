/*
 * Reads a bundled JSON table by name from the StreamingAssets Json folder and hands its text to a
 * callback. The request runs as a coroutine started on Game.Script.Launcher.SelbeTor.Init.
 */
using System;
using System.Collections;
using System.IO;
using Framework.Log;
using Framework.Tool;
using UnityEngine;
using UnityEngine.Networking;

namespace Table 
{
    public class JsonParse : Singleton<JsonParse>
    {
        public void Load(string path, Action<string> loadJson)
        {
           Game.Script.Launcher.SelbeTor.Init.StartCoroutine(ReadJson($"{Application.streamingAssetsPath}/Json/{path}.json",loadJson));
        }

        private IEnumerator ReadJson(string path, Action<string> act)
        {
            using UnityWebRequest www = UnityWebRequest.Get(path);
            yield return www.SendWebRequest();
            // An error is only logged; the callback still runs with whatever text was downloaded.
            if (www.isHttpError || www.isNetworkError)
            {
                Debug.LogError(www.error);
            }
            string results = www.downloadHandler.text;
            act(results);
        }
        
        private void OpenFile(string path, Action<string> loadJson) 
        {
            if(File.Exists(path) == false)
            {
                HappyLog.error(path + "不存在！");
            }
            var content = File.ReadAllText(path);
            loadJson(content);
        }
    }
}
