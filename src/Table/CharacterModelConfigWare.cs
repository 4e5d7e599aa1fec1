/*
 * Defines the character-model table as JsonUtility parses it. Each record describes one model with
 * a gender, an asset name, high- and low-detail paths and two colour strings, and the table offers
 * a lookup by IntID.
 */
using System.Collections.Generic;

namespace Table{
        /// <summary>
        /// The list field shares its name with the JSON key that JsonUtility fills, and with the
        /// record type.
        /// </summary>
        [System.Serializable]
        public class CharacterModelConfigWare
        {
                public List<CharacterModelConfig> CharacterModelConfig = new List<CharacterModelConfig>();
                /// <summary>
                /// CharacterModelConfigWare 类的 Get 方法，用于根据提供的 ID 获取对应的角色模型对象。
                /// </summary>
                /// <param name="id">角色模型ID</param>
                /// <returns>对应的角色模型对象</returns>
                public CharacterModelConfig Get(int id)
                {
                        // Linear scan over the list; with duplicate IDs the first wins, and an ID
                        // not present gives null.
                        foreach (CharacterModelConfig characterModelConfig in CharacterModelConfig)
                        {
                                if (characterModelConfig.IntID == id)
                                        return characterModelConfig;
                        }
                        return null;
                }
                
        }

        
        /// <summary>
        /// Fields start at 0 or empty strings, and keep those values when the JSON omits them.
        /// </summary>
        [System.Serializable]
    	public class CharacterModelConfig
    	{
    	        /// <summary>
			/// 配置文件唯一数字ID，最下角显示
			/// </summary>
    		public int IntID  = default;
				/// <summary>
				/// 0：女；1：男
				/// </summary>
				public int gender = default;
				/// <summary>
				/// 资源名
				/// </summary>
				public string assetName = string.Empty;
				/// <summary>
				/// 高精度模型的资源路径
				/// </summary>
				public string precisionHighPath = string.Empty;
				/// <summary>
				/// 低精度模型的资源路径
				/// </summary>
				public string precisionLowPath = string.Empty;
				/// <summary>
				/// 主题色
				/// </summary>
				public string themeColor = string.Empty;
				/// <summary>
				/// 背景色
				/// </summary>
				public string bgColor = string.Empty;
   		}
}
