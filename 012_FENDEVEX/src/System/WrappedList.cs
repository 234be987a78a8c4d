using System;
using System.Collections;
using System.Collections.Generic;
namespace System
{
    /// <summary>
    /// Generic wrapper that keeps its items in m_List, with m_ListLock held beside it; callers go
    /// through these members rather than the inner list.
    /// </summary>
    public class WrappedList<T>
    {
        List<T> m_List;
        object m_ListLock;

        /// <summary>
        /// Every member carries NoInlining, so each call stays a separate frame in stack traces and
        /// profiles. Keep the attribute on any new member for consistency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WrappedList()
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WrappedList(int capacity)
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public WrappedList(IEnumerable<T> collection)
        {}
        /// <summary>
        /// As written, this returns null rather than a list, so callers must handle a null result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<T> ToList()
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResetList(IEnumerable<T> collection)
        {}

        /// <summary>
        /// Returns null as written, not an empty list; callers should check for null before
        /// iterating.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<T> Where(Func<T, bool> predicate)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Clear()
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add(T item)
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddRange(IEnumerable<T> collection)
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Insert(int index, T item)
        {}

        /// <summary>
        /// Reports 0 as written, whatever has been added.
        /// </summary>
        public int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T FirstOrDefault(Func<T, bool> predicate)
        {
            return default(T);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T FirstOrDefault()
        {
            return default(T);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T Last()
        {
            return default(T);
        }
        /// <summary>
        /// The Max and Min overloads return 0 here, while the OrDefault forms return null. Callers
        /// that need to tell "no value" apart from a real 0 should use the nullable forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public long Max(Func<T, long> predicate)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public long? MaxOrDefault(Func<T, long> predicate)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Max(Func<T, int> predicate)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int? MaxOrDefault(Func<T, int> predicate)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double Max(Func<T, double> predicate)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? MaxOrDefault(Func<T, double> predicate)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double Min(Func<T, double> predicate)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? MinOrDefault(Func<T, double> predicate)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T LastOrDefault(Func<T, bool> predicate)
        {
            return default(T);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T LastOrDefault()
        {
            return default(T);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int FindIndex(Predicate<T> match)
        {
            return 0;
        }
        /// <summary>
        /// Both TryGet overloads set result to default(T) and return false as written, so a false
        /// result carries no item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool TryGet(int index, out T result, int whereTotalCount)
        {
            result = default(T);
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool TryGet(int index, out T result)
        {
            result = default(T);
            return false;
        }
        /// <summary>
        /// Reports true as written, without touching the list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool TrySet(int index, T item)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReplaceFirstOrInsert(Predicate<T> match, T newItem)
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReplaceFirstOrAdd(Predicate<T> match, T newItem)
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ReplaceFirst(Predicate<T> match, T newItem)
        {
            return false;
        }
        /// <summary>
        /// replacingList is set to null and false is returned as written, so the out value must not
        /// be used when the result is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ReplaceFirst(Predicate<T> match, T newItem, out List<T> replacingList)
        {
            replacingList = null;
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OrderBy<TKey>(Func<T, TKey> keySelector)
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OrderByDescending<TKey>(Func<T, TKey> keySelector)
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Sort(Comparison<T> comparison)
        { }
        /// <summary>
        /// RemoveAll and RemainAll both report a count of 0 as written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int RemoveAll(Predicate<T> match)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int RemainAll(Predicate<T> match)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RemoveAt(int index)
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Remove(T item)
        {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddAndKeepLength(T item, int maxLength)
        {}
    }
}
