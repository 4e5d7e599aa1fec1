/*
 * Maps each get and set onto Unity's PlayerPrefs, and the caller's default comes back for a
 * missing key.
 */
using UnityEngine;

namespace Framework.KV
{
    /// <summary>
    /// The key-value store kept in PlayerPrefs. Setting a string to null deletes the key.
    /// </summary>
    public class PlayerPrefsKV : IKV
    {
        public int GetInt(string key, int defaultValue) => PlayerPrefs.GetInt(key, defaultValue);

        public float GetFloat(string key, float defaultValue) => PlayerPrefs.GetFloat(key, defaultValue);

        public string GetString(string key, string defaultValue) => PlayerPrefs.GetString(key, defaultValue);

        public void SetInt(string key, int value)
        {
            PlayerPrefs.SetInt(key, value);
            // Each setter saves at once, so a write is on disk before the call returns, at the
            // cost of one save per call.
            PlayerPrefs.Save();
        }

        public void SetFloat(string key, float value)
        {
            PlayerPrefs.SetFloat(key, value);
            PlayerPrefs.Save();
        }

        public void SetString(string key, string value)
        {
            if (value == null)
            {
                // Removing the key means a later GetString returns the caller's default.
                PlayerPrefs.DeleteKey(key);
            }
            else
            {
                PlayerPrefs.SetString(key, value);
            }
            PlayerPrefs.Save();
        }
    }
}
