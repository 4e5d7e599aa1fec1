/*
 * Defines the emotion table parsed by JsonUtility, where each record pairs an IntID with a file
 * path, and looks records up by IntID.
 */
using System.Collections.Generic;

namespace Table{
        [System.Serializable]
        public class EmotionConfigWare
        {
                public List<EmotionConfig> EmotionConfig = new List<EmotionConfig>();
                /// <summary>
                /// EmotionConfigWare 类的 Get 方法，用于根据提供的 ID 获取对应的表情配置对象。
                /// </summary>
                /// <param name="id">配置文件唯一数字ID，最下角显示</param>
                /// <returns>对应的表情配置对象</returns>
                public EmotionConfig Get(int id)
                {
                        // The first match in list order wins; an unknown ID returns null after a
                        // full scan.
                        foreach (EmotionConfig emotionConfig in EmotionConfig)
                        {
                                if (emotionConfig.IntID == id)
                                        return emotionConfig;
                        }
                        return null;
                }
                
        }

        
        /// <summary>
        /// Field names must match the JSON keys, since JsonUtility fills fields by name.
        /// </summary>
        [System.Serializable]
    	public class EmotionConfig
    	{
    	        /// <summary>
			/// 配置文件唯一数字ID，最下角显示
			/// </summary>
    		public int IntID  = default;
				/// <summary>
				/// 文件路径
				/// </summary>
				public string path = string.Empty;
   		}
}
