using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;

namespace FENDEVEX.Formula.DataStorage
{
    /// <summary>
    /// 数据存储
    /// </summary>
    public interface IBarDataStorage : IDisposable
    {
        /// <summary>
        /// Key of each bar; FindKeyIndex searches these values.
        /// </summary>
        BarDataField<string> Key { get; }

        /// <summary>
        /// Price and volume fields are nullable, so a bar can lack a value without holding zero.
        /// </summary>
        BarDataField<double?> Vol { get; }
        BarDataField<double?> Open { get; }
        BarDataField<double?> High { get; }
        BarDataField<double?> Low { get; }
        BarDataField<double?> Close { get; }
        BarDataField<double?> OpenInterest { get; }
        BarDataField<DateTime> KTimeStart { get; }
        BarDataField<string> AllowTradeTime { get; }

        /// <summary>
        /// Candle request arguments attached to this storage.
        /// </summary>
        CmdArgForCandle CmdArgForCandle { get; set; }

        /// <summary>
        /// 获取交易所ID
        /// </summary>
        string ExchangedId { get; set; }

        /// <summary>
        /// 合约代码
        /// </summary>
        string InstrumentID { get; set; }

        /// <summary>
        /// 获取一个值指示是否主序列
        /// </summary>
        bool IsPrimarySerial { get; set; }

        /// <summary>
        /// 实际合约号（旧称数据集合ID）
        /// </summary>
        string RealInstrumentID { get; set; }

        /// <summary>
        /// 获取一个值指示是否主合约（与IsPrimarySerial不同，主合约只用在单一的品种上，不会与多品种序列的合约号发生冲突，而主序列则是指货币对的单一主序列）
        /// </summary>
        bool IsPrimary { get; set; }

        /// <summary>
        /// 每跳
        /// </summary>
        double JumpValue { get; }

        /// <summary>
        /// 小数点位数
        /// </summary>
        int Digit { get; }

        /// <summary>
        /// Object to lock on when this storage is accessed from more than one thread.
        /// </summary>
        object Locker { get; }

        /// <summary>
        /// 数据存储加载数据后
        /// </summary>
        event EventHandler<IndexRangeEventArgs> OnLoad;

        /// <summary>
        /// 数据存储追加时添加了数据后
        /// </summary>
        event EventHandler<IndexRangeEventArgs> OnAppendHistory;

        /// <summary>
        /// 更新完数据后
        /// </summary>
        event EventHandler<IndexRangeEventArgs> OnTick;

        /// <summary>
        /// 当公式清理了公式内部数据
        /// </summary>
        event EventHandler<EventArgs> OnClearItems;

        /// <summary>
        /// K线数据条数
        /// </summary>
        int Count { get; }

        /// <summary>
        /// 最后的数据索引位置
        /// </summary>
        int LastIndex { get; }

        /// <summary>
        /// 查找key所在的索引位置
        /// </summary>
        /// <param name="key"></param>
        /// <param name="reverseFind"></param>
        /// <returns></returns>
        int FindKeyIndex(string key, bool reverseFind = false);

        /// <summary>
        /// 注册数据字段
        /// </summary>
        /// <param name="barDataFields"></param>
        void RegisterBarDataField(IList<IBarDataField> barDataFields);

        /// <summary>
        /// 注销数据字段
        /// </summary>
        /// <param name="barDataFieldNames"></param>
        void UnRegisterBarDataField(IList<string> barDataFieldNames);

        /// <summary>
        /// 尝试获取数据字段
        /// </summary>
        /// <param name="name"></param>
        /// <param name="barDataField"></param>
        /// <returns></returns>
        bool TryGetBarDataField(string name, out IBarDataField barDataField);

        /// <summary>
        /// 尝试获取数据字段
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name"></param>
        /// <param name="barDataField"></param>
        /// <returns></returns>
        bool TryGetBarDataField<T>(string name, out BarDataField<T> barDataField);

        /// <summary>
        /// 加载历史数据
        /// </summary>
        /// <param name="items"></param>
        void Load(IList<DataFieldValueList> items);

        /// <summary>
        /// 追加历史数据，与Load的区别：如果是Primary的情况下会向两侧追加数据
        /// </summary>
        /// <param name="items"></param>
        void AppendHistory(IList<DataFieldValueList> items);

        /// <summary>
        /// Tick数据
        /// </summary>
        /// <param name="items"></param>
        /// <returns>返回变化的K线下标集合</returns>
        IList<int> Tick(IList<DataFieldValueList> items);
    }
}
