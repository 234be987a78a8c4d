/*
 * Turns market and trade API callbacks into cache updates and change broadcasts. Each depth quote
 * and filled record is stored in its product's cache entry. Fills are broadcast one by one. Quotes
 * are broadcast at once in the default mode, or gathered and sent in batches by a timer whose
 * period the performance mode sets. Execute starts a chain of queries in which each last reply
 * starts the next step: exchanges, then commodities, then instruments. RegisterHandler needs
 * Cache, TradeApi and MarketApi set, and must run before Execute for the replies to be handled.
 */
using ML.Common;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz.BaseContract;
using FENDEVEX.Hosting;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FENDEVEX.Biz.Services
{
    public class MarketDataServiceImpl : IMarketDataService, IDataService, IPerformanceModeSetter, IPerformanceModeEvent
    {
        /// <summary>
        /// The batch timer, which is null while quotes are sent one by one. It is created, replaced
        /// and read only under m_CurMarketLock.
        /// </summary>
        System.Threading.Timer _getmarketdata;
        /// <summary>
        /// Quotes waiting for the next batch, keyed by exchange ID plus instrument ID, so a newer
        /// quote replaces an unsent one for the same instrument.
        /// </summary>
        Dictionary<string, RspDepthData> m_CurMarket = new Dictionary<string, RspDepthData>();
        object m_CurMarketLock = new object();

        EnumPerformanceMode m_PerformanceMode;
        double m_Perform_Times;
        int m_Perform_Interval;
        Action<EnumPerformanceMode, double> m_PerformanceModeChanged;
        EventHandler<PerformanceModeChangedEventArgs> m_User_PerformanceModeChanged;
        public MarketDataServiceImpl()
        {
        }

        private void loadData()
        {
        }

        /// <summary>
        /// The mode's value is the number of quote batches a second; the default mode (0) sends
        /// each quote as it arrives.
        /// </summary>
        void IPerformanceModeSetter.ChangePerformanceMode(EnumPerformanceMode mode)
        {
            lock (m_CurMarketLock)
            {
                m_PerformanceMode = mode;
                m_Perform_Times = (int)mode;
                // For a mode worth 4, the interval is 1000 / 4 = 250 ms and the timer fires every
                // 250 ms. The default mode gives 0, so the old timer is disposed and none replaces
                // it.
                m_Perform_Interval = mode == EnumPerformanceMode.默认 ? 0 : 1000 / (int)mode;
                _getmarketdata?.Dispose();
                _getmarketdata = m_Perform_Interval == 0 ? null : new System.Threading.Timer(CallDepthData, null, m_Perform_Interval, m_Perform_Interval);
            }
            // Both events are raised after the lock is released, so their handlers never run while
            // it is held.
            m_PerformanceModeChanged?.Invoke(mode, m_Perform_Times);
            m_User_PerformanceModeChanged?.Invoke(this, new PerformanceModeChangedEventArgs(mode, m_Perform_Times, m_Perform_Interval));
        }

        /// <summary>
        /// These are explicit interface events, so subscribers go through IPerformanceModeSetter or
        /// IPerformanceModeEvent. The first passes the mode and batches a second; the second also
        /// passes the interval.
        /// </summary>
        event Action<EnumPerformanceMode, double> IPerformanceModeSetter.PerformanceModeChanged
        {
            add
            {
                m_PerformanceModeChanged += value;
            }

            remove
            {
                m_PerformanceModeChanged -= value;
            }
        }

        event EventHandler<PerformanceModeChangedEventArgs> IPerformanceModeEvent.ModeChanged
        {
            add
            {
                m_User_PerformanceModeChanged += value;
            }

            remove
            {
                m_User_PerformanceModeChanged -= value;
            }
        }

        /// <summary>
        /// Builds a new snapshot on each read. Before the first mode change it reports the enum's
        /// zero value, 0 batches and 0 ms.
        /// </summary>
        PerformanceModeChangedEventArgs IPerformanceModeEvent.CurrentMode => new PerformanceModeChangedEventArgs(m_PerformanceMode, m_Perform_Times, m_Perform_Interval);

        public IInternationalFutureDataCache Cache { get; set; }

        /// <summary>
        /// Cache must be an ItlFutureDataCacheServiceImpl, or this cast throws. It gives access to
        /// the shared locks and the product dictionary.
        /// </summary>
        private ItlFutureDataCacheServiceImpl Internalcache { get => (ItlFutureDataCacheServiceImpl)Cache; }

        public Core.Configuration.AppConfig AppConfigs { get; set; }

        public ITradeApi TradeApi { get; set; }

        public IMarketApi MarketApi { get; set; }

        public ITradeUser TradeUser { get; set; }

        private DateTime m_LastClearTime;

        /// <summary>
        /// Sends the quotes gathered since the last call as one Tick, keyed by exchange and
        /// instrument.
        /// </summary>
        private void CallDepthData(object state)
        {
            Dictionary<string, RspDepthData> dic;
            lock (m_CurMarketLock)
            {
                if (m_CurMarket.Count == 0)
                    return;
                // The pending dictionary is handed off whole and a fresh one takes its place, so
                // the quote handler no longer writes to the one being sent. An empty batch sends
                // nothing.
                dic = m_CurMarket;
                m_CurMarket = new Dictionary<string, RspDepthData>();
            }
            // Observers receive the dictionary itself as the payload. It holds only the latest
            // quote per instrument since the previous send.
            Cache.BroadChange(DataSourceChangeType.DepthMarketChange, dic);
        }

        /// <summary>
        /// The cache entry of the instrument's product, created on its first quote.
        /// </summary>
        private MarketData GetOrAddMarketData(string exchangeID, string instrumentID)
        {
            var key = exchangeID + instrumentID;
            // A key shorter than four characters has no product part, so null is returned and
            // callers skip storing the record. Longer keys are cut as in GetLastMarketData, so
            // lookups there find entries made here.
            if (key.Length < 4)
                return null;
            key = key.Substring(0, key.Length - 4);
            // The lookup and the insert happen under one lock, so two first quotes for a product
            // that arrive together share one entry.
            lock (Internalcache.Marketlock)
            {
                if (!Internalcache.MarketDatas.TryGetValue(key, out MarketData data))
                    Internalcache.MarketDatas[key] = data = new MarketData();
                return data;
            }
        }

        private bool ClearRefRelations(Dictionary<string, RspDepthData> dic)
        {
            return true;
        }
        private Dictionary<Dictionary<string, RspDepthData>, DateTime> m_PublishedDataDic
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        private void TryClearPublishedDicAsync(Dictionary<string, RspDepthData> dic)
        {
            Task.Factory.StartNew(() =>
            {
                TryClearPublishedDic(dic);
            });
        }

        private void TryClearPublishedDic(Dictionary<string, RspDepthData> dic)
        {

        }

        #region MarketApi event handle
        private void _marketApi_OnRspShFilledData(RspShFilledData obj)
        {
            GetOrAddMarketData(obj.ExchangeID, obj.InstrumentID)?.Add(obj);
            // Fills are broadcast singly, whatever the performance mode.
            Cache.BroadChange(DataSourceChangeType.FilledDataChange, obj);
        }

        private void _marketApi_OnDepthMarketData(RspDepthData obj)
        {
            var data = GetOrAddMarketData(obj.ExchangeID, obj.InstrumentID);
            if (data != null)
                data.DepthData = obj;
            lock (m_CurMarketLock)
            {
                m_CurMarket[obj.ExchangeID + obj.InstrumentID] = obj;
                // The timer is read under the lock that ChangePerformanceMode uses. With no timer,
                // the quote is sent at once; CallDepthData takes the lock again after this block
                // releases it.
                if (_getmarketdata != null)
                    return;
            }
            CallDepthData(null);
        }

        #endregion

        #region Tradeapi event handles
        public void RegisterHandler()
        {
            MarketApi.OnDepthMarketData += _marketApi_OnDepthMarketData;
            MarketApi.OnRspShFilledData += _marketApi_OnRspShFilledData;
            TradeApi.OnRspQryExchangeHandler += _tradeapi_OnRspQryExchangeHandler;
            TradeApi.OnRspQryInstrumentHandler += _tradeapi_OnRspQryInstrumentHandler;
            TradeApi.OnRspCommodityHandler += Api_OnRspCommodityHandler;
            // Currency replies with a non-empty currency number are kept in the global currency
            // list, matched on that number.
            TradeApi.OnRspCurrencyHandler += p => { if (!string.IsNullOrEmpty(p.CurrencyNo)) GobalVariables.listCurrency.ReplaceFirstOrAdd(c => c.CurrencyNo == p.CurrencyNo, p); };
            TradeApi.OnRspErrorHandler += TradeApi_OnRspErrorHandler;
        }

        /// <summary>
        /// Contracts take their decimals, tick, multiplier and currency from their commodity, so they are asked for
        /// once this service's commodity query has answered in full.
        /// </summary>
        private void Api_OnRspCommodityHandler(RspCommodityField obj)
        {
            if (obj.blsLast && obj.RequestId == cst_CommodityRequestID)
                TradeApi.ReqQryInstrument(new ReqQryInstrumentField(), 0);
        }
        /// <summary>
        /// Matches the id sent with the commodity query, so commodity replies to other requests do
        /// not start the instrument query.
        /// </summary>
        private const int cst_CommodityRequestID = 1;
        private void TradeApi_OnRspErrorHandler(RspErrBase obj)
        {
            Error($"{obj?.ErrInfo?.ErrorID} {obj?.ErrInfo?.ErrorMsg}");
        }
        private void _tradeapi_OnRspQryInstrumentHandler(RspInstrumentField obj)
        {
            // Only the last instrument reply is acted on; instruments themselves are not stored
            // here.
            if (obj.blsLast)
                Cache.BroadChange(DataSourceChangeType.InstrumentsLoadOver);
        }

        /// <summary>
        /// Exchanges are added as they come; the last reply announces the list and asks for the
        /// commodities.
        /// </summary>
        private void _tradeapi_OnRspQryExchangeHandler(RspExchangeField obj)
        {
            // Failed replies and replies with an empty exchange ID are not stored, and an exchange
            // ID already in the list is skipped.
            if (obj.ErrInfo.ErrorID == 0 && !string.IsNullOrEmpty(obj.ExchangeID))
            {
                lock (Internalcache.Exchangelock)
                {
                    if (!Cache.ExchangeIds.Exists(p => p.ExchangeID == obj.ExchangeID))
                        Cache.ExchangeIds.Add(obj);
                }
            }
            // The last reply ends this step even when it carries an error.
            if (obj.blsLast)
            {
                Cache.BroadChange(DataSourceChangeType.ExchangeLoadOver);
                TradeApi.ReqQryCommodity(new ReqQryCommodityField(), cst_CommodityRequestID);
            }
        }

        #endregion Tradeapi event handles


        public void Execute()
        {
            GetExchangeAndInstuments();
        }

        public void Serialize()
        {
        }

        public void Deserialize()
        {
        }

        #region Query

        public void GetExchangeAndInstuments()
        {
            // Both queries are sent with request id 0, and the rest of the chain follows from the
            // exchange replies.
            TradeApi.ReqQryCurrency(0);
            TradeApi.ReqQryExchange(new ReqQryExchangeField(), 0);
        }

        #endregion
        #region 加载数据
        private void ContractSvc_LoadDataCompleted(object sender, LoadDataCompletedEventArgs e)
        {
        }
        #endregion

        public void Warn(string v)
        {
            GobalVariables.logger.Warn(v);
        }

        public void Error(string v)
        {
            GobalVariables.logger.Error(v);
        }

        /// <summary>
        /// Quotes are no longer taken in or sent on.
        /// </summary>
        public void Stop()
        {
            MarketApi.OnDepthMarketData -= _marketApi_OnDepthMarketData;
            MarketApi.OnRspShFilledData -= _marketApi_OnRspShFilledData;
            // The timer and the pending batch are cleared together under the quote lock, and
            // quotes gathered but not yet sent are discarded.
            lock (m_CurMarketLock)
            {
                _getmarketdata?.Dispose();
                _getmarketdata = null;
                m_CurMarket.Clear();
            }
        }
    }
}
