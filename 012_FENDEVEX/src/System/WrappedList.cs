/*
 * Wraps a List<T> behind one private lock object and serialises access to it. Each operation makes
 * its List or LINQ call while holding m_ListLock. Results that would expose the list, as from
 * ToList and Where, come back as new lists that callers can walk after the lock is released.
 * Delegates passed in run inside the lock, so slow ones keep other callers waiting. ResetList,
 * OrderBy and OrderByDescending swap in a new list, while the other members change it in place.
 * Members that check before writing do both steps under one lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace System
{
    public class WrappedList<T>
    {
        /// <summary>
        /// Replaced as a whole by ResetList, OrderBy and OrderByDescending, so no reference to it
        /// is handed out; readers get copies instead.
        /// </summary>
        List<T> m_List;
        /// <summary>
        /// Kept apart from m_List because m_List is reassigned; locking on the list itself would
        /// let two threads hold locks on different instances.
        /// </summary>
        object m_ListLock = new object();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WrappedList()
        {
            m_List = new List<T>();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WrappedList(int capacity)
        {
            m_List = new List<T>(capacity);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WrappedList(IEnumerable<T> collection)
        {
            // Copies the collection, so later changes to the source do not show up here; a null
            // collection makes the List constructor throw.
            m_List = new List<T>(collection);
        }
        /// <summary>
        /// A copy of the items, taken under the lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<T> ToList()
        {
            lock (m_ListLock)
            {
                // The copy is made under the lock, so it is a consistent snapshot; later changes
                // to this list do not reach it, though reference-type items are shared with it.
                return new List<T>(m_List);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResetList(IEnumerable<T> collection)
        {
            lock (m_ListLock)
            {
                // The new list is built from the collection while the lock is held, so a slow
                // collection blocks other callers. Earlier ToList copies are untouched because the
                // old list object is simply dropped.
                m_List = new List<T>(collection);
            }
        }
        /// <summary>
        /// The matching items as a new list (empty when none match).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<T> Where(Func<T, bool> predicate)
        {
            lock (m_ListLock)
            {
                // ToList makes the query run inside the lock; returning the lazy Where sequence
                // would enumerate m_List later, outside it.
                return m_List.Where(predicate).ToList();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Clear()
        {
            lock (m_ListLock)
            {
                m_List.Clear();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add(T item)
        {
            lock (m_ListLock)
            {
                m_List.Add(item);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddRange(IEnumerable<T> collection)
        {
            lock (m_ListLock)
            {
                m_List.AddRange(collection);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Insert(int index, T item)
        {
            lock (m_ListLock)
            {
                // index may equal Count to append at the end; any value outside 0..Count makes
                // List.Insert throw.
                m_List.Insert(index, item);
            }
        }

        public int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The count is read under the lock but can be out of date once the getter returns,
                // so TryGet's whereTotalCount can check that an index chosen from it still fits.
                lock (m_ListLock)
                    return m_List.Count;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T FirstOrDefault(Func<T, bool> predicate)
        {
            lock (m_ListLock)
            {
                // Returns default(T) both when nothing matches and when the matching item is
                // itself default(T), so the two cases cannot be told apart here.
                return m_List.FirstOrDefault(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T FirstOrDefault()
        {
            lock (m_ListLock)
            {
                return m_List.FirstOrDefault();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T Last()
        {
            lock (m_ListLock)
            {
                // Unlike LastOrDefault, this throws InvalidOperationException when the list is
                // empty.
                return m_List.Last();
            }
        }
        /// <summary>
        /// Max and Min throw on an empty list, while the OrDefault forms return null. Callers
        /// that need to tell "no value" apart from a real 0 should use the nullable forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public long Max(Func<T, long> predicate)
        {
            lock (m_ListLock)
            {
                return m_List.Max(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public long? MaxOrDefault(Func<T, long> predicate)
        {
            lock (m_ListLock)
            {
                // The empty check and Max run under the same lock, so no other thread can empty
                // the list between them. For example, an empty list gives null, while a list
                // holding one item whose key is 0 gives 0.
                return m_List.Count == 0 ? (long?)null : m_List.Max(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Max(Func<T, int> predicate)
        {
            lock (m_ListLock)
            {
                return m_List.Max(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int? MaxOrDefault(Func<T, int> predicate)
        {
            lock (m_ListLock)
            {
                return m_List.Count == 0 ? (int?)null : m_List.Max(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double Max(Func<T, double> predicate)
        {
            lock (m_ListLock)
            {
                return m_List.Max(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? MaxOrDefault(Func<T, double> predicate)
        {
            lock (m_ListLock)
            {
                return m_List.Count == 0 ? (double?)null : m_List.Max(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double Min(Func<T, double> predicate)
        {
            lock (m_ListLock)
            {
                return m_List.Min(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? MinOrDefault(Func<T, double> predicate)
        {
            lock (m_ListLock)
            {
                // Follows the same pattern as MaxOrDefault, but returns the smallest key.
                return m_List.Count == 0 ? (double?)null : m_List.Min(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T LastOrDefault(Func<T, bool> predicate)
        {
            lock (m_ListLock)
            {
                // Scans from the end, so among several matches the one at the highest index is
                // returned.
                return m_List.LastOrDefault(predicate);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T LastOrDefault()
        {
            lock (m_ListLock)
            {
                return m_List.LastOrDefault();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int FindIndex(Predicate<T> match)
        {
            lock (m_ListLock)
            {
                // Returns -1 when nothing matches. The lock is released on return, so the index
                // holds only while no other thread changes the list.
                return m_List.FindIndex(match);
            }
        }
        /// <summary>
        /// Both TryGet overloads set result to default(T) and return false when the index is out of
        /// range, so a false result carries no item; this one also fails unless the list holds exactly
        /// whereTotalCount items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool TryGet(int index, out T result, int whereTotalCount)
        {
            lock (m_ListLock)
            {
                // For example, with five items TryGet(2, out r, 5) yields the third item.
                // TryGet(2, out r, 4) fails because the list does not have the count the caller
                // expected.
                if (m_List.Count == whereTotalCount && index >= 0 && index < m_List.Count)
                {
                    result = m_List[index];
                    return true;
                }
                result = default(T);
                return false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool TryGet(int index, out T result)
        {
            lock (m_ListLock)
            {
                // Passing the current count makes the count check always pass. The nested lock in
                // the three-argument overload is entered again without blocking, because a thread
                // that holds a Monitor may re-enter it.
                return TryGet(index, out result, m_List.Count);
            }
        }
        /// <summary>
        /// False when the index is out of range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool TrySet(int index, T item)
        {
            lock (m_ListLock)
            {
                if (index < 0 || index >= m_List.Count)
                    return false;
                m_List[index] = item;
                return true;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReplaceFirstOrInsert(Predicate<T> match, T newItem)
        {
            lock (m_ListLock)
            {
                // Finding and writing happen under one lock, so the index found still points at
                // the matching item when it is overwritten.
                int index = m_List.FindIndex(match);
                // Only the first match is replaced. With no match the new item goes to the front,
                // whereas ReplaceFirstOrAdd puts it at the end.
                if (index >= 0) m_List[index] = newItem; else m_List.Insert(0, newItem);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReplaceFirstOrAdd(Predicate<T> match, T newItem)
        {
            lock (m_ListLock)
            {
                int index = m_List.FindIndex(match);
                if (index >= 0) m_List[index] = newItem; else m_List.Add(newItem);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ReplaceFirst(Predicate<T> match, T newItem)
        {
            return ReplaceFirst(match, newItem, out _);
        }
        /// <summary>
        /// replacingList holds the replaced item; it is null and false is returned when nothing
        /// matches, so the out value must not be used when the result is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ReplaceFirst(Predicate<T> match, T newItem, out List<T> replacingList)
        {
            lock (m_ListLock)
            {
                int index = m_List.FindIndex(match);
                if (index < 0)
                {
                    replacingList = null;
                    return false;
                }
                // The old item is captured before it is overwritten, so on success the list always
                // holds exactly one element.
                replacingList = new List<T> { m_List[index] };
                m_List[index] = newItem;
                return true;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OrderBy<TKey>(Func<T, TKey> keySelector)
        {
            lock (m_ListLock)
            {
                // LINQ OrderBy is stable, so items with equal keys keep their relative order; the
                // sorted result is a new list stored in m_List.
                m_List = m_List.OrderBy(keySelector).ToList();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OrderByDescending<TKey>(Func<T, TKey> keySelector)
        {
            lock (m_ListLock)
            {
                m_List = m_List.OrderByDescending(keySelector).ToList();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Sort(Comparison<T> comparison)
        {
            lock (m_ListLock)
            {
                // List.Sort sorts in place and is not stable, so unlike OrderBy, items that
                // compare equal may change order.
                m_List.Sort(comparison);
            }
        }
        /// <summary>
        /// RemoveAll reports how many items were removed, RemainAll how many were removed for not
        /// matching (only the matching items remain).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int RemoveAll(Predicate<T> match)
        {
            lock (m_ListLock)
            {
                return m_List.RemoveAll(match);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int RemainAll(Predicate<T> match)
        {
            lock (m_ListLock)
            {
                // For example, with items 1, 2, 3, 4 and match x => x > 2, items 1 and 2 are
                // removed, 3 and 4 remain, and 2 is returned.
                return m_List.RemoveAll(item => !match(item));
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RemoveAt(int index)
        {
            lock (m_ListLock)
            {
                // Throws ArgumentOutOfRangeException for an index outside 0..Count-1; TryGet and
                // TrySet report such indexes with false instead.
                m_List.RemoveAt(index);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Remove(T item)
        {
            lock (m_ListLock)
            {
                // Removes only the first item equal under the default equality comparer, and does
                // nothing when none is found.
                m_List.Remove(item);
            }
        }
        /// <summary>
        /// Adds at the end and drops the oldest items beyond maxLength.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddAndKeepLength(T item, int maxLength)
        {
            lock (m_ListLock)
            {
                m_List.Add(item);
                // For example, with maxLength 3 and items a, b, c, adding d gives four items, so
                // RemoveRange(0, 1) drops a and leaves b, c, d. With maxLength 0 the list ends up
                // empty.
                if (m_List.Count > maxLength)
                    m_List.RemoveRange(0, m_List.Count - maxLength);
            }
        }
    }
}
