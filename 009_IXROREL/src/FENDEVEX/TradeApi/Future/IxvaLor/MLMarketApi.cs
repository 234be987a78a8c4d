using FENDEVEX.Api.Future.IxvaLor;
using FENDEVEX.Hosting;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.Net.TcpClient;
using marketfront.api.Models;
using FENDEVEX.Api.Future.IxvaLor.Models.MKT;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Net.NetworkInformation;

namespace FENDEVEX.TradeApi.Future.IxvaLor
{
    public class MLMarketApi : MLApiBase, IMarketApi,
          IEventHandler<marketfront.api.Models.LoginResponse>,
          IEventHandler<marketfront.api.Models.AddMarketResponse>,
          IEventHandler<marketfront.api.Models.RemoveMarketResponse>,
          IEventHandler<marketfront.api.Models.LogoutResponse>,
          IEventHandler<marketfront.api.Models.HandicapResponse>,
          IEventHandler<marketfront.api.Models.SendMarketRespose>,
          IEventHandler<marketfront.api.Models.RspMarketExchange>,
          IEventHandler<marketfront.api.Models.RspMarketContract>,
          IEventHandler<marketfront.api.Models.RspMarketCommodity>,
          IEventHandler<marketfront.api.Models.RspMarketAuthCode>,
          IEventHandler<marketfront.api.Models.RtnMarketCacheVersion>,
          IEventHandler<marketfront.api.Models.RtnTradingDayChanged>,
          IEventHandler<marketfront.api.Models.SendMarketConllectRespose>,
          IEventHandler<marketfront.api.Models.HandicapConllectResponse>



    {
        public MLMarketApi(string logPath, bool isUseUdp)
        {
            this.LogPath = logPath;
            this.IsUseUdp = isUseUdp;
        }

        #region 属性

        MLTcpClient MarketClient;
        string marketUserID;

        public Dictionary<string, int> DicSubContract = new Dictionary<string, int>();
        public object DicLock = new object();

        protected override MLTcpClient CurrentTcpClient => MarketClient;

        public string LogPath { get; private set; }
        public bool IsUseUdp { get; private set; }

        /// <summary>
        /// 与服务器连接中断
        /// </summary>
        public event Action<MyErrorEventArgs> OnOffline;
        /// <summary>
        /// 当客户端的网络连接质量发生变化时触发此事件。
        /// </summary>
        public event Action<LinkQualityChangedEventArgs> OnLinkQualityChanged;
        /// <summary>
        /// Socket socket连接成功回调
        /// </summary>
        public event Action OnFrontConnected;
        /// <summary>
        /// 登录意义上连接上交易对象 （nSignType != 2）
        /// </summary>
        public event Action OnFrontLoginConnected;
        /// <summary>
        /// Socket socket断开连接回调
        /// </summary>
        public event Action<int> OnFrontDisconnected;
        /// <summary>
        /// Socket 心跳报警
        /// </summary>
        public event Action<int> OnHeartBeatWarning;
        /// <summary>
        /// 深度行情推送
        /// </summary>
        public event Action<RspDepthData> OnDepthMarketData;
        /// <summary>
        /// 行情用户登录
        /// </summary>
        public event Action<RspUserInfo> OnRspUserInfo;
        /// <summary>
        /// 登出请求响应
        /// </summary>
        public event Action<RspUserLogOut> OnRspLogout;
        /// <summary>
        /// 错误应答
        /// </summary>
        public event Action<RspErrBase> OnRspError;
        /// <summary>
        /// 订阅行情响应
        /// </summary>
        public event Action<RspSubOrUnSubMarketData> OnRspSubOrUnSub;
        /// <summary>
        /// 订阅逐比全推消息
        /// </summary>
        public event Action<RspShFilledData> OnRspShFilledData;
        /// <summary>
        /// 获取授权码
        /// </summary>
        public event Action<RspAuthCodeInfo> OnRspInsAuthHandler;
        /// <summary>
        /// 交易所信息查询
        /// </summary>
        public event Action<RspExchangeField> OnRspQryExchangeHandler;
        /// <summary>
        /// 查询合约响应
        /// </summary>
        public event Action<RspInstrumentField> OnRspQryInstrumentHandler;
        /// <summary>
        /// 行情文件缓存版本
        /// </summary>
        public event Action<RspMarketCacheVersion> OnRtnMarketCacheVersion;
        /// <summary>
        /// 合约信息查询
        /// </summary>
        public event Action<RspQryInsInfo> OnRspQryInsInfoHandler;
        /// <summary>
        /// 品种信息查询
        /// </summary>
        public event Action<RspCommodityField> OnRspCommodityHandler;
        /// <summary>  
        /// 交易日期变更
        /// </summary>
        public event Action<RtnTradingDayChangedField> OnRtnTradingDayChangedHandler;
        #endregion
        public string GetTradingDay()
        {
            return m_TradingDay;
        }

        private string m_TradingDay;
        private string _marketAddr;

        #region 登陆与登出

        protected override string ChannelName
        {
            get => "MLMarketApi";
        }

        protected override ServerAddressItem __GetServer()
        {
            var address = string.IsNullOrEmpty(_marketAddr) ? AppHost.ServerIPCfg?.MarketApiLoginIP : _marketAddr;
            if (string.IsNullOrEmpty(address))
                return null;
            if (m_CurrentAddress != null && m_CurrentAddress.OriginalString == address)
                return m_CurrentAddress;
            return new ServerAddressItem(address, null);
        }

        public void Init(string accountInfo, string loginAddr, string marketAddr, object obj)
        {
            // marketAddr is the quote server ("host:port"); empty takes MarketApiLoginIP from the
            // server setting. UDP is not supported by the TCP client: IsUseUdp stays as given.
            this._marketAddr = string.IsNullOrEmpty(marketAddr) ? loginAddr : marketAddr;
            if (MarketClient != null)
                return;

            MarketClient = CreateTcpClient();

            MarketClient.OnError += Client_OnError;

            MarketClient.OnConnectingFailed += this.MarketClient_OnConnectingFailed;

            MarketClient.OnHeartBeating += Client_OnHeartBeating;

            MarketClient.OnDisconect += Client_OnDisconect;

            MarketClient.OnNetQualityChanged += MarketClient_OnNetQualityChanged;

            MarketClient.OnOffline += MarketClient_OnOffline;

            MarketClient.OnConnect += OnFrontConnectedX;

            initMarketHandler();
            Connect();
        }

        private void MarketClient_OnConnectingFailed(ErrorInfo obj)
        {
            Client_OnError(obj);
        }


        public int SubMarketData(List<RspInstrumentField> list)
        {
            int subCount = 0;
            foreach (var item in list)
            {
                if (DicSubContract.ContainsKey(item.InstrumentID) == false)
                {
                    lock (this.DicLock)
                    {
                        DicSubContract.Add(item.InstrumentID, 1);
                        DicSubInstrument[item.InstrumentID] = item;
                    }
                    SubMarketDataMulty(item);
                    subCount += 1;
                }
                else
                {
                    var count = DicSubContract[item.InstrumentID];
                    lock (this.DicLock)
                    {
                        DicSubContract[item.InstrumentID] = count + 1;
                    }
                }
            }
            return subCount;

        }

        /// <summary>
        /// 已订阅合约（登录后重新订阅用）
        /// </summary>
        private readonly Dictionary<string, RspInstrumentField> DicSubInstrument = new Dictionary<string, RspInstrumentField>();

        private void SubMarketDataMulty(RspInstrumentField item)
        {
            MarketClient.SendMessage(new ModelAddMarket
            {
                Username = marketUserID,
                ExchangeID = item.ExchangeID,
                CommodityNo = item.ProductID,
                InstrumentID = item.InstrumentID,
                RequestID = CreateRequestID()
            });
        }

        public int UnSubMarketDataTemp(List<RspInstrumentField> list)
        {
            int subCount = 0;
            foreach (var item in list)
            {
                if (DicSubContract.ContainsKey(item.InstrumentID) == false)
                {
                }
                else
                {
                    var count = DicSubContract[item.InstrumentID];
                    if (count > 0)
                    {
                        lock (this.DicLock)
                        {
                            DicSubContract[item.InstrumentID] = count - 1;
                        }
                    }
                }
            }
            return subCount;
        }

        public int UnSubMarketData(List<string> list)
        {
            int subCount = 0;
            foreach (var s in list)
            {
                subCount += UnSubMarketData(s);
            }
            return subCount;
        }

        private int UnSubMarketData(string instrumentID)
        {
            RspInstrumentField item;
            lock (this.DicLock)
            {
                if (!DicSubContract.Remove(instrumentID))
                    return 0;
                DicSubInstrument.TryGetValue(instrumentID, out item);
                DicSubInstrument.Remove(instrumentID);
            }
            MarketClient.SendMessage(new ModelRemoveMarket
            {
                Username = marketUserID,
                ExchangeID = item?.ExchangeID,
                CommodityNo = item?.ProductID,
                InstrumentID = instrumentID,
                RequestID = CreateRequestID()
            });
            return 1;
        }

        public void ClearDicContract()
        {
            lock (this.DicLock)
            {
                DicSubContract.Clear();
                DicSubInstrument.Clear();
            }
        }
        #endregion


        #region 回调函数

        private void MarketClient_OnNetQualityChanged(IXROREL.TcpClient.EnumNetQuality obj)
        {
            if (this.OnLinkQualityChanged != null)
            {
                this.OnLinkQualityChanged(new LinkQualityChangedEventArgs(FENDEVEX.Api.NetQualityConverter.ConvertFrom(obj)));
            }
        }

        private void MarketClient_OnOffline(ErrorInfo obj)
        {
            if (OnOffline != null)
            {
                MyErrorEventArgs myErrorEventArgs = new MyErrorEventArgs(obj.ErrMsg, obj.Exception);
                OnOffline(myErrorEventArgs);
            }
            TryChangeServerWhenOffline();
        }
        #endregion
        protected override bool LogEnalbed()
        {
            return true;
        }

        private void initMarketHandler()
        {
            MarketClient.Subscrption<LoginResponse, MLMarketApi>();
            MarketClient.Subscrption<AddMarketResponse, MLMarketApi>();
            MarketClient.Subscrption<RemoveMarketResponse, MLMarketApi>();
            MarketClient.Subscrption<LogoutResponse, MLMarketApi>();
            MarketClient.Subscrption<HandicapResponse, MLMarketApi>();
            MarketClient.Subscrption<SendMarketRespose, MLMarketApi>();
            MarketClient.Subscrption<RspMarketExchange, MLMarketApi>();
            MarketClient.Subscrption<RspMarketContract, MLMarketApi>();
            MarketClient.Subscrption<RspMarketCommodity, MLMarketApi>();
            MarketClient.Subscrption<RspMarketAuthCode, MLMarketApi>();
            MarketClient.Subscrption<RtnMarketCacheVersion, MLMarketApi>();
            MarketClient.Subscrption<RtnTradingDayChanged, MLMarketApi>();
            MarketClient.Subscrption<SendMarketConllectRespose, MLMarketApi>();
            MarketClient.Subscrption<HandicapConllectResponse, MLMarketApi>();
        }

        private void OnFrontConnectedX()
        {
            if (OnFrontConnected != null)
                OnFrontConnected();
            if (OnFrontLoginConnected != null)
                OnFrontLoginConnected();
        }

        #region 链接状态回调

        private void Client_OnDisconect()
        {
            if (OnFrontDisconnected != null)
                OnFrontDisconnected(-1);
        }

        private void Client_OnHeartBeating()
        {
            OnHeartBeatWarning?.Invoke(-1);
        }


        private void Client_OnError(ErrorInfo obj)
        {
            if (OnRspError != null)
            {
                RspErrBase rspErrBase = new RspErrBase();
                rspErrBase.ErrInfo.ErrorID = RspErrBase.cst_ErrorID_ConnectFailed;
                rspErrBase.ErrInfo.ErrorMsg = obj.ErrMsg;
                rspErrBase.ErrInfo.Exception = obj.Exception;
                OnRspError(rspErrBase);
            }
        }

        #endregion

        #region 登陆后控制

        private static int stc_LastRequestID;
        static int CreateRequestID()
        {
            return System.Threading.Interlocked.Increment(ref stc_LastRequestID);
        }


        public int UserLogin(ReqUserInfo userInfo, int RequestID)
        {
            if (userInfo == null || string.IsNullOrEmpty(userInfo.UserID)) return -1;

            this.marketUserID = userInfo.UserID;
            ModelMarketLogin ml = new ModelMarketLogin();
            ml.Username = userInfo.UserID;
            ml.Password = userInfo.Password;
            ml.APPID = userInfo.UserProductInfo + "_1.0";
            ml.Signtype = "EONLY_WEB_POC";
            ml.RequestID = RequestID;

            return MarketClient.SendMessage(ml);
        }
        public int UserLogout(ReqUserLogout userInfo, int RequestID)
        {
            if (userInfo == null) return -1;

            this.marketUserID = userInfo.UserID ?? this.marketUserID;
            ModelMarketLogout ml = new ModelMarketLogout();
            ml.Username = this.marketUserID;
            ml.RequestID = RequestID;
            return MarketClient.SendMessage(ml);
        }

        public void Handle(LoginResponse @event)
        {
            RspUserInfo field = new RspUserInfo();
            this.SetRspStatus(field, @event.BaseInfo);
            field.UserID = @event.UserID;
            field.TradingDay = @event.TradingDay;
            field.LoginTime = @event.LoginTime;
            if (field.ErrInfo.ErrorID == 0 && !string.IsNullOrEmpty(@event.TradingDay))
                m_TradingDay = @event.TradingDay;
            if (this.OnRspUserInfo != null)
            {
                this.OnRspUserInfo(field);
            }
            if (field.ErrInfo.ErrorID == 0)
            {
                // Time and sales of the subscribed contracts, and the subscriptions again (after a
                // reconnect the server session is new).
                ModelHandicap ml = new ModelHandicap();
                ml.Username = this.marketUserID;
                this.MarketClient.SendMessage(ml);
                List<RspInstrumentField> subscribed;
                lock (this.DicLock)
                    subscribed = DicSubInstrument.Values.ToList();
                foreach (var item in subscribed)
                    SubMarketDataMulty(item);
            }
        }

        public void Handle(AddMarketResponse @event)
        {
            var field = new RspSubOrUnSubMarketData { InstrumentId = @event.InstrumentID, IsSub = true };
            this.SetRspStatus(field, @event.BaseInfo);
            OnRspSubOrUnSub?.Invoke(field);
        }

        public void Handle(RemoveMarketResponse @event)
        {
            var field = new RspSubOrUnSubMarketData { InstrumentId = @event.InstrumentID, IsSub = false };
            this.SetRspStatus(field, @event.BaseInfo);
            OnRspSubOrUnSub?.Invoke(field);
        }

        public void Handle(LogoutResponse @event)
        {
            RspUserLogOut rspUserLogOut = new RspUserLogOut
            {
                UserID = this.marketUserID
            };
            this.SetRspStatus(rspUserLogOut, @event.BaseInfo);
            if (this.OnRspLogout != null)
            {
                this.OnRspLogout(rspUserLogOut);
            }
        }

        /// <summary>
        /// 已订阅行情的推送
        /// </summary>
        /// <param name="event"></param>
        public void Handle(SendMarketRespose @event)
        {
            if (@event == null)
            {
                return;
            }
            RspDepthData depthData = this.ConvertModelFrom(@event);
            if (this.OnDepthMarketData != null)
            {
                this.OnDepthMarketData(depthData);
            }
        }

        private RspDepthData ConvertModelFrom(SendMarketRespose @event)
        {
            var depth = MLFieldConverter.To<RspDepthData>(@event);
            DateTime tradingDay;
            if (DateTime.TryParseExact(@event.TradingDay, new[] { "yyyyMMdd", "yyyy-MM-dd" }, null, System.Globalization.DateTimeStyles.None, out tradingDay))
                depth.TradingDay = tradingDay;
            depth.UpdateDate = DateTime.Now.ToString("yyyyMMdd");
            depth.ReceiveTime = DateTime.Now;
            return depth;
        }


        /// <summary>
        /// 逐笔成交推送
        /// </summary>
        /// <param name="event"></param>
        public void Handle(HandicapResponse @event)
        {
            if (OnRspShFilledData != null)
            {
                OnRspShFilledData(ConvertModelFrom(@event));
            }
        }

        private RspShFilledData ConvertModelFrom(HandicapResponse @event)
        {
            var ins = MLFieldConverter.To<RspShFilledData>(@event);
            ins.FilledVolume = @event.TotalVolume;
            return ins;
        }

        /// <summary>
        /// 请求授权码
        /// </summary>
        /// <returns></returns>
        public int ReqAuthCodeM()
        {
            return MarketClient.SendMessage(new ModelReqAuthCode { RequestID = CreateRequestID(), Username = marketUserID });
        }
        /// <summary>
        /// 授权码响应
        /// </summary>
        /// <param name="event"></param>
        public void Handle(RspMarketAuthCode @event)
        {
            RspAuthCodeInfo rspAuthCodeInfo = MLFieldConverter.To<RspAuthCodeInfo>(@event);
            SetRspStatus(rspAuthCodeInfo, @event.BaseInfo);
            if (this.OnRspInsAuthHandler != null)
            {
                this.OnRspInsAuthHandler(rspAuthCodeInfo);
            }
        }

        /// <summary>
        /// 应答头与返回的错误结果对应
        /// </summary>
        /// <param name="modelField"></param>
        /// <param name="eventInfo"></param>
        private void SetRspStatus(IXROREL.IFutureTrade.Models.RspErrBase modelField, IXROREL.Models.RspBaseInfo eventInfo)
        {
            MLFieldConverter.Fill(modelField, eventInfo);
        }

        public int ReqQryExchange(ReqQryExchangeField pQryExchange, int nRequestID)
        {
            return MarketClient.SendMessage(new ModelReqQryExchange() { RequestID = nRequestID, ExchangeNo = pQryExchange?.ExchangeID });
        }

        public void Handle(RspMarketExchange @event)
        {
            RspExchangeField rspExchangeField = MLFieldConverter.To<RspExchangeField>(@event);
            rspExchangeField.ExchangeID = @event.ExchangeNo;
            this.SetRspStatus(rspExchangeField, @event.BaseInfo);
            if (this.OnRspQryExchangeHandler != null)
            {
                this.OnRspQryExchangeHandler(rspExchangeField);
            }

        }

        /// <summary>
        /// 品种请求
        /// </summary>
        /// <param name="pQryCommodity"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        public int ReqQryCommodity(ReqQryCommodityField pQryCommodity, int nRequestID)
        {
            return MarketClient.SendMessage(new ModelReqQryCommod() { RequestID = nRequestID, ExchangeNo = pQryCommodity?.ExchangeID, CommodityNo = pQryCommodity?.ProductID });
        }

        public void Handle(RspMarketCommodity @event)
        {
            RspCommodityField rspCommodityField = MLFieldConverter.To<RspCommodityField>(@event);
            this.SetRspStatus(rspCommodityField, @event.BaseInfo);
            if (this.OnRspCommodityHandler != null)
            {
                this.OnRspCommodityHandler(rspCommodityField);
            }
        }

        /// <summary>
        /// 合约请求
        /// </summary>
        /// <param name="pQryInstrument"></param>
        /// <param name="nRequestID"></param>
        /// <returns></returns>
        public int ReqQryInstrument(ReqQryInstrumentField pQryInstrument, int nRequestID)
        {
            return MarketClient.SendMessage(new ModelReqQryInstrument() { RequestID = nRequestID, ExchangeNo = pQryInstrument?.ExchangeID, CommodityNo = pQryInstrument?.ProductID, ContractNo = pQryInstrument?.InstrumentID });
        }

        public void Handle(RspMarketContract @event)
        {
            RspInstrumentField rspInstrumentField = MLFieldConverter.To<RspInstrumentField>(@event);
            rspInstrumentField.ExchangeID = @event.ExchangeNo;
            rspInstrumentField.ProductID = @event.CommodityNo;
            rspInstrumentField.InstrumentID = @event.ContractNo;
            rspInstrumentField.OriginalInstrumentID = @event.ContractNo;
            rspInstrumentField.InstrumentName = @event.ContractName;
            this.SetRspStatus(rspInstrumentField, @event.BaseInfo);
            if (this.OnRspQryInstrumentHandler != null)
            {
                this.OnRspQryInstrumentHandler(rspInstrumentField);
            }
        }

        public void Handle(RtnMarketCacheVersion @event)
        {
            RspMarketCacheVersion rspMarketCacheVersion = MLFieldConverter.To<RspMarketCacheVersion>(@event);
            this.SetRspStatus(rspMarketCacheVersion, @event.BaseInfo);
            if (this.OnRtnMarketCacheVersion != null)
            {
                this.OnRtnMarketCacheVersion(rspMarketCacheVersion);
            }
        }

        /// <summary>
        /// 行情服务器没有机构查询（机构信息由交易通道 MLTradeApi.ReqQryInsInfo 查询）
        /// </summary>
        public int ReqQryInsInfo(ReqInsInfoField req, int requestID)
        {
            return -1;
        }

        public void Handle(RtnTradingDayChanged @event)
        {
            RtnTradingDayChangedField tradingDayChangedField = new RtnTradingDayChangedField();
            tradingDayChangedField.OldTradingDay = @event.OldTradingDay;
            tradingDayChangedField.NewTradingDay = @event.NewTradingDay;
            this.SetRspStatus(tradingDayChangedField, @event.BaseInfo);
            m_TradingDay = @event.NewTradingDay;
            if (this.OnRtnTradingDayChangedHandler != null)
            {
                this.OnRtnTradingDayChangedHandler(tradingDayChangedField);
            }
        }

        /// <summary>
        /// 一个合约的行情集合
        /// </summary>
        /// <param name="event"></param>
        public void Handle(SendMarketConllectRespose @event)
        {
            foreach (var item in @event.MarketList)
                Handle(item);
        }

        public void Handle(HandicapConllectResponse @event)
        {
            foreach (var item in @event.HandicapList)
                Handle(item);
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion

    }

}
