using System.Collections.Generic;

namespace System
{
    public static class IListExtensions
    {
        /// <summary>
        /// Meant to expose an existing list through the lock-guarded list interface.
        /// </summary>
        public static IMyConcurrentList<T> AsConcurrentList<T>(this IList<T> _this)
        {
            return null;
        }
        /// <summary>
        /// Meant to return a WrappedList view over any collection.
        /// </summary>
        public static WrappedList<T> AsWrappedList<T>(this ICollection<T> _this)
        {
            return null;
        }
        
    }
}
