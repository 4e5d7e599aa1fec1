// Stand-in for Unity's Application, Screen, SystemInfo and PlayerPrefs (a file in persistentDataPath).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
namespace UnityEngine
{
    public enum RuntimePlatform { WindowsPlayer = 2, Android = 11, IPhonePlayer = 8, LinuxPlayer = 13 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string streamingAssetsPath => Path.Combine(Engine.ProjectRoot, "Assets", "StreamingAssets");
        public static string dataPath => Path.Combine(Engine.ProjectRoot, "Assets");
        public static string persistentDataPath => Engine.PersistentDataPath;
        public static string temporaryCachePath => Path.GetTempPath();
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static bool isPlaying => true;
        public static bool isEditor => false;
        public static bool isMobilePlatform => false;
        public static string version { get; set; } = "1.0.0";
        public static string identifier => "com.game.app";
        public static string productName => "Game";
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static void Quit() => Engine.Quitting = true;
        public static void Quit(int exitCode) => Quit();
        public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);
    }

    public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5 }

    public static class Screen
    {
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
        public static float dpi => 440;
        public static Rect safeArea => new(0, 0, width, height);
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;
        public static int sleepTimeout { get; set; }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier => "stand-in-device";
        public static string deviceModel => "Stand-in";
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> data;
        static string File => Path.Combine(Engine.PersistentDataPath, "PlayerPrefs.json");
        static Dictionary<string, string> D => data ??= Read();
        static Dictionary<string, string> Read()
        {
            try { return System.IO.File.Exists(File) ? JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(File)) : new(); }
            catch (Exception) { return new(); }
        }
        internal static void Reload() => data = null;
        static void Set(string key, string v) { D[key] = v; Save(); }
        static string Get(string key, char type) => D.TryGetValue(key, out var v) && v[0] == type ? v[2..] : null;
        public static void SetString(string key, string value) => Set(key, "s:" + value);
        public static void SetInt(string key, int value) => Set(key, "i:" + value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, "f:" + value.ToString("R", CultureInfo.InvariantCulture));
        public static string GetString(string key, string defaultValue = "") => Get(key, 's') ?? defaultValue;
        public static int GetInt(string key, int defaultValue = 0) => Get(key, 'i') is { } v ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => Get(key, 'f') is { } v ? float.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        public static bool HasKey(string key) => D.ContainsKey(key);
        public static void DeleteKey(string key) { if (D.Remove(key)) Save(); }
        public static void DeleteAll() { D.Clear(); Save(); }
        public static void Save()
        {
            Directory.CreateDirectory(Engine.PersistentDataPath);
            System.IO.File.WriteAllText(File, JsonSerializer.Serialize(D));
        }
    }
}
namespace UnityEngine
{
    public static class Handheld { public static void Vibrate() { } }
}
