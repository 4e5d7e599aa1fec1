// Stand-in for Unity's JsonUtility: public and [SerializeField] fields, [Serializable] nested types, arrays and List<T>; no dictionaries or properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
namespace UnityEngine
{
    public static class JsonUtility
    {
        static readonly object Skip = new();
        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));
        public static object FromJson(string json, Type type)
        {
            var root = Parse(json);
            return Populate(root, Activator.CreateInstance(type, true));
        }
        static JsonElement Parse(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) throw new ArgumentException("JSON parse error: The document is empty.");
            JsonElement e;
            try { using var d = JsonDocument.Parse(json); e = d.RootElement.Clone(); }
            catch (JsonException) { throw new ArgumentException("JSON parse error: Invalid value."); }
            if (e.ValueKind != JsonValueKind.Object) throw new ArgumentException("JSON must represent an object type.");
            return e;
        }

        static IEnumerable<FieldInfo> Fields(Type t)
        {
            var chain = new List<Type>();
            for (var x = t; x != null && x != typeof(object) && x != typeof(ValueType) && x != typeof(Object); x = x.BaseType) chain.Insert(0, x);
            return chain.SelectMany(x => x.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .Where(f => !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField))));
        }
        static bool Nested(Type t) => !t.IsPrimitive && !t.IsEnum && !t.IsAbstract && !t.IsInterface && t != typeof(string) && !typeof(Object).IsAssignableFrom(t)
            && (t.IsSerializable || t.IsValueType && t.Assembly == typeof(Object).Assembly) && !typeof(Delegate).IsAssignableFrom(t) && !typeof(IEnumerable).IsAssignableFrom(t);
        static Type ListItem(Type t) => t.IsArray ? t.GetElementType() : t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;

        static object Populate(JsonElement e, object o)
        {
            foreach (var f in Fields(o.GetType()))
                if (e.TryGetProperty(f.Name, out var v))
                {
                    var n = Read(v, f.FieldType, f.GetValue(o));
                    if (n != Skip) f.SetValue(o, n);
                }
            return o;
        }
        static object Read(JsonElement v, Type t, object cur)
        {
            switch (v.ValueKind)
            {
                case JsonValueKind.String when t == typeof(string): return v.GetString();
                case JsonValueKind.True or JsonValueKind.False when t == typeof(bool): return v.GetBoolean();
                case JsonValueKind.Number when t.IsEnum: return Enum.ToObject(t, v.TryGetInt64(out var l) ? l : (long)v.GetDouble());
                case JsonValueKind.Number when t.IsPrimitive && t != typeof(bool) || t == typeof(decimal):
                    return t == typeof(float) || t == typeof(double) || t == typeof(decimal) ? Convert.ChangeType(v.GetDouble(), t) : Convert.ChangeType(v.TryGetInt64(out var n) ? n : (long)v.GetDouble(), t);
                // Accepts nested arrays and lists such as List<List<int>>, which Unity's
                // JsonUtility does not serialize.
                case JsonValueKind.Array when ListItem(t) is { } it:
                    var items = v.EnumerateArray().Select(x => Read(x, it, null)).Where(x => x != Skip).ToList();
                    if (t.IsArray) { var a = Array.CreateInstance(it, items.Count); for (var i = 0; i < a.Length; i++) a.SetValue(items[i], i); return a; }
                    var list = (IList)Activator.CreateInstance(t);
                    foreach (var x in items) list.Add(x);
                    return list;
                case JsonValueKind.Object when Nested(t): return Populate(v, cur ?? Activator.CreateInstance(t, true));
            }
            return Skip;
        }
    }
}
