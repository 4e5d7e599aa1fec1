namespace Framework.Log
{
    public enum LogLevel
    {
        Debug,
        Error
    }

    /// <summary>
    /// The game's log, written to Unity's console.
    /// </summary>
    public static class HappyLog
    {
        public static void Debug(object message)
        {
            UnityEngine.Debug.Log(message);
        }

        public static void error(object message)
        {
            UnityEngine.Debug.LogError(message);
        }
    }
}
