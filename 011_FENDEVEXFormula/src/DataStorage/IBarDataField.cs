using System;

namespace FENDEVEX.Formula.DataStorage
{
    /// <summary>
    /// 表示一个数据字段,如Open开盘价，Close收盘价，Vol成交量
    /// </summary>
    public interface IBarDataField
    {
        /// <summary>
        /// 字段名
        /// </summary>
        string Name { get; }      

        /// <summary>
        /// 简称 (name inside a function context; anonymous fields share it)
        /// </summary>
        string ShortName { get; }

        /// <summary>
        /// 数据条数
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Current bar that relative reads count back from
        /// </summary>
        int Position { get; set; }

        /// <summary>
        /// 字段的数据类型
        /// </summary>
        Type DataType { get; }

        /// <summary>
        /// 是否是系统数据字段
        /// </summary>
        bool IsBaseData { get; }

        /// <summary>
        /// 是否是匿名字段，即某函数私有字段
        /// </summary>
        bool IsAnonymous { get; }

        /// <summary>
        /// 清空数据
        /// </summary>
        void Clear();

        /// <summary>
        /// 在当前数据集合之前添加一个预置 字段以作存储数据
        /// </summary>
        /// <param name="num"></param>
        void AppendBeforeDefault(int num);

        /// <summary>
        /// 在当前数据集合中插入一个预置 字段以作存储数据
        /// </summary>
        /// <param name="index"></param>
        void InsertDefault(int index);

        /// <summary>
        /// 在当前数据集合中再增加 num个字段以作存储数据
        /// </summary>
        /// <param name="num"></param>
        void AddRangeDefault(int num);

        /// <summary>
        /// 设置当所有数据为预置值
        /// </summary>
        void SetAllDefault();

        /// <summary>
        /// 从指定索引开始设置数据为预置值
        /// </summary>
        void SetDefaultFrom(int index);
    }
}
