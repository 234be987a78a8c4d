/*
 * Keeps a Dictionary behind one private object lock that every member takes, so single calls from
 * different threads do not interleave. Keys, Values and ToList return copies made under the lock,
 * which callers can then walk while others change the dictionary. A sequence such as ContainsKey
 * then Add takes two separate locks, so another thread can get in between.
 */
using System.Collections.Generic;
using System.Linq;

namespace System
{
    /// <summary>
    /// A Dictionary guarded by a single object lock; every member goes through that lock.
    /// </summary>
    public class WrappedDictionary<TKey, TValue>
    {
        private Dictionary<TKey, TValue> m_Dic = null;
        private object m_Lock = new object();


        public bool TryGetValue(TKey key, out TValue value)
        {
            lock (m_Lock)
                return m_Dic.TryGetValue(key, out value);
        }
        public TValue this[TKey key]
        {
            get
            {
                // Throws KeyNotFoundException for a missing key; TryGetValue avoids that.
                lock (m_Lock)
                    return m_Dic[key];

            }
            set
            {
                lock (m_Lock)
                    m_Dic[key] = value;
            }
        }




        public bool ContainsKey(TKey key)
        {
            lock (m_Lock)
                return m_Dic.ContainsKey(key);
        }
        public void Add(TKey key, TValue value)
        {
            lock (m_Lock)
                m_Dic.Add(key, value);
        }
        public bool Remove(TKey key)
        {
            lock (m_Lock)
                return m_Dic.Remove(key);
        }
        /// <summary>
        /// Swaps the whole dictionary at once. The given instance is held, not copied, so changes
        /// made through other references to it bypass the lock.
        /// </summary>
        public void ResetDictionary(Dictionary<TKey, TValue> newDic)
        {
            lock (m_Lock)
                m_Dic = newDic;
        }

        /// <summary>
        /// The key and value pairs as a list (a copy).
        /// </summary>
        public List<KeyValuePair<TKey, TValue>> ToList()
        {
            lock (m_Lock)
                return m_Dic.ToList();
        }
        public IList<TKey> Keys
        {
            get { lock (m_Lock) return m_Dic.Keys.ToList(); }

        }
        public IList<TValue> Values
        {
            get { lock (m_Lock) return m_Dic.Values.ToList(); }

        }

        public WrappedDictionary()
        {
            m_Dic = new Dictionary<TKey, TValue>();
        }
    }
}
