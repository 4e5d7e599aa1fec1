namespace Framework.Config
{
    /// <summary>
    /// The launch config read at start; when it names a newer version, UpdateVersionPanel shows
    /// downloadMsg and opens downloadURL.
    /// </summary>
    [System.Serializable]
    public class LaunchConfig
    {
        public int versionCode;
        public string downloadMsg;
        public string downloadURL;
    }
}
