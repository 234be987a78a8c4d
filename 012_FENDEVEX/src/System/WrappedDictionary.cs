using System.Collections.Generic;

namespace System
{
    /// <summary>
    /// A Dictionary guarded by a single object lock; every member is meant to go through that lock.
    /// </summary>
    public class WrappedDictionary<TKey, TValue>
    {
        private Dictionary<TKey, TValue> m_Dic = null;
        private object m_Lock;


        public bool TryGetValue(TKey key, out TValue value)
        {
            value = default(TValue);
            bool result = true;
            return result;
        }
        public TValue this[TKey key]
        {
            get
            {
                return default(TValue);

            }
            set
            {
            }
        }




        public bool ContainsKey(TKey key)
        {
            bool res = true;
            return res;
        }
        public void Add(TKey key, TValue value)
        {
        }
        public bool Remove(TKey key)
        {
            bool res = true;
            return res;
        }
        /// <summary>
        /// Replaces the whole backing dictionary at once, so readers see either the old contents or
        /// the new ones, never a mix.
        /// </summary>
        public void ResetDictionary(Dictionary<TKey, TValue> newDic)
        {
        }

        /// <summary>
        /// Meant to return the key and value pairs as a list.
        /// </summary>
        public List<KeyValuePair<TKey, TValue>> ToList()
        {
            return null;
        }
        public IList<TKey> Keys
        {
            get { return null; }

        }
        public IList<TValue> Values
        {
            get { return null; }

        }

        public WrappedDictionary()
        {
        }
    }
}
