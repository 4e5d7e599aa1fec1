// Stand-in for Unity's Application, Screen and PlayerPrefs (a file in the player's data folder).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
namespace UnityEngine
{
    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string streamingAssetsPath => Path.Combine(Engine.ProjectRoot, "Assets", "StreamingAssets");
        /// <summary>
        /// Always true here, while Unity gives false in the editor outside Play mode.
        /// </summary>
        public static bool isPlaying => true;
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static void Quit() => Engine.Quitting = true;
        /// <summary>
        /// Only logs the URL, where Unity opens it.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);
    }

    public static class Screen
    {
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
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
        /// <summary>
        /// Writes the file on each change, while Unity defers writing until quit or an explicit
        /// Save.
        /// </summary>
        static void Set(string key, string v) { D[key] = v; Save(); }
        static string Get(string key, char type) => D.TryGetValue(key, out var v) && v[0] == type ? v[2..] : null;
        public static void SetString(string key, string value) => Set(key, "s:" + value);
        public static void SetInt(string key, int value) => Set(key, "i:" + value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, "f:" + value.ToString("R", CultureInfo.InvariantCulture));
        public static string GetString(string key, string defaultValue = "") => Get(key, 's') ?? defaultValue;
        public static int GetInt(string key, int defaultValue = 0) => Get(key, 'i') is { } v ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => Get(key, 'f') is { } v ? float.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        public static void DeleteKey(string key) { if (D.Remove(key)) Save(); }
        public static void Save()
        {
            Directory.CreateDirectory(Engine.PersistentDataPath);
            System.IO.File.WriteAllText(File, JsonSerializer.Serialize(D));
        }
    }
}
namespace UnityEngine
{
    /// <summary>
    /// Does nothing here, while Unity vibrates the device.
    /// </summary>
    public static class Handheld { public static void Vibrate() { } }
}
