/*
 * Key-value store contract with int, float and string getters that take a default value, plus
 * matching setters.
 */
namespace Framework.KV
{
    public interface IKV
    {
        int GetInt(string key, int defaultValue);

        float GetFloat(string key, float defaultValue);

        string GetString(string key, string defaultValue);

        void SetInt(string key, int value);

        void SetFloat(string key, float value);

        void SetString(string key, string value);
   }
}
