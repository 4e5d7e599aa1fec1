using System;

namespace Framework.Net
{
    public static class TimeConvert
    {
        /// <summary>
        /// Local time of a server timestamp in milliseconds since 1970.
        /// </summary>
        public static DateTime GetDateTime(long timestamp)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(timestamp).LocalDateTime;
        }
    }
}
