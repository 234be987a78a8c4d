using System.Collections.Generic;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 行情订阅白名单: contracts subscribed for held positions and orders, which quote screens must not unsubscribe.
    /// </summary>
    public static class SubMarketWhiteNames
    {
        private static readonly HashSet<string> keys = new HashSet<string>();

        public static void AddKey(string key)
        {
            lock (keys) keys.Add(key);
        }

        public static bool Contains(string key)
        {
            lock (keys) return keys.Contains(key);
        }

        public static void Clear()
        {
            lock (keys) keys.Clear();
        }
    }
}
