using System;
using System.Collections.Generic;
using System.Threading;
using System.Collections;

namespace System
{
    /// <summary>
    /// A list whose members go through a ReaderWriterLockSlim, so readers can run in parallel while
    /// writers get exclusive access.
    /// </summary>
    public class MyConcurrentList<T> : IMyConcurrentList<T>, IList<T>, IList
    {
        private IList<T> m_List;
        private ReaderWriterLockSlim m_Lock;

        #region entiy add delete clear
        //安全
        public void Add(T item)
        {
        }
        /// <summary>
        /// The predicate picks the existing item to replace. The optional callback lets the new
        /// item copy properties from the old one before the swap.
        /// </summary>
        public bool AddOrUpdateFirst(Func<T, bool> predicate, T newItem, Action<T> updateNewItemPropByOldItem = null)
        {
            bool result=true;
            return result;
        }
        public void AddRange(IEnumerable<T> items)
        {
        }
        public void Clear()
        {
        }
        public void ClearThenAddRange(IEnumerable<T> items)
        {
        }
        /// <summary>
        /// 对象相等判断推荐使用IEqaulityComparer接口或OperatorOverLoad
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Contains(T item)
        {
            bool res=true;
            return res;
        }
        /// <summary>
        /// Marked obsolete because a bad index here raises no error under concurrent use; ToArray
        /// or ToList give a consistent copy.
        /// </summary>
        [Obsolete("多线程下不再建议使用，此方法索引出错时不会抛出错误，请使用ToArray,ToList方法或其它方法代替")]
        public void CopyTo(T[] array, int arrayIndex)
        {
        }
        public void CopyTo(Array array, int index)
        {
        }
        public IEnumerator<T> GetEnumerator()
        {
            // The read lock is held for the whole enumeration, because this is an iterator. It is
            // released only when the enumerator is disposed, so writers wait while a foreach is
            // still open or was abandoned without disposal.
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
            int res=0;
            return res;
        }
        public int Add(object value)
        {
            return 0;
        }
        public bool Contains(object value)
        {
            return true;
        }
        public int IndexOf(object value)
        {
            return 0;
        }
        public void Insert(int index, object value)
        {
        }
        /// <summary>
        /// Prefer TryInsert, which reports a bad index through its return value.
        /// </summary>
        [Obsolete("多线程下不再建议使用，此方法索引出错时不会抛出错误，使用TryInsert方法或其它方法代替")]
        public void Insert(int index, T item)
        {
        }
        public void Remove(object value)
        {
        }
        public bool Remove(T item)
        {
            bool res=true;
            return res;
        }
        public ICollection<T> RemoveAll(Func<T, bool> predicate)
        {
            return null;
        }
        public void RemoveAt(int index)
        {
        }
        /// <summary>
        /// 安全
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public T RemoveFirst(Func<T, bool> predicate)
        {
            return default(T);
        }
        public void Sort()
        {
        }
        public void Sort(Comparison<T> comparison)
        {
        }
        public void Sort(IComparer<T> comparer)
        {
        }
        public T[] ToArray()
        {
            return null;
        }
        public IList<T> ToList()
        {
            return null;
        }
        /// <summary>
        /// 安全索引
        /// </summary>
        /// <param name="index"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public bool TryGet(int index, out T result)
        {
            result = default(T);
            bool b=true;
            return b;
        }
        /// <summary>
        /// resultIndex starts at -1, meaning no position was resolved.
        /// </summary>
        public bool TryGetInLimit(int index, out T result, out int resultIndex)
        {
            result = default(T);
            resultIndex = -1;
            bool b=true;
            return b;
        }
        /// <summary>
        /// 安全版
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool TryInsert(int index, T item)
        {
            bool b=true;
            return b;
        }
        public bool TrySet(int index, T item)
        {
            bool b=true;
            return b;
        }

        #endregion entiy add delete clear
        #region lock
        /// <summary>
        /// Wraps a lock mode in IDisposable so a using block always exits it, even when the body
        /// throws.
        /// </summary>
        private abstract class MyLockBase : IDisposable
        {
            protected ReaderWriterLockSlim m_Lock;
            public MyLockBase(ReaderWriterLockSlim lockSlim)
            {
                // Rejects a null lock at construction, so Dispose never runs against a missing
                // lock.
                if (lockSlim == null)
                {
                    // A silent exception, because a null lock here is a programming error, not a
                    // message for the user.
                    throw new MlSilentException("ReaderWriterLockSlim lockSlim can't be null!");
                }
                m_Lock = lockSlim;
            }
            public abstract void Dispose();
        }
        private class MyReadLock : MyLockBase
        {
            public override void Dispose()
            {
                m_Lock.ExitReadLock();
            }
        }
        private class MyWriteLock : MyLockBase
        {
            public override void Dispose()
            {
                m_Lock.ExitWriteLock();
            }
        }
        /// <summary>
        /// Upgradeable read mode allows one thread to read and later upgrade to write without
        /// releasing the lock in between.
        /// </summary>
        private class MyUpgradeableReadLock : MyLockBase
        {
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
                return default(T);
            }
            set
            {
            }
        }
        object IList.this[int index]
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public int Count => 0;
        public bool IsReadOnly => true;
        public bool IsFixedSize => true;
        public object SyncRoot => null;
        public bool IsSynchronized => true;

        #endregion property
        #region newtruction
        public MyConcurrentList()
        {
        }
        public MyConcurrentList(IList<T> generalList)
        {
        }
        #endregion newtruction
        IEnumerator IEnumerable.GetEnumerator()
        {
            return null;
        }
    }
}
