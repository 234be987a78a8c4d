/*
 * Defines the data-layer service contracts. Every service exposes serialize, deserialize, execute
 * and handler-registration steps. The cache interface is both a registry of typed services and a
 * hub that broadcasts DataSourceChangeType notices to registered observers. The market data
 * service adds a refresh and a stop. Each notice carries an untyped object payload, so observers
 * must cast it to suit the notice type.
 */
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.TcpClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// Tick shares the value 3 with DepthMarketChange, so a switch cannot list both as separate
    /// cases, and ToString of 3 may give either name.
    /// </summary>
    public enum DataSourceChangeType
    {
        /// <summary>
        /// 交易所数据已完成全部加载
        /// </summary>
        ExchangeLoadOver = 1,
        /// <summary>
        /// 交易所合约数据已完成全部加载
        /// </summary>
        InstrumentsLoadOver = 2,
        /// <summary>
        /// 行情已发生更改
        /// </summary>
        DepthMarketChange = 3,
        /// <summary>
        /// 行情更新 (same value as DepthMarketChange)
        /// </summary>
        Tick = DepthMarketChange,
        /// <summary>
        /// 填充行情数据已发生更改
        /// </summary>
        FilledDataChange = 4,
        /// <summary>
        /// 账户资金已完成全部加载
        /// </summary>
        AccountAmountLoadOver = 5,
        /// <summary>
        /// 合约已全部加载
        /// </summary>
        InstrumentsAllLoadOver = 6
    }
    public interface IDataService
    {
        void Serialize();
        void Deserialize();
        void Execute();
        void RegisterHandler();
    }

    public interface IDataSourceChangedObserver
    {
        void Raise(DataSourceChangeType type, object data);
    }
    public interface IInternationalFutureDataCache : IDataService
    {
        List<RspExchangeField> ExchangeIds { get; }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("本属性不安全，请使用方法GetLastMarketData")]
        Dictionary<string, MarketData> MarketDatas { get; }
        /// <summary>
        /// Reads the latest quote by exchange and instrument instead of the MarketDatas dictionary,
        /// which is obsolete and hidden from the editor.
        /// </summary>
        MarketData GetLastMarketData(string exchangeID, string instrumentID);
        /// <summary>
        /// T1 has no constraint and no parameter uses it, so it cannot be inferred, and callers
        /// must name both type arguments.
        /// </summary>
        void RegisterDataService<T1, T2>(T2 service) where T2 : IDataService;
        T GetDataService<T>() where T : IDataService;
        void RegisterObserver(IDataSourceChangedObserver observer);
        void UnRegisterObserver(IDataSourceChangedObserver observer);
        /// <summary>
        /// obj defaults to null, so observers must cope with a null payload.
        /// </summary>
        void BroadChange(DataSourceChangeType type, object obj = null);

        string UserDataPath { get; set; }

        /// <summary>
        /// 用户配置文件已重写
        /// </summary>
        void InitFileCacheValue(string fileName);
    }

    public interface IMarketDataService : IDataService
    {
        /// <summary>
        /// 取新的交易所和合约信息
        /// </summary>
        void GetExchangeAndInstuments();

        /// <summary>
        /// 停止行情连接
        /// </summary>
        void Stop();

    }
}
