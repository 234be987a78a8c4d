/*
 * Connects to a history market server over one shared TCP client and routes its replies back to
 * pending requests. Init stores the addresses on the singleton HistoryApi and calls
 * GetMLTcpClient. That call creates the client once, subscribes it to the three reply types
 * handled here, wires its connection events to the singleton and connects. Pending requests wait
 * in the static ReqDic under their request ids. Each reply handler removes its entry and completes
 * it through Completed, which uses reflection to find the context's IMLResponseInvoker. On a
 * disconnect or client error, every pending context gets a null response and OnRspErrorHandler is
 * raised.
 */
using IXROREL.Domain.History.DomainModel;
using FENDEVEX.Api;
using FENDEVEX.Api.Future.IxvaLor;
using FENDEVEX.Hosting;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.Net.TcpClient;
using IXROREL.TcpClient;
using System;
using System.Collections.Concurrent;
using System.Linq;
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

        /// <summary>
        /// This resolves to the static shared client, so every instance works and logs through the
        /// same connection; it is null until GetMLTcpClient has created it.
        /// </summary>
        protected override MLTcpClient CurrentTcpClient => MarketClient;

        public MLMarketHistoryApi()
        {
            
        }
        protected override string ChannelName => "MLMarketHistoryApi";

        #region MarketClient
        /// <summary>
        /// Both fields are static and shared by all instances; the code here sets MarketClient once
        /// and never resets it.
        /// </summary>
        static MLTcpClient MarketClient;
        static MLMarketHistoryApi stc_HistoryApi;
        /// <summary>
        /// The client is created under a lock on the type, and the outer null check skips the lock
        /// once the client exists. Connection events are bound to HistoryApi, so its event fields,
        /// not the caller's, carry the notifications.
        /// </summary>
        public static MLTcpClient GetMLTcpClient()
        {
            if (MarketClient == null)
            {
                lock (typeof(MLMarketHistoryApi))
                {
                    // No history address configured: no client, and callers treat null as "no
                    // reply will come".
                    if (MarketClient == null && HistoryApi.__GetServer() != null)
                    {
                        MarketClient = HistoryApi.CreateTcpClient();
                        MarketClient.Subscrption<RspMarketHistoryIntervalListData, MLMarketHistoryApi>();
                        MarketClient.Subscrption<RspMarketHistoryMinuteTickListData, MLMarketHistoryApi>();
                        MarketClient.Subscrption<RspHistoryAuthCode, MLMarketHistoryApi>();
                        // The auth code reply arrives under its contract name RspMarketAuthCode.
                        MarketClient.RegisterServerModelNameToLocalModelName(name =>
                            string.Equals(name, "RspMarketAuthCode", StringComparison.OrdinalIgnoreCase) ? nameof(RspHistoryAuthCode) : name);
                        MarketClient.OnConnect += HistoryApi.OnFrontConnected;
                        MarketClient.OnConnectingFailed += HistoryApi.MarketClient_OnConnectingFailed;
                        MarketClient.OnNetQualityChanged += HistoryApi.MarketClient_OnNetQualityChanged;
                        MarketClient.OnOffline += HistoryApi.MarketClient_OnOffline;
                        MarketClient.OnDisconect += HistoryApi.Client_OnDisconect;
                        MarketClient.OnHeartBeating += HistoryApi.Client_OnHeartBeating;
                        MarketClient.OnError += HistoryApi.Client_OnError;
                        // Connect runs inside the lock, so a concurrent caller waits until it
                        // returns before seeing the client.
                        HistoryApi.Connect();
                    }
                }
            }
            return MarketClient;
        }

        /// <summary>
        /// Lazily creates the singleton unless Init has already installed an instance; both paths
        /// take the same type lock, so only one instance is ever stored.
        /// </summary>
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
        private ServerAddressItem __server;
        private string accountInfo;
        private string LoginAddr;
        private string MarketAddr;

        /// <summary>
        /// 历史行情服务器：Init 给的地址，否则取服务器配置 MarketHistoryApiIP
        /// </summary>
        protected override ServerAddressItem __GetServer()
        {
            // For example, if Init passed an empty marketAddr, the configured MarketHistoryApiIP
            // is used. If both are empty, null is returned and GetMLTcpClient creates no client.
            var address = !string.IsNullOrEmpty(MarketAddr) ? MarketAddr : AppHost.ServerIPCfg?.MarketHistoryApiIP;
            if (string.IsNullOrEmpty(address))
                return null;
            // The cached item is rebuilt only when the address string changes, so repeated calls
            // with the same address return the same object.
            if (__server == null || __server.OriginalString != address)
                __server = new ServerAddressItem(address, null);
            return __server;
        }

        /// <summary>
        /// If another instance already became the singleton, the addresses are written to it rather
        /// than to this one. A later Init overwrites them, but an existing client is not recreated.
        /// </summary>
        public void Init(string accountInfo, string loginAddr, string marketAddr, object obj)
        {
            // The shared client is bound to the HistoryApi singleton: the first instance that is
            // initialised becomes it, and the addresses are kept there.
            lock (typeof(MLMarketHistoryApi))
            {
                if (stc_HistoryApi == null)
                    stc_HistoryApi = this;
            }
            HistoryApi.accountInfo = accountInfo;
            HistoryApi.LoginAddr = loginAddr;
            HistoryApi.MarketAddr = marketAddr;

            // The shared client is created once, bound to the HistoryApi singleton, and connects
            // on creation; its handlers are added there.
            GetMLTcpClient();
        }

        private void MarketClient_OnConnectingFailed(ErrorInfo obj)
        {
            // Reported with RspErrBase.cst_ErrorID_ConnectFailed, carrying the client's message
            // and exception.
            OnRspErrorHandler?.Invoke(new RspErrBase { ErrInfo = new IXROREL.IFutureTrade.Models.RspErrInfo { ErrorID = RspErrBase.cst_ErrorID_ConnectFailed, ErrorMsg = obj.ErrMsg, Exception = obj.Exception } });
        }

        private void MarketClient_OnNetQualityChanged(EnumNetQuality obj)
        {
            OnLinkQualityChanged?.Invoke(new LinkQualityChangedEventArgs(NetQualityConverter.ConvertFrom(obj)));
        }

        private void MarketClient_OnOffline(ErrorInfo obj)
        {
            OnOffline?.Invoke(new MyErrorEventArgs(obj.ErrMsg, obj.Exception));
            // Listeners receive the offline event before TryChangeServerWhenOffline runs.
            TryChangeServerWhenOffline();
        }

        protected override bool LogEnalbed()
        {
            return true;
        }

        private void OnFrontConnected()
        {
            OnFrontConnectedHandler?.Invoke();
        }
        /// <summary>
        /// Keys are request id strings. The interval and minute-tick replies match on RequestID,
        /// while the auth code reply matches on BaseInfo.RequestId converted with ToString, so the
        /// requester must store the same string form.
        /// </summary>
        private static ConcurrentDictionary<string, IMLTcpContext> stc_ReqDic = new ConcurrentDictionary<string, IMLTcpContext>();
        public static ConcurrentDictionary<string, IMLTcpContext> ReqDic => stc_ReqDic;

        public void Handle(RspMarketHistoryIntervalListData @event)
        {
           
            // TryRemove completes each id at most once. A null RequestID is looked up under an
            // empty key, and an unknown or already-completed id is dropped without any call.
            if (ReqDic.TryRemove(@event.RequestID ?? "", out IMLTcpContext ctx))
            {
                logger_OnMsg(2, $"RspMarketHistoryIntervalListData {@event.RequestID}: {@event.RspMarketHistoryIntervalData.Count}");
                Completed(ctx, @event);
            }
        }

        public void Handle(RspMarketHistoryMinuteTickListData @event)
        {
            if (ReqDic.TryRemove(@event.RequestID ?? "", out IMLTcpContext ctx))
            {
                logger_OnMsg(2, $"RspMarketHistoryMinuteTickListData {@event.RequestID}: {@event.RspMarketHistoryMinuteTickData.Count}");
                Completed(ctx, @event);
            }

        }
        private void Client_OnDisconect()
        {
            // Each pending context is failed with -1 and then marked disposed, so if a reply for
            // it arrives later, Completed returns early.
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
            // Each pending context is failed with -2 and a log line is written per context; unlike
            // the disconnect path, contexts are not marked disposed.
            foreach (var tcpContext in ReqDic.Values)
            {
                ReqFailed(tcpContext, errorTcpClient, "TCP客户端错误,描述:" + obj.ErrMsg);
                logger_OnMsg(2, "Market返回客户端错误" + obj.ErrMsg);
            }
            return;
        }


        public void Handle(RspHistoryAuthCode @event)
        {
            // The request that asked for it, if any, is completed too (matched on BaseInfo.RequestId).
            if (ReqDic.TryRemove((@event.BaseInfo?.RequestId ?? 0).ToString(), out IMLTcpContext ctx))
                Completed(ctx, @event);
            OnRspHistoryAuthCode?.Invoke(@event);
        }

        private const int errorTcpDisconnect = -1;
        private const int errorTcpClient = -2;

        /// <summary>
        /// 回调请求的完成事件（IMLResponseInvoker 对 Resp 的实现）
        /// </summary>
        private static void Completed(IMLTcpContext ctx, object response)
        {
            if (ctx.IsDisposed)
                return;
            // Takes the first IMLResponseInvoker<,> whose second type argument accepts the
            // response's runtime type. For a null response the argument is compared with itself,
            // so the first such interface is taken. If none matches, nothing is invoked.
            var invoker = ctx.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType
                && i.GetGenericTypeDefinition() == typeof(IMLResponseInvoker<,>)
                && i.GetGenericArguments()[1].IsAssignableFrom(response?.GetType() ?? i.GetGenericArguments()[1]));
            // OnInvokeCompleted receives the response, the context and its UserState in that
            // order.
            invoker?.GetMethod(nameof(IMLResponseInvoker<object, object>.OnInvokeCompleted))
                .Invoke(ctx, new[] { response, ctx, ctx.UserState });
        }

        /// <summary>
        /// 请求失败：以空应答完成请求，错误交给 OnRspErrorHandler
        /// </summary>
        private void ReqFailed(IMLTcpContext ctx, int errorID, string errorMsg)
        {
            // The null response still runs the requester's completion and tells it that no data
            // arrived; the error itself goes separately to OnRspErrorHandler.
            Completed(ctx, null);
            OnRspErrorHandler?.Invoke(new RspErrBase { ErrInfo = new IXROREL.IFutureTrade.Models.RspErrInfo { ErrorID = errorID, ErrorMsg = errorMsg } });
        }

        private void logger_OnMsg(int level, string msg)
        {
            // Writes through the shared client's logger, so nothing is logged before the client
            // exists, and every message goes out at information level whatever level is passed.
            CurrentTcpClient?.Logger?.LogInformation(msg);
        }




        public override void Dispose()
        {
            base.Dispose();
        }


    }
}
