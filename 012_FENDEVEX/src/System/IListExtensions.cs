using System.Collections.Generic;

namespace System
{
    public static class IListExtensions
    {
        /// <summary>
        /// Exposes an existing list through the lock-guarded list interface.
        /// </summary>
        public static IMyConcurrentList<T> AsConcurrentList<T>(this IList<T> _this)
        {
            return new MyConcurrentList<T>(_this);
        }
        /// <summary>
        /// Returns a WrappedList holding the collection's items.
        /// </summary>
        public static WrappedList<T> AsWrappedList<T>(this ICollection<T> _this)
        {
            return new WrappedList<T>(_this);
        }
        
    }
}
