using System;

namespace Framework.Tool
{
    /// <summary>
    /// One lazily made instance of T, built through its constructor even if private.
    /// </summary>
    public class Singleton<T> where T : class
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = (T)Activator.CreateInstance(typeof(T), true);
                    Singleton.Cleared += () => _instance = null;
                }
                return _instance;
            }
        }
    }

    public static class Singleton
    {
        internal static event Action Cleared;

        /// <summary>
        /// Forgets every instance made so far, for a fresh start of the game.
        /// </summary>
        public static void ClearAll()
        {
            var cleared = Cleared;
            Cleared = null;
            cleared?.Invoke();
        }
    }
}
