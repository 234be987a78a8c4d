using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace FENDEVEX.Formula.DataStorage
{
    /// <summary>
    ///     列字段
    /// </summary>
    public partial class BarDataField<T> : IBarDataField
    {
        /// <summary>
        ///     列字段集合
        /// </summary>
        private readonly List<T> _items;

        /// <summary>
        ///     锁
        /// </summary>
        private readonly object _locker;

        /// <summary>
        ///     名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     数据类型
        /// </summary>
        public Type DataType { get; set; }

        /// <summary>
        ///     匿名
        ///     匿名字段:简称
        ///     非匿名字段:全称
        /// </summary>
        public bool IsAnonymous { get; set; } = true;

        /// <summary>
        ///     数据列
        /// </summary>
        public bool IsBaseData { get; set; } = true;

        /// <summary>
        ///     初始化
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="isAnonymous">匿名</param>
        /// <param name="isBaseData">基础列</param>
        public BarDataField(string name, bool isAnonymous, bool isBaseData)
        {
            Name = name;
            IsAnonymous = isAnonymous;
            IsBaseData = isBaseData;
            // Every constructor creates the list and the lock, so neither is ever null.
            _items = new List<T>();
            _locker = new object();
        }

        /// <summary>
        ///     初始化
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="isAnonymous">匿名</param>
        public BarDataField(string name, bool isAnonymous)
        {
            Name = name;
            IsAnonymous = isAnonymous;
            _items = new List<T>();
            _locker = new object();
        }

        /// <summary>
        ///     初始化
        /// </summary>
        /// <param name="name">名称</param>
        public BarDataField(string name)
        {
            Name = name;
            _items = new List<T>();
            _locker = new object();
        }

        /// <summary>
        ///     长度
        /// </summary>
        public int Count => _items.Count;

        /// <summary>
        ///     索引器: offset back from the current bar <see cref="Position"/> (0 is the current bar)
        /// </summary>
        /// <param name="index"></param>
        public T this[int index]
        {
            // Indexer reads and writes skip the lock and throw when Position - index is outside
            // 0..Count-1.
            get => _items[Position - index];
            set => _items[Position - index] = value;
        }

        /// <summary>
        ///     添加列项
        /// </summary>
        /// <param name="items">列项</param>
        public void AddRange(IList<T> items)
        {
            // Appends at the end without taking the lock, unlike the insert and clear methods.
            _items.AddRange(items);
        }

        /// <summary>
        ///     为缺少的数据添加默认值
        /// </summary>
        public void AppendBeforeDefault(int num)
        {
            // Pads up to num items, so the count 3 with num 5 adds two defaults. When num is at
            // most Count, n is zero or negative and nothing is added.
            var n = num - _items.Count;
            var list = new List<T>();
            // The defaults go at the front of the list, before the existing items.
            for (var i = 0; i < n; i++) list.Add(default);
            AppendBefore(list);
        }

        /// <summary>
        ///     添加一个空列
        /// </summary>
        /// <param name="num"></param>
        public void AddRangeDefault(int num)
        {
            // A negative or zero num adds nothing.
            var list = new List<T>();
            for (var i = 0; i < num; i++) list.Add(default);
            AddRange(list);

        }

        /// <summary>
        ///     左侧前置填充数据
        /// </summary>
        /// <param name="items"></param>
        public void AppendBefore(IList<T> items)
        {
            lock (_locker)
            {
                // Prepending shifts every existing index up by items.Count, so any index held from
                // before now points to a different item.
                _items.InsertRange(0, items);
            }
        }

        /// <summary>
        ///     设置为默认值
        /// </summary>
        public void SetAllDefault()
        {
            lock (_locker)
            {
                for (var i = 0; i < _items.Count; i++) _items[i] = default;
            }
        }

        /// <summary>
        ///     从第i项设置为默认值
        /// </summary>
        /// <param name="index"></param>
        public void SetDefaultFrom(int index)
        {
            lock (_locker)
            {
                // An index at or above Count changes nothing, but a negative index throws on the
                // first write.
                for (var i = index; i < _items.Count; i++) _items[i] = default;
            }
        }

        /// <summary>
        ///     插入一个默认值
        /// </summary>
        /// <param name="index"></param>
        public void InsertDefault(int index)
        {
            lock (_locker)
            {
                // Valid positions are 0..Count; inserting at Count adds the item at the end.
                _items.Insert(index, default);
            }
        }

        /// <summary>
        ///     插入一项到指定位置
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="value">插入值</param>
        public void Insert(int index, T value)
        {
            lock (_locker)
            {
                _items.Insert(index, value);
            }
        }

        /// <summary>
        ///     清空
        /// </summary>
        public void Clear()
        {
            lock (_locker)
            {
                _items.Clear();
            }
        }

        /// <summary>
        ///     检索数据
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public List<T> Where(Func<T, bool> predicate)
        {
            lock (_locker)
            {
                // Copies the matches into a new list while holding the lock, so later changes to
                // the column do not affect the result.
                return _items.Where(predicate).ToList();
            }
        }

        /// <summary>
        ///     逐个匹配返回第一个
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public T FirstOrDefault(Func<T, bool> predicate)
        {
            lock (_locker)
            {
                // When nothing matches, this returns default(T), which for value types cannot be
                // told apart from a stored default.
                return _items.FirstOrDefault(predicate);
            }
        }

        /// <summary>
        ///     查找满足条件的索引
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="reverseFind">是否逆向查找</param>
        /// <returns>存在满足条件的索引返回索引,不存在时返回-1</returns>
        public int FindIndex(Func<T, bool> predicate, bool reverseFind = false)
        {
            lock (_locker)
            {
                // The forward search uses List.FindIndex and the backward search uses a manual
                // loop; both return -1 when nothing matches, including on an empty list.
                if (reverseFind == false)
                    return _items.FindIndex(t => predicate(t));

                for (var i = _items.Count - 1; i >= 0; i--)
                    if (predicate(_items[i]))
                        return i;

                return -1;
            }
        }
    }
}
