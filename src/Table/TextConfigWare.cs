/*
 * Defines the text table parsed by JsonUtility, with a title and a content string per IntID and a
 * lookup by that ID.
 */
using System.Collections.Generic;

namespace Table{
        [System.Serializable]
        public class TextConfigWare
        {
                public List<TextConfig> TextConfig = new List<TextConfig>();
                /// <summary>
                /// TextConfigWare 类的 Get 方法，用于根据提供的 ID 获取对应的文本配置对象。
                /// </summary>
                /// <param name="id">文本ID</param>
                /// <returns>对应的文本配置对象</returns>
                public TextConfig Get(int id)
                {
                        // Linear scan in list order; the first matching record is returned, or
                        // null if none matches.
                        foreach (TextConfig textConfig in TextConfig)
                        {
                                if (textConfig.IntID == id)
                                        return textConfig;
                        }
                        return null;
                }
                
        }

        
        /// <summary>
        /// Both strings start empty, so a record missing either key yields an empty string rather
        /// than null.
        /// </summary>
        [System.Serializable]
    	public class TextConfig
    	{
    	        /// <summary>
			/// 配置文件唯一数字ID，最下角显示
			/// </summary>
    		public int IntID  = default;
				/// <summary>
				/// 国际化文字 标题
				/// </summary>
				public string title = string.Empty;
				/// <summary>
				/// 国际化文字 内容
				/// </summary>
				public string content = string.Empty;
   		}
}
