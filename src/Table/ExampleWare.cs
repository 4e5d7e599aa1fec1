/*
 * Defines a sample table covering each field kind read here: float, int, string, float and int
 * lists, and a Vector3, with a lookup by IntID. UnityEngine is imported only for Vector3.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table{
        [System.Serializable]
        public class ExampleWare
        {
                public List<Example> Example = new List<Example>();
                /// <summary>
                /// ExampleWare 类的 Get 方法，用于根据提供的 ID 获取对应的示例对象。
                /// </summary>
                /// <param name="id">唯一ID</param>
                /// <returns>对应的示例对象</returns>
                public Example Get(int id)
                {
                        // Returns the first record with a matching IntID, or null when none
                        // matches.
                        foreach (Example example in Example)
                        {
                                if (example.IntID == id)
                                        return example;
                        }
                        return null;
                }
                
        }

        
        /// <summary>
        /// TestVector is read from a JSON object with x, y and z keys, as JsonUtility serializes
        /// Vector3.
        /// </summary>
        [System.Serializable]
    	public class Example
    	{
    	        /// <summary>
			/// 唯一ID
			/// </summary>
    		public int IntID  = default;
				/// <summary>
				/// 浮点数
				/// </summary>
				public float TestFloat = default;
				/// <summary>
				/// 整数
				/// </summary>
				public int TestInt = default;
				/// <summary>
				/// 字符串
				/// </summary>
				public string TestString = string.Empty;
				/// <summary>
				/// 浮点数数组
				/// </summary>
				public List<float> TestFloatArray = new List<float>() ;
				/// <summary>
				/// 整数数组
				/// </summary>
				public List<int> TestIntArray = new List<int>() ;
				/// <summary>
				/// 向量
				/// </summary>
				public Vector3 TestVector = Vector3.zero;
   		}
}
