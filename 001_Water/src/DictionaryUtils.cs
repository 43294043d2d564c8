/*
 * Chainable Dictionary extensions. TryAdd and AddOrReplace change the given dictionary and return
 * that same instance, while FilledWith builds and returns a new one.
 */
using System.Collections.Generic;

public static class DictionaryUtils
{
    public static Dictionary<TKey, TValue> TryAdd<TKey, TValue>(this Dictionary<TKey, TValue> dict, TKey key, TValue value)
    {
        // On a duplicate key the existing value is kept instead of throwing, as Add would.
        if (!dict.ContainsKey(key))
        {
            dict.Add(key, value);
        }

        return dict;
    }

    public static Dictionary<TKey, TValue> AddOrReplace<TKey, TValue>(this Dictionary<TKey, TValue> dict, TKey key, TValue value)
    {
        dict[key] = value;
        return dict;
    }

    public static Dictionary<TKey, TValue> FilledWith<TKey, TValue>(this Dictionary<TKey, TValue> dict, TValue value)
    {
        // The new dictionary has the same runtime type and the same keys, each mapped to value,
        // and the source is left unchanged.
        Dictionary<TKey, TValue> dict2 = System.Activator.CreateInstance(dict.GetType()) as Dictionary<TKey, TValue>;
        foreach (KeyValuePair<TKey, TValue> pair in dict)
        {
            dict2.Add(pair.Key, value);
        }

        return dict2;
    }
}
