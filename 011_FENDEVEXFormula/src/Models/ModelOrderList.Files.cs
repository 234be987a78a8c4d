/*
 * Exposes a ModelOrderList as a writable list of entry names. NameList wraps the list without
 * copying it: reads map each entry to its Name, and writes wrap the given string in a new
 * ModelOrderItem. Any change made through Files therefore lands in the underlying list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace FENDEVEX.Formula.Models
{
    public partial class ModelOrderList
    {
        /// <summary>Name of the order file in a model folder (file names, or category names at the top).</summary>
        public const string OrderFileName = "order.json";

        /// <summary>The entries' names as a list of strings.</summary>
        public IList<string> Files => new NameList(this);

        /// <summary>
        /// This is a view, not a snapshot: each read of Files builds a new wrapper over the same
        /// list.
        /// </summary>
        private sealed class NameList : IList<string>
        {
            private readonly ModelOrderList _list;

            public NameList(ModelOrderList list) { _list = list; }

            public string this[int index]
            {
                get => _list[index].Name;
                set => _list[index] = new ModelOrderItem(value);
            }

            public int Count => _list.Count;
            public bool IsReadOnly => false;
            public void Add(string item) => _list.Add(new ModelOrderItem(item));
            public void Clear() => _list.Clear();
            public bool Contains(string item) => _list.Contain(item);
            /// <summary>
            /// CopyTo and GetEnumerator first project the names into a fresh List, so an
            /// enumeration yields the names as they were when it started and does not see later
            /// edits.
            /// </summary>
            public void CopyTo(string[] array, int arrayIndex) => _list.Select(o => o.Name).ToList().CopyTo(array, arrayIndex);
            public IEnumerator<string> GetEnumerator() => _list.Select(o => o.Name).ToList().GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
            public int IndexOf(string item) => _list.IndexOf(item);
            public void Insert(int index, string item) => _list.Insert(index, new ModelOrderItem(item));

            /// <summary>
            /// Removes the entry at the index that the list's IndexOf(string) reports, and returns
            /// false when that index is negative.
            /// </summary>
            public bool Remove(string item)
            {
                var index = _list.IndexOf(item);
                if (index < 0) return false;
                _list.RemoveAt(index);
                return true;
            }

            public void RemoveAt(int index) => _list.RemoveAt(index);
        }
    }
}
