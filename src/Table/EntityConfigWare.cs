/*
 * Defines the entity table parsed by JsonUtility: each record has an IntID, an asset name, a path
 * and a list of component names, with a lookup by IntID.
 */
using System.Collections.Generic;

namespace Table{
        [System.Serializable]
        public class EntityConfigWare
        {
                public List<EntityConfig> EntityConfig = new List<EntityConfig>();
                /// <summary>
                /// EntityConfigWare 类的 Get 方法，用于根据提供的 ID 获取对应的实体配置对象。
                /// </summary>
                /// <param name="id">实体ID</param>
                /// <returns>对应的实体配置对象</returns>
                public EntityConfig Get(int id)
                {
                        // Linear scan; duplicate IDs resolve to the first record, and a missing ID
                        // returns null.
                        foreach (EntityConfig entityConfig in EntityConfig)
                        {
                                if (entityConfig.IntID == id)
                                        return entityConfig;
                        }
                        return null;
                }
                
        }

        
        /// <summary>
        /// protoCom starts as an empty list, so a record whose JSON leaves it out still gives a
        /// list to iterate.
        /// </summary>
        [System.Serializable]
    	public class EntityConfig
    	{
    	        /// <summary>
			/// 配置文件唯一数字ID，最下角显示
			/// </summary>
    		public int IntID  = default;
				/// <summary>
				/// 资源名
				/// </summary>
				public string assetName = string.Empty;
				/// <summary>
				/// 文件路径
				/// </summary>
				public string path = string.Empty;
				/// <summary>
				/// 需要挂上的组件
				/// </summary>
				public List<string> protoCom = new List<string>() ;
   		}
}
