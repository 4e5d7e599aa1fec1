/*
 * Holds the error-code table parsed by JsonUtility: a list of code and message pairs, with a
 * lookup by code.
 */
using System.Collections.Generic;

namespace Table{
        /// <summary>
        /// The list field name must match the JSON key, since JsonUtility maps fields by name.
        /// </summary>
        [System.Serializable]
        public class ErrorCodeWares
        {
                public List<ErrorCode> ErrorCode = new List<ErrorCode>();
                /// <summary>
                /// ErrorCodeWare 类的 Get 方法，用于根据提供的 ID 获取对应的错误码对象。
                /// </summary>
                /// <param name="code">错误码ID</param>
                /// <returns>对应的错误码对象</returns>
                public ErrorCode Get(int code)
                {
                        // Linear scan: the first entry with a matching code wins, and null comes
                        // back when none matches.
                        foreach (ErrorCode errorCode in ErrorCode)
                        {
                                if (errorCode.code == code)
                                        return errorCode;
                        }
                        return null;
                }
                
        }

        
        [System.Serializable]
    	public class ErrorCode
    	{
    	        /// <summary>
			/// 错误码
			/// </summary>
    		public int code  = default;
				/// <summary>
				/// 错误信息描述
				/// </summary>
				public string msg = string.Empty;
   		}
}
