/*
 * Loads every bundled setting table from StreamingAssets and keeps the parsed tables in public
 * fields. LoadJson starts one coroutine per table; each reads its file with UnityWebRequest and
 * hands the text to a callback that replaces the matching field.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Framework.Tool;
using UnityEngine.Networking;

namespace Table 
{
	public class TableData : MonoBehaviour
	{
        // 定义可用的值。
        public static string[] JsonFileList =
        {
                "CharacterModelConfig",
                "EmotionConfig",
                "EntityConfig",
                "Example",
                "TextConfig",
             };
        /// <summary>
        /// The five loads run side by side and finish in no set order, so callers must not read a
        /// table right after this call; until its callback runs, each field holds an empty default.
        /// </summary>
        public void LoadJson()
        {
                Load("CharacterModelConfig",data => { CharacterModelConfigs = JsonUtility.FromJson<CharacterModelConfigWare>(data); });
                Load("EmotionConfig",data => { EmotionConfigs = JsonUtility.FromJson<EmotionConfigWare>(data); });
                Load("EntityConfig",data => { EntityConfigs = JsonUtility.FromJson<EntityConfigWare>(data); });
                Load("Example",data => { Examples = JsonUtility.FromJson<ExampleWare>(data); });
                Load("TextConfig",data => { TextConfigs = JsonUtility.FromJson<TextConfigWare>(data); });
        }
        
        /// <summary>
        /// path is a table name without extension, e.g. "EmotionConfig" becomes
        /// StreamingAssets/Json/EmotionConfig.json.
        /// </summary>
        public void Load(string path, System.Action<string> loadJson)
        {
            StartCoroutine(ReadJson($"{Application.streamingAssetsPath}/Json/{path}.json",loadJson));
        }

        private IEnumerator ReadJson(string path, System.Action<string> act)
        {
            using UnityWebRequest www = UnityWebRequest.Get(path);
            yield return www.SendWebRequest();
            // A failed request is only logged, and the callback still gets the downloaded text.
            if (www.isHttpError || www.isNetworkError)
            {
                Debug.LogError(www.error);
            }
            string results = www.downloadHandler.text;
            act(results);
        }
        
        private void OpenFile(string path, System.Action<string> loadJson) 
        {
            if(File.Exists(path) == false)
            {
                Framework.Log.HappyLog.error(path + "不存在！");
            }
            var content = File.ReadAllText(path);
            loadJson(content);
        }

        /// <summary>
        /// Initialised to empty tables so that Get returns null, rather than failing, before
        /// loading completes.
        /// </summary>
        public CharacterModelConfigWare CharacterModelConfigs = new CharacterModelConfigWare();
        public EmotionConfigWare EmotionConfigs = new EmotionConfigWare();
        public EntityConfigWare EntityConfigs = new EntityConfigWare();
        public ExampleWare Examples = new ExampleWare();
        public TextConfigWare TextConfigs = new TextConfigWare();
    }
}
