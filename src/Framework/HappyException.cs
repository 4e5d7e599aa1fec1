using System;
using Framework.Log;

namespace Framework
{
    public class HappyException : Exception
    {
        public HappyException(string message) : base(message)
        {
        }

        /// <summary>
        /// True, and logged, when a server code is an error: anything but 200.
        /// </summary>
        public static bool HandleError(int code)
        {
            if (code == 200)
            {
                return false;
            }
            HappyLog.error($"服务端错误码: {code}");
            return true;
        }
    }
}
