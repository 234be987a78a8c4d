/*
 * Defines the argument types for contract-loading events. One carries the finished IContractData
 * and whether it came from cache; the other reports a total, a current index and a description.
 */
using IXROREL.IFutureTrade.Models.Trade;
using System;

namespace FENDEVEX.Biz.BaseContract
{
    /// <summary>
    /// 合约请求完成事件参数
    /// </summary>
    public class LoadDataCompletedEventArgs : EventArgs
    {
        private IContractData m_Data;
        /// <summary>
        /// dataFromCache defaults to false and is set separately from the data's own FromCache
        /// flag.
        /// </summary>
        public LoadDataCompletedEventArgs(IContractData data, bool dataFromCache = false)
        {
            m_Data = data;
            DataFromCache = dataFromCache;
        }

        public IContractData Data { get { return m_Data; } }

        public bool DataFromCache { get; }
    }


    /// <summary>
    /// 合约请求进度变化事件参数
    /// </summary>
    public class LoadDataProgressEventArgs : EventArgs
    {
        public LoadDataProgressEventArgs(int totalCount, int currentIndex, string currentDescription)
        {
            TotalCount = totalCount;
            CurrentIndex = currentIndex;
            CurrentDescription = currentDescription;
        }

        public int TotalCount { get; }

        public int CurrentIndex { get; }

        public string CurrentDescription { get; }
    }
}
