using IXROREL.Domain.History.DomainModel;
using FENDEVEX.Api;
using FENDEVEX.Api.Future.IxvaLor;
using FENDEVEX.Hosting;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.Net.TcpClient;
using IXROREL.TcpClient;
using MLTCPServerProtobuf;
using System;
using System.Collections.Concurrent;
using ML.Common.Funcs;
using ML.Common.Models;
using ProtoBuf;

namespace FENDEVEX.TradeApi.Future.IxvaLor
{
    public class MLMarketHistoryApi : MLApiBase, IMarketHistoryApi,
         IXROREL.Net.TcpClient.IEventHandler<RspMarketHistoryIntervalListData>,
         IXROREL.Net.TcpClient.IEventHandler<RspMarketHistoryMinuteTickListData>,
         IXROREL.Net.TcpClient.IEventHandler<RspHistoryAuthCode>
    {
        public event Action<MyErrorEventArgs> OnOffline;
        public event Action<LinkQualityChangedEventArgs> OnLinkQualityChanged;
        public event Action<RspHistoryAuthCode> OnRspHistoryAuthCode;
        public event Action OnFrontConnectedHandler;
        public event Action<int> OnFrontDisconnectedHandler;
        public event Action<int> OnHeartBeatWarningHandler;
        public event Action<RspErrBase> OnRspErrorHandler;

        protected override MLTcpClient CurrentTcpClient => null;

        public MLMarketHistoryApi()
        {
            
        }
        protected override string ChannelName => "MLMarketHistoryApi";

        #region MarketClient
        static MLTcpClient MarketClient;
        static MLMarketHistoryApi stc_HistoryApi;
        public static MLTcpClient GetMLTcpClient()
        {
            // Double-checked locking: the outer test skips the lock once the client exists, and
            // the inner test stops two threads that both saw null from each creating a client.
            if (MarketClient == null)
            {
                lock (typeof(MLMarketHistoryApi))
                {
                    if (MarketClient == null)
                    {
                        MarketClient = new MLTcpClient("MLMarketHistoryApi", ErrorDispatchQueue, 0);
                        // These handlers are bound to the HistoryApi singleton, not to the
                        // instance that first called this method, so connection events always
                        // reach the shared instance and the shared ReqDic.
                        MarketClient.OnDisconect += HistoryApi.Client_OnDisconect;
                        MarketClient.OnHeartBeating += HistoryApi.Client_OnHeartBeating;
                        MarketClient.OnError += HistoryApi.Client_OnError;
                    }
                }
            }
            return MarketClient;
        }

        public static MLMarketHistoryApi HistoryApi
        {
            get
            {
                if (stc_HistoryApi == null)
                {
                    lock (typeof(MLMarketHistoryApi))
                    {
                        if (stc_HistoryApi == null)
                        {

                            stc_HistoryApi = new MLMarketHistoryApi();
                        }
                    }
                }
                return stc_HistoryApi;
            }
        }
        #endregion
        protected override ServerAddressItem __GetServer()
        {
            if (__server == null)
            {
                __server = MLApiDataHelper.GetCurrentDomainAddress(this);
            }
            else
            {
                // Each later call asks for the current domain address again and passes it to
                // SetNext on the existing item instead of replacing __server.
                __server.SetNext(MLApiDataHelper.GetCurrentDomainAddress(this));
            }
            return __server;
        }

        public void Init(string accountInfo, string loginAddr, string marketAddr, object obj)
        {
            this.accountInfo = accountInfo;
            this.LoginAddr = loginAddr;
            this.MarketAddr = marketAddr;

            // Every call to Init registers this instance and adds its handlers to the one shared
            // client again. Calling Init twice on the same instance adds each handler twice.
            MLTcpClient tcpMarketClient = GetMLTcpClient();
            tcpMarketClient.RegEventHandler(this);
            tcpMarketClient.OnFrontConnected += OnFrontConnected;
            tcpMarketClient.OnConnectingFailed += MarketClient_OnConnectingFailed;
            tcpMarketClient.OnNetQualityChanged += MarketClient_OnNetQualityChanged;
            tcpMarketClient.OnOffline += MarketClient_OnOffline;
        }

        private void MarketClient_OnConnectingFailed(ErrorInfo obj)
        {
        }

        private void MarketClient_OnNetQualityChanged(EnumNetQuality obj)
        {
        }

        private void MarketClient_OnOffline(ErrorInfo obj)
        {
        }

        protected override bool LogEnalbed()
        {
            return true;
        }

        private void OnFrontConnected()
        {
        }
        /// <summary>
        /// Pending requests keyed by request id, shared by every instance because the field is
        /// static. A response removes its entry, so a second response with the same id finds
        /// nothing and is ignored.
        /// </summary>
        private static ConcurrentDictionary<string, IMLTcpContext> stc_ReqDic = new ConcurrentDictionary<string, IMLTcpContext>();
        public static ConcurrentDictionary<string, IMLTcpContext> ReqDic => stc_ReqDic;

        public void Handle(RspMarketHistoryIntervalListData @event)
        {
           
            // Data is logged only when the request id was still pending. Responses whose request
            // was already removed, or never registered, are dropped without a log entry.
            if (ReqDic.TryRemove(@event.ReqId, out IMLTcpContext ctx))
            {
                foreach (var item in @event.DataSetList)
                {
                    logger_OnMsg(2, $"CurrentTransactionDate{item.CurrentTransactionDate}");
                }
            }
        }

        public void Handle(RspMarketHistoryMinuteTickListData @event)
        {
            if (ReqDic.TryRemove(@event.ReqId, out IMLTcpContext ctx))
            {
                foreach (var item in @event.DataSetList)
                {
                    logger_OnMsg(2, $"3333:{item.Timestamp}");
                }
            }

        }
        private void Client_OnDisconect()
        {
            // Each pending context is failed and then marked disposed, but it stays in ReqDic. A
            // response that arrives later for the same id is still removed and logged.
            foreach (var obj in ReqDic.Values)
            {
                try
                {
                    ReqFailed(obj, errorTcpDisconnect, "断开连接");
                    obj.IsDisposed = true;
                }
                catch (Exception e)
                {
                    throw;
                }
            }
        }
        private void Client_OnHeartBeating()
        {
            logger_OnMsg(2, "Market接到服务器心跳");
        }
        private void Client_OnError(ErrorInfo obj)
        {
            // The log line sits inside the loop, so nothing is logged when no request is pending,
            // and it is logged once per pending request otherwise.
            foreach (var tcpContext in ReqDic.Values)
            {
                ReqFailed(tcpContext, errorTcpClient, "TCP客户端错误,描述:" + obj.ErrString);
                logger_OnMsg(2, "Market返回客户端错误" + obj.ErrString);
            }
            return;
        }


        /// <summary>
        /// Auth codes do not go through ReqDic. They are forwarded straight to subscribers, and
        /// nothing happens when there are none.
        /// </summary>
        public void Handle(RspHistoryAuthCode @event)
        {
            OnRspHistoryAuthCode?.Invoke(@event);
        }




        public override void Dispose()
        {
            base.Dispose();
        }


    }
}
