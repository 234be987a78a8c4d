// Stand-in for the maker's ML.Common library: small shared helpers (Singleton, DicWithOrder,
// LocalPlot, Security, Json, HashCaculate) with only the members the parts call.
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ML.Common
{
    /// <summary>One shared instance of T per process.</summary>
    public static partial class Singleton<T> where T : class
    {
        public static T Instance { get; set; }
    }

    /// <summary>Dictionary that enumerates its entries in the order they were added.</summary>
    public partial class DicWithOrder<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
    {
        readonly Dictionary<TKey, TValue> dic = new Dictionary<TKey, TValue>();
        readonly List<TKey> keys = new List<TKey>();

        public int Count => keys.Count;

        public bool ContainsKey(TKey key) => dic.ContainsKey(key);

        public TValue this[TKey key]
        {
            get => dic[key];
            set
            {
                if (!dic.ContainsKey(key)) keys.Add(key);
                dic[key] = value;
            }
        }

        public void Add(TKey key, TValue value)
        {
            dic.Add(key, value);
            keys.Add(key);
        }

        public bool Remove(TKey key) => dic.Remove(key) && keys.Remove(key);

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
            => keys.Select(k => new KeyValuePair<TKey, TValue>(k, dic[k])).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static partial class Security
    {
        /// <summary>MD5 of the text (UTF-8) as hex; length 16 gives the middle 16 digits of the 32.</summary>
        public static string MD5Encrypt(string text, string key, bool upper, int length)
        {
            var hex = HashCaculate.CalculateMD5Hash((key ?? string.Empty) + text);
            if (length == 16) hex = hex.Substring(8, 16);
            return upper ? hex.ToUpperInvariant() : hex.ToLowerInvariant();
        }
    }

    public static partial class HashCaculate
    {
        public static string CalculateMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input ?? string.Empty)).Select(b => b.ToString("X2")));
        }
    }

    public static partial class Json
    {
        public static string ToJson(object obj) => JsonConvert.SerializeObject(obj);
        public static T ToObject<T>(string json) => JsonConvert.DeserializeObject<T>(json);
    }

    /// <summary>Message helpers imported with "using static"; no member is called.</summary>
    public static partial class Message
    {
    }
}
