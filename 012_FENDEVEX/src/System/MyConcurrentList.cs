/*
 * Wraps an IList<T> behind a ReaderWriterLockSlim so several threads can share it. Reads such as
 * Contains, IndexOf, TryGet, Count and enumeration take the read lock, and every change takes the
 * write lock. The private lock classes enter the lock in their constructor and leave it in
 * Dispose, so each public method wraps its body in a using block. Index-based calls check bounds
 * under the same lock and report failure by false or default(T) instead of throwing. The helpers
 * IndexOfFirst and ToArrayUnlocked take no lock and are called only from inside one.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Collections;

namespace System
{
    public class MyConcurrentList<T> : IMyConcurrentList<T>, IList<T>, IList
    {
        /// <summary>
        /// The wrapped list is the caller's own instance when one is passed to the constructor, so
        /// changes made through other references to it bypass the lock.
        /// </summary>
        private IList<T> m_List;
        /// <summary>
        /// Created with recursion support, so a predicate or callback run under the write lock can
        /// still read this list on the same thread.
        /// </summary>
        private ReaderWriterLockSlim m_Lock;

        #region entiy add delete clear
        //安全
        public void Add(T item)
        {
            using (new MyWriteLock(m_Lock))
            {
                m_List.Add(item);
            }
        }
        /// <summary>
        /// Lookup and replace happen under one write lock, so no other thread can add a match in
        /// between. Returns true on replace and false on add; the callback sees the old item before
        /// it is overwritten, so newItem can take values from it.
        /// </summary>
        public bool AddOrUpdateFirst(Func<T, bool> predicate, T newItem, Action<T> updateNewItemPropByOldItem = null)
        {
            using (new MyWriteLock(m_Lock))
            {
                int index = IndexOfFirst(predicate);
                if (index < 0)
                {
                    m_List.Add(newItem);
                    return false;
                }
                updateNewItemPropByOldItem?.Invoke(m_List[index]);
                m_List[index] = newItem;
                return true;
            }
        }
        /// <summary>
        /// All items go in under one lock, so readers never see a partly added batch.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            using (new MyWriteLock(m_Lock))
            {
                foreach (var item in items)
                    m_List.Add(item);
            }
        }
        public void Clear()
        {
            using (new MyWriteLock(m_Lock))
            {
                m_List.Clear();
            }
        }
        /// <summary>
        /// Clearing and refilling under one lock means readers see either the old contents or the
        /// new, never the empty list between.
        /// </summary>
        public void ClearThenAddRange(IEnumerable<T> items)
        {
            using (new MyWriteLock(m_Lock))
            {
                m_List.Clear();
                foreach (var item in items)
                    m_List.Add(item);
            }
        }
        /// <summary>
        /// 对象相等判断推荐使用IEqaulityComparer接口或OperatorOverLoad
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Contains(T item)
        {
            using (new MyReadLock(m_Lock))
            {
                return m_List.Contains(item);
            }
        }
        [Obsolete("多线程下不再建议使用，此方法索引出错时不会抛出错误，请使用ToArray,ToList方法或其它方法代替")]
        public void CopyTo(T[] array, int arrayIndex)
        {
            using (new MyReadLock(m_Lock))
            {
                m_List.CopyTo(array, arrayIndex);
            }
        }
        /// <summary>
        /// Copies through an array snapshot so the non-generic ICollection.CopyTo checks the
        /// target's type and bounds; the read lock is already held here.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            using (new MyReadLock(m_Lock))
            {
                ((ICollection)ToArrayUnlocked()).CopyTo(array, index);
            }
        }
        /// <summary>
        /// As an iterator, this takes the read lock at the first MoveNext and holds it until the
        /// loop ends or the enumerator is disposed, so writers on other threads wait for the whole
        /// loop. Changing the list inside a foreach over it on the same thread would need the write
        /// lock while the read lock is held, and ReaderWriterLockSlim refuses that with a
        /// LockRecursionException.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            using (new MyReadLock(m_Lock))
            {
                foreach (T item in m_List)
                {
                    yield return item;
                }
            }
        }
        /// <summary>
        ///  对象相等判断推荐使用IEqaulityComparer接口或OperatorOverLoad
        /// </summary>  
        public int IndexOf(T item)
        {
            using (new MyReadLock(m_Lock))
            {
                return m_List.IndexOf(item);
            }
        }
        /// <summary>
        /// A value that is not a T fails the cast with InvalidCastException. The returned index is
        /// read under the same lock, so it is this item's position.
        /// </summary>
        public int Add(object value)
        {
            using (new MyWriteLock(m_Lock))
            {
                m_List.Add((T)value);
                return m_List.Count - 1;
            }
        }
        /// <summary>
        /// A null value does not match the type pattern, so Contains(null) is false and
        /// IndexOf(null) is -1 even when the list holds a null.
        /// </summary>
        public bool Contains(object value)
        {
            return value is T item && Contains(item);
        }
        public int IndexOf(object value)
        {
            return value is T item ? IndexOf(item) : -1;
        }
        public void Insert(int index, object value)
        {
            TryInsert(index, (T)value);
        }
        [Obsolete("多线程下不再建议使用，此方法索引出错时不会抛出错误，使用TryInsert方法或其它方法代替")]
        public void Insert(int index, T item)
        {
            TryInsert(index, item);
        }
        public void Remove(object value)
        {
            if (value is T item)
                Remove(item);
        }
        public bool Remove(T item)
        {
            using (new MyWriteLock(m_Lock))
            {
                return m_List.Remove(item);
            }
        }
        /// <summary>
        /// Walks backwards so RemoveAt does not shift the indices still to be checked, and inserts
        /// each hit at the front so the result keeps list order: [1,2,3,4] with an even test leaves
        /// [1,3] and returns [2,4].
        /// </summary>
        public ICollection<T> RemoveAll(Func<T, bool> predicate)
        {
            using (new MyWriteLock(m_Lock))
            {
                var removed = new List<T>();
                for (int i = m_List.Count - 1; i >= 0; i--)
                {
                    if (!predicate(m_List[i])) continue;
                    removed.Insert(0, m_List[i]);
                    m_List.RemoveAt(i);
                }
                return removed;
            }
        }
        /// <summary>
        /// An index outside 0..Count-1 is ignored without an exception.
        /// </summary>
        public void RemoveAt(int index)
        {
            using (new MyWriteLock(m_Lock))
            {
                if (index >= 0 && index < m_List.Count)
                    m_List.RemoveAt(index);
            }
        }
        /// <summary>
        /// 安全
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public T RemoveFirst(Func<T, bool> predicate)
        {
            using (new MyWriteLock(m_Lock))
            {
                int index = IndexOfFirst(predicate);
                // When nothing matches, the result is default(T), which for value types cannot be
                // told apart from a removed default value.
                if (index < 0)
                    return default(T);
                T item = m_List[index];
                m_List.RemoveAt(index);
                return item;
            }
        }
        public void Sort()
        {
            Sort(Comparer<T>.Default);
        }
        public void Sort(Comparison<T> comparison)
        {
            Sort(Comparer<T>.Create(comparison));
        }
        /// <summary>
        /// Sorts a copy and writes it back by index. The wrapped list keeps its identity and type,
        /// and any IList&lt;T&gt; can be sorted without a Sort method of its own.
        /// </summary>
        public void Sort(IComparer<T> comparer)
        {
            using (new MyWriteLock(m_Lock))
            {
                var sorted = new List<T>(m_List);
                sorted.Sort(comparer);
                for (int i = 0; i < sorted.Count; i++)
                    m_List[i] = sorted[i];
            }
        }
        public T[] ToArray()
        {
            using (new MyReadLock(m_Lock))
            {
                return ToArrayUnlocked();
            }
        }
        /// <summary>
        /// Returns a new list built from a snapshot; later changes to this one do not show in it.
        /// </summary>
        public IList<T> ToList()
        {
            return new List<T>(ToArray());
        }
        private T[] ToArrayUnlocked()
        {
            var array = new T[m_List.Count];
            m_List.CopyTo(array, 0);
            return array;
        }
        /// <summary>
        /// Takes no lock, so callers must already hold the write lock. Returns the first matching
        /// index or -1.
        /// </summary>
        private int IndexOfFirst(Func<T, bool> predicate)
        {
            for (int i = 0; i < m_List.Count; i++)
                if (predicate(m_List[i]))
                    return i;
            return -1;
        }
        /// <summary>
        /// 安全索引
        /// </summary>
        /// <param name="index"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public bool TryGet(int index, out T result)
        {
            using (new MyReadLock(m_Lock))
            {
                if (index >= 0 && index < m_List.Count)
                {
                    result = m_List[index];
                    return true;
                }
                result = default(T);
                return false;
            }
        }
        /// <summary>
        /// resultIndex starts at -1, meaning no position was resolved. An index outside the list is
        /// brought to its nearest end.
        /// </summary>
        public bool TryGetInLimit(int index, out T result, out int resultIndex)
        {
            using (new MyReadLock(m_Lock))
            {
                result = default(T);
                resultIndex = -1;
                if (m_List.Count == 0)
                    return false;
                // Clamps into range: with 3 items, index 7 gives 2 and index -4 gives 0.
                resultIndex = Math.Max(0, Math.Min(index, m_List.Count - 1));
                result = m_List[resultIndex];
                return true;
            }
        }
        /// <summary>
        /// 安全版
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool TryInsert(int index, T item)
        {
            using (new MyWriteLock(m_Lock))
            {
                // Index may equal Count, which appends; anything beyond that fails.
                if (index < 0 || index > m_List.Count)
                    return false;
                m_List.Insert(index, item);
                return true;
            }
        }
        public bool TrySet(int index, T item)
        {
            using (new MyWriteLock(m_Lock))
            {
                if (index < 0 || index >= m_List.Count)
                    return false;
                m_List[index] = item;
                return true;
            }
        }

        #endregion entiy add delete clear
        #region lock
        /// <summary>
        /// A using block releases the lock even when the body throws. The exit must run on the
        /// thread that entered, as ReaderWriterLockSlim requires.
        /// </summary>
        private abstract class MyLockBase : IDisposable
        {
            protected ReaderWriterLockSlim m_Lock;
            public MyLockBase(ReaderWriterLockSlim lockSlim)
            {
                if (lockSlim == null)
                {
                    throw new MlSilentException("ReaderWriterLockSlim lockSlim can't be null!");
                }
                m_Lock = lockSlim;
            }
            public abstract void Dispose();
        }
        private class MyReadLock : MyLockBase
        {
            public MyReadLock(ReaderWriterLockSlim lockSlim) : base(lockSlim)
            {
                m_Lock.EnterReadLock();
            }
            public override void Dispose()
            {
                m_Lock.ExitReadLock();
            }
        }
        private class MyWriteLock : MyLockBase
        {
            public MyWriteLock(ReaderWriterLockSlim lockSlim) : base(lockSlim)
            {
                m_Lock.EnterWriteLock();
            }
            public override void Dispose()
            {
                m_Lock.ExitWriteLock();
            }
        }
        private class MyUpgradeableReadLock : MyLockBase
        {
            public MyUpgradeableReadLock(ReaderWriterLockSlim lockSlim) : base(lockSlim)
            {
                m_Lock.EnterUpgradeableReadLock();
            }
            public override void Dispose()
            {
                m_Lock.ExitUpgradeableReadLock();
            }
        }
        #endregion lock
        #region property
        //安全
        [Obsolete("多线程下不再建议使用，此索引出错时不会抛出错误，请使用TryGet,TrySet方法或其它方法代替")]
        public T this[int index]
        {
            // 高速模式
            get
            {
                // Out of range, the getter yields default(T) and the setter does nothing, so a bad
                // index cannot be told from a stored default value.
                T result;
                TryGet(index, out result);
                return result;
            }
            set
            {
                TrySet(index, value);
            }
        }
        object IList.this[int index]
        {
            get
            {
                T result;
                TryGet(index, out result);
                return result;
            }
            set
            {
                TrySet(index, (T)value);
            }
        }
        public int Count
        {
            get
            {
                using (new MyReadLock(m_Lock))
                {
                    // The count may be stale once the lock is released; TryGet or TryGetInLimit
                    // avoid checking Count and then indexing.
                    return m_List.Count;
                }
            }
        }
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public object SyncRoot => m_Lock;
        public bool IsSynchronized => true;

        #endregion property
        #region newtruction
        public MyConcurrentList() : this(new List<T>())
        {
        }
        public MyConcurrentList(IList<T> generalList)
        {
            m_List = generalList;
            m_Lock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        }
        #endregion newtruction
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
