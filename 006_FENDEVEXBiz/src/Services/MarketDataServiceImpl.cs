using ML.Common;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Api.Contract;
using FENDEVEX.Biz.BaseContract;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Abstract;
using FENDEVEX.Model.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Threading.Tasks;

namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// Market data service: links the trade and market APIs to the cache and exposes a switchable
    /// performance mode, with events for setters and for users.
    /// </summary>
    public class MarketDataServiceImpl : IMarketDataService, IDataService, IPerformanceModeSetter, IPerformanceModeEvent
    {
        TimerX _getmarketdata;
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

        void IPerformanceModeSetter.ChangePerformanceMode(EnumPerformanceMode mode)
        {
        }

        /// <summary>
        /// Explicit interface events, backed by private delegate fields and raised only from inside
        /// this class.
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
        /// Builds a new snapshot on each read from the current mode and its time factor.
        /// </summary>
        PerformanceModeChangedEventArgs IPerformanceModeEvent.CurrentMode => new PerformanceModeChangedEventArgs(m_PerformanceMode, m_Perform_Times);

        public IInternationalFutureDataCache Cache { get; set; }

        /// <summary>
        /// Casting throws InvalidCastException when Cache is set to any other
        /// IInternationalFutureDataCache implementation.
        /// </summary>
        private ItlFutureDataCacheServiceImpl Internalcache { get => (ItlFutureDataCacheServiceImpl)Cache; }

        public Core.Configuration.AppConfig AppConfigs { get; set; }

        public ITradeApi TradeApi { get; set; }

        public IMarketApi MarketApi { get; set; }

        public ITradeUser TradeUser { get; set; }

        private DateTime m_LastClearTime;

        private void CallDepthData(object state)
        {
        }

        private bool ClearRefRelations(Dictionary<string, RspDepthData> dic)
        {
            return true;
        }
        /// <summary>
        /// The getter always returns null and the setter discards the value.
        /// </summary>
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

        /// <summary>
        /// Clearing runs on the task pool, so the caller does not wait. Any exception stays inside
        /// the task.
        /// </summary>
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
        }

        private void _marketApi_OnDepthMarketData(RspDepthData obj)
        {
        }

        #endregion

        #region Tradeapi event handles
        public void RegisterHandler()
        {

        }

        private void Api_OnRspCommodityHandler(RspCommodityField obj)
        {
        }
        private void TradeApi_OnRspErrorHandler(RspErrBase obj)
        {
        }
        private void _tradeapi_OnRspQryInstrumentHandler(RspInstrumentField obj)
        {
        }

        private void _tradeapi_OnRspQryExchangeHandler(RspExchangeField obj)
        {
        }

        #endregion Tradeapi event handles


        public void Execute()
        {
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
        }

        #endregion
        #region 加载数据
        private void ContractSvc_LoadDataCompleted(object sender, LoadDataCompletedEventArgs e)
        {
        }
        #endregion

        public void Warn(string v)
        {
        }

        public void Error(string v)
        {
        }

        public void Stop()
        {
        }
    }
}
