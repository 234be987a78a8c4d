using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace System
{
    /// <summary>
    ///     支持并发的列表（不考虑效率，所以只需要外部进行同步加锁即可）
    /// </summary>
    public interface IMyConcurrentList<T> : IList<T>
    {
        /// <summary>
        ///     使用一批数据对列表进行添加操作。
        /// </summary>
        /// <param name="items"></param>
        void AddRange(IEnumerable<T> items);

        /// <summary>
        /// 使用一批数据对列表进行先清空，再添加操作。
        /// </summary>
        /// <param name="items"></param>
        void ClearThenAddRange(IEnumerable<T> items);

        /// <summary>
        /// 删除指定条件的第一条符合的数据
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        T RemoveFirst(Func<T, bool> predicate);

        /// <summary>
        /// 根据指定的判断条件，进行批量删除
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        ICollection<T> RemoveAll(Func<T, bool> predicate);

        /// <summary>
        ///     获取一个不被共享的新数组
        /// </summary>
        /// <returns></returns>
        T[] ToArray();

        /// <summary>
        ///     获取一个不被共享的新列表
        /// </summary>
        /// <returns></returns>
        IList<T> ToList();

        /// <summary>
        ///     根据索引找出一个合法值，如果索引不合法，则返回null
        /// </summary>
        /// <param name="index"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        bool TryGet(int index, out T result);

        /// <summary>
        /// 根据索引尝试在限制范围内获取有效值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="result"></param>
        /// <param name="resultIndex"></param>
        /// <returns></returns>
        bool TryGetInLimit(int index, out T result, out int resultIndex);

        /// <summary>
        ///     尝试将在指定索引处的元素修改内存地址
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        bool TrySet(int index, T item);

        /// <summary>
        /// 尝试在指定索引插入元素，如果索引大于集合长度，则会插入到最后。
        /// </summary>
        /// <param name="index">插入索引</param>
        /// <param name="item">元素项</param>
        /// <returns></returns>
        bool TryInsert(int index, T item);

        /// <summary>
        /// 根据设置的筛选条件查找第一条记录的索引位置，如果匹配找到，则按指定的回调方法更新索引对应的元素，否则将新项添加到集合尾部。
        /// </summary>
        /// <param name="predicate">筛选条件</param>
        /// <param name="newItem">如果找不到复合筛选条件的新项，则需要新添加的数据项</param>
        /// <param name="updateNewItemPropByOldItem">找到相应索引下的数据后，如何处理集合中的数据，这里设定的是，赋值属性数据，然后储存到索引位置，一般属性本身与key值类似,为空则替换原项</param>
        /// <returns></returns>
        bool AddOrUpdateFirst(Func<T, bool> predicate, T newItem, Action<T> updateNewItemPropByOldItem = null);

        /// <summary>
        /// Declared with new so Sort runs under the same external lock as the other members.
        /// </summary>
        new void Sort();
        new void Sort(Comparison<T> comparison);
        new void Sort(IComparer<T> comparer);
    }
}
