#pragma warning disable

namespace FENDEVEX.TradeApi.Future.IxvaLor
{
    using IXROREL.Models;
    using IXROREL.Net.TcpClient;
    using FENDEVEX.Api.Future.IxvaLor;
    using FENDEVEX.Hosting;
    using FENDEVEX.Hosting.Localization;
    using IXROREL.IFutureTrade;
    using IXROREL.IFutureTrade.Models;
    using IXROREL.IFutureTrade.Models.Market;
    using IXROREL.IFutureTrade.Models.Trade;
    using IXROREL.Models.Trade;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Globalization;
    using IXROREL.TcpClient;
    using E = IXROREL.IFutureTrade.Models.Enums;

    /// <summary>
    /// RemoteClient 与 Core 平台 直接接入实现
    /// </summary>
    [ResxPath("Future.Ixvalor.MLTradeApi")]
    public class MLTradeApi : Api.Future.IxvaLor.MLApiBase, ITradeApi,
        IEventHandler<RspOrderAction>,
        IEventHandler<RspLogin>,
        IEventHandler<RspPlaceOrder>,
        IEventHandler<RspPositionDetail>,
        IEventHandler<RspPositionStatis>,
        IEventHandler<RspOrder>,
        IEventHandler<RspTrade>,
        IEventHandler<RtnTrade>,
        IEventHandler<RspCurrencyAccount>,
        IEventHandler<RspContract>,
        IEventHandler<RspExchange>,
        IEventHandler<RspCommodity>,
        IEventHandler<RspQryConditionOrder>,
        IEventHandler<RspConditionOrderAct>,
        IEventHandler<RspRemoveConditionOrder>,
        IEventHandler<RspQryStopSurplusAndLoss>,
        IEventHandler<RspRemoveStopSurplusAndLoss>,
        IEventHandler<RspAuthCode>,
        IEventHandler<RspQryNoticesList>,
        IEventHandler<RspNotices>,
        IEventHandler<RspBaseInfo>,
        IEventHandler<RspCurrency>,
        IEventHandler<RspBalanceBill>,
        IEventHandler<RspBalanceBillConfirm>,
        IEventHandler<RspKickOut>,
        IEventHandler<RtnPositionDetail>,
        IEventHandler<RtnConditionOrder>,
        IEventHandler<RtnCurrencyAccount>,
        IEventHandler<RtnOrder>,
        IEventHandler<RtnStopSurplusAndLoss>,
        IEventHandler<RspStopSurplusAndLossOrderAct>,
        IEventHandler<RspUserPasswordUpdate>,
        IEventHandler<RspTradeHistory>,
        IEventHandler<RspUserCommodityMarginAndFee>,
        IEventHandler<RspInsInfo>,
        IEventHandler<RtnCacheVersion>,
        IEventHandler<RspLoginOut>,
        IEventHandler<RspLanguage>
    {
        public string LogPath { get; private set; }

        public bool IsUseUdp { get; private set; }

        private IStringLocalizer<MLTradeApi> SL;

        public bool isInsTest;

        private string CurUserName;

        private string reqSource;

        private string TradeUserID;

        private MLTcpClient TradeClient;

        #region ctor

        public MLTradeApi(string logPath, bool isUseUdp) : base()
        {
            LogPath = logPath;
            IsUseUdp = isUseUdp;
        }

        #endregion ctor

        #region Interactioin: ITradeApi

        #region ApiInfo

        public string GetTradingDay()
        {
            return m_TradingDay;
        }

        #endregion ApiInfo

        #region ApiEvent

        public event Action<MyErrorEventArgs> OnOffline;

        public event Action<LinkQualityChangedEventArgs> OnLinkQualityChanged;

        public event Action OnFrontConnectedHandler;

        public event Action OnFrontLoginConnected;

        public event Action<int> OnFrontDisconnectedHandler;

        public event Action<int> OnHeartBeatWarningHandler;

        #region login

        public event Action<RspAuthCodeInfo> OnRspInsAuthHandler;

        public event Action<RspUserLoginField> OnRspUserLoginHandler;

        public event Action<RspUserLogoutField> OnRspUserLogoutHandler;

        public event Action<RspUserPasswordUpdateField> OnRspUserPasswordUpdateHandler;

        #endregion login

        #region order

        public event Action<RspInputOrderField> OnRspOrderInsertHandler;

        public event Action<RspParkedOrderField> OnRspParkedOrderInsertHandler;

        public event Action<RspParkedOrderActionField> OnRspParkedOrderActionHandler;

        public event Action<RspInputOrderActionField> OnRspOrderActionHandler;

        public event Action<RspRemoveParkedOrderField> OnRspRemoveParkedOrderHandler;

        public event Action<RspRemoveParkedOrderActionField> OnRspRemoveParkedOrderActionHandler;

        public event Action<RspOrderField> OnRspQryOrderHandler;

        public event Action<RspTradeField> OnRspQryTradeHandler;

        public event Action<RspTradeField> OnRtnTradeHandler;

        public event Action<RspInvestorPositionField> OnRspQryInvestorPositionHandler;

        public event Action<RspTradingAccountField> OnRspQryTradingAccountHandler;

        public event Action<RspExchangeField> OnRspQryExchangeHandler;

        public event Action<RspInstrumentField> OnRspQryInstrumentHandler;

        public event Action<RspInvestorPositionDetailField> OnRspQryInvestorPositionDetailHandler;

        public event Action<RspTransferSerialField> OnRspQryTransferSerialHandler;

        public event Action<RspErrBase> OnRspErrorHandler;

        public event Action<RspOrderField> OnRtnOrderHandler;

        public event Action<RtnTradeMoneyField> OnRtnTradeMoneyHandler;

        public event Action<RspInputOrderField> OnErrRtnOrderInsertHandler;

        public event Action<RtnErrorConditionalOrderField> OnRtnErrorConditionalOrderHandler;

        public event Action<RspParkedOrderField> OnRspQryParkedOrderHandler;

        public event Action<RspParkedOrderActionField> OnRspQryParkedOrderActionHandler;

        public event Action<RtnOpenCloseTimeField> OnRtnOpenCloseTimeHandler;

        public event Action<RtnMarketOpenCloseTimeField> OnRtnMarketOpenCloseTimeHandler;

        public event Action<RtnCommonOpenCloseTimeField> OnRtnCommonOpenCloseTimeHandler;

        public event Action<RspMoneyRatioField> OnRspMoneyRatioHandler;

        public event Action<RspInstrumentField> OnRspQueryStrategyHandler;

        public event Action<RspStrategyDetail> OnRspStrategyDetailHandler;

        #endregion order

        public event Action OnFrontConnected;

        public event Action<int> OnFrontDisconnected;

        public event Action<int> OnHeartBeatWarning;

        public event Action<RspDepthData> OnDepthMarketData;

        public event Action<RspUserInfo> OnRspUserInfo;

        public event Action<RspUserLogOut> OnRspLogout;

        public event Action<RspErrBase> OnRspError;

        public event Action<RspSubOrUnSubMarketData> OnRspSubOrUnSub;

        public event Action<RspShFilledData> OnRspShFilledData;

        public event Action<RspQryStopSurplusAndLossField> OnRspQryStopSurplusAndLossHandler;

        public event Action<RspRemoveStopSurplusAndLossField> OnRspRemoveStopSurplusAndLossHandler;

        public event Action<RspStopSurplusAndLossOrderInsertField> OnRspStopSurplusAndLossOrderInsertHandler;

        public event Action<RspQryNoticesListField> OnRspQryNoticesListHandler;

        public event Action<RspQryNoticeField> OnRspQryNoticeFieldHandler;

        public event Action<RspErrBase> OnRspUpdateNoticesHandler;

        public event Action<RspCurrencyInfo> OnRspCurrencyHandler;

        public event Action<RspBalanceBillField> OnRspBalanceBill;

        public event Action<RspBalanceBillConfirmField> OnRspBalanceBillConfirm;

        public event Action<RspKickOutField> OnRspKickOutHandler;

        public event Action<RspInvestorPositionDetailField> OnRtnPositionDetailHandler;

        public event Action<RspParkedOrderField> OnRtnConditionOrderHandler;

        public event Action<RspTradingAccountField> OnRtnCurrencyAccountHandler;

        public event Action<RspOrderField> OnRtnOrderHandler_New;

        public event Action<RspQryStopSurplusAndLossField> OnRtnStopSurplusAndLossHandler;

        public event Action<RspTradeHistoryField> OnRspTradeHistoryHandler;

        public event Action<string> OnRtnTradeLogHandler;

        public event Action<RspUserCommodityMarginAndFeeField> OnRspUserCommodityMarginAndFeeHandler;

        public event Action<RspCommodityField> OnRspCommodityHandler;

        public event Action<RspQryInsInfo> OnRspQryInsInfoHandler;

        public event Action<RspCacheVersion> OnRtnCacheVersion;

        public event Action<RspLanguageField> OnRspLanguageHandler;

        #endregion ApiEvent

        #endregion Interactioin: ITradeApi

        #region ctor

        protected override MLTcpClient CurrentTcpClient => TradeClient;

        #endregion ctor

        #region ctor

        #region method

        #region OnConnectAddr

        private const string tradeChannelName = "MLTradeApi";

        protected override string ChannelName => tradeChannelName;

        private string _tradeAddr;

        /// <summary>
        /// 资金账号（Init 传入）
        /// </summary>
        public string AccountDetail { get; private set; }

        private string m_TradingDay;

        protected override ServerAddressItem __GetServer()
        {
            var grpcAddr = string.IsNullOrEmpty(_tradeAddr) ? AppHost.ServerIPCfg?.TradeApiIP : _tradeAddr;
            if (string.IsNullOrEmpty(grpcAddr))
                return null;
            if (m_CurrentAddress != null && m_CurrentAddress.OriginalString == grpcAddr)
                return m_CurrentAddress;

            return new ServerAddressItem(grpcAddr, null);
        }

        public void Init(string accountInfo, string tradeAddr, object obj)
        {
            AccountDetail = accountInfo;
            _tradeAddr = tradeAddr;
#if DEBUG
            if (AccountDetail == "110" || AccountDetail == "113")
                isInsTest = true;
#endif
            this.IsUseUdp = obj as bool? ?? false;
            TradeClient_InitHandler();
        }

        /// <summary>
        /// 创建交易连接，订阅全部应答与推送，开始连接
        /// </summary>
        private void TradeClient_InitHandler(bool connect = true)
        {
            if (TradeClient == null)
            {
                TradeClient = CreateTcpClient();
                SubscribeAll();
                InitHandler();
            }
            if (connect)
                Connect();
        }

        private void SubscribeAll()
        {
            TradeClient.Subscrption<RspOrderAction, MLTradeApi>();
            TradeClient.Subscrption<RspLogin, MLTradeApi>();
            TradeClient.Subscrption<RspPlaceOrder, MLTradeApi>();
            TradeClient.Subscrption<RspPositionDetail, MLTradeApi>();
            TradeClient.Subscrption<RspPositionStatis, MLTradeApi>();
            TradeClient.Subscrption<RspOrder, MLTradeApi>();
            TradeClient.Subscrption<RspTrade, MLTradeApi>();
            TradeClient.Subscrption<RtnTrade, MLTradeApi>();
            TradeClient.Subscrption<RspCurrencyAccount, MLTradeApi>();
            TradeClient.Subscrption<RspContract, MLTradeApi>();
            TradeClient.Subscrption<RspExchange, MLTradeApi>();
            TradeClient.Subscrption<RspCommodity, MLTradeApi>();
            TradeClient.Subscrption<RspQryConditionOrder, MLTradeApi>();
            TradeClient.Subscrption<RspConditionOrderAct, MLTradeApi>();
            TradeClient.Subscrption<RspRemoveConditionOrder, MLTradeApi>();
            TradeClient.Subscrption<RspQryStopSurplusAndLoss, MLTradeApi>();
            TradeClient.Subscrption<RspRemoveStopSurplusAndLoss, MLTradeApi>();
            TradeClient.Subscrption<RspAuthCode, MLTradeApi>();
            TradeClient.Subscrption<RspQryNoticesList, MLTradeApi>();
            TradeClient.Subscrption<RspNotices, MLTradeApi>();
            TradeClient.Subscrption<RspBaseInfo, MLTradeApi>();
            TradeClient.Subscrption<RspCurrency, MLTradeApi>();
            TradeClient.Subscrption<RspBalanceBill, MLTradeApi>();
            TradeClient.Subscrption<RspBalanceBillConfirm, MLTradeApi>();
            TradeClient.Subscrption<RspKickOut, MLTradeApi>();
            TradeClient.Subscrption<RtnPositionDetail, MLTradeApi>();
            TradeClient.Subscrption<RtnConditionOrder, MLTradeApi>();
            TradeClient.Subscrption<RtnCurrencyAccount, MLTradeApi>();
            TradeClient.Subscrption<RtnOrder, MLTradeApi>();
            TradeClient.Subscrption<RtnStopSurplusAndLoss, MLTradeApi>();
            TradeClient.Subscrption<RspStopSurplusAndLossOrderAct, MLTradeApi>();
            TradeClient.Subscrption<RspUserPasswordUpdate, MLTradeApi>();
            TradeClient.Subscrption<RspTradeHistory, MLTradeApi>();
            TradeClient.Subscrption<RspUserCommodityMarginAndFee, MLTradeApi>();
            TradeClient.Subscrption<RspInsInfo, MLTradeApi>();
            TradeClient.Subscrption<RtnCacheVersion, MLTradeApi>();
            TradeClient.Subscrption<RspLoginOut, MLTradeApi>();
            TradeClient.Subscrption<RspLanguage, MLTradeApi>();
        }

        #endregion OnConnectAddr

        #region ClientHanler

        private void TradeClient_OnConnectingFailed(IXROREL.Net.TcpClient.ErrorInfo obj)
        {
            OnRspErrorHandler?.Invoke(new RspErrBase { ErrInfo = new IXROREL.IFutureTrade.Models.RspErrInfo { ErrorID = RspErrBase.cst_ErrorID_ConnectFailed, ErrorMsg = obj.ErrMsg, Exception = obj.Exception } });
        }

        private void TradeClient_OnNetQualityChanged(IXROREL.TcpClient.EnumNetQuality obj)
        {
            OnLinkQualityChanged?.Invoke(new LinkQualityChangedEventArgs(FENDEVEX.Api.NetQualityConverter.ConvertFrom(obj)));
        }

        private void TradeClient_OnOffline(IXROREL.Net.TcpClient.ErrorInfo obj)
        {
            OnOffline?.Invoke(new MyErrorEventArgs(obj.ErrMsg, obj.Exception));
            TryChangeServerWhenOffline();
        }

        protected override bool LogEnalbed()
        {
            return false;
        }

        private void OnFrontConnectedX()
        {
            OnFrontConnectedHandler?.Invoke();
            OnFrontConnected?.Invoke();
        }

        private void Client_OnDisconect()
        {
            OnFrontDisconnectedHandler?.Invoke(-1);
            OnFrontDisconnected?.Invoke(-1);
        }

        private void Client_OnHeartBeating()
        {
            OnHeartBeatWarning?.Invoke(-1);
        }

        private void InitHandler()
        {
            TradeClient.OnError += Client_OnError;
            TradeClient.OnConnectingFailed += TradeClient_OnConnectingFailed;
            TradeClient.OnNetQualityChanged += TradeClient_OnNetQualityChanged;
            TradeClient.OnOffline += TradeClient_OnOffline;

            //链接状态
            TradeClient.OnConnect += OnFrontConnectedX;
            TradeClient.OnDisconect += Client_OnDisconect;
            TradeClient.OnHeartBeating += Client_OnHeartBeating;
        }

        private void Client_OnError(IXROREL.Net.TcpClient.ErrorInfo obj)
        {
            if (obj.ErrorType == LocalError.UserException)
                OnRtnTradeLogHandler?.Invoke(obj.ErrMsg);
        }

        #endregion ClientHanler

        #endregion method

        #endregion ctor

        #region method

        #region login

        private string GetReqSource()
        {
            return reqSource ?? "PC";
        }

        /// <summary>
        /// 请求获取授权码
        /// </summary>
        /// <param name="ReqID"></param>
        /// <returns></returns>
        public int ReqAuthCodeM(int ReqID = 0)
        {
            var _Req = new ReqAuthCode()
            {
                RequestID = ReqID,
                UserID = TradeUserID,
            };
            return TradeClient.SendMessage<ReqAuthCode>(_Req);
        }

        public void Handle(RspAuthCode @event)
        {
            if (IsDestroy)
                return;
            if (!string.IsNullOrEmpty(@event.TradingDay))
                m_TradingDay = @event.TradingDay;

            OnRspInsAuthHandler?.Invoke(MLFieldConverter.ToRsp<RspAuthCodeInfo>(@event, @event.BaseInfo));
        }

        public int ReqQryInsInfo(ReqInsInfoField req, int requestID)
        {
            var pck = new ReqInsInfo
            {
                RequestID = requestID,
                GroupName = req.GroupName,
                InsPropType = (InsPropType)(int)req.InsPropType,
            };
            return TradeClient.SendMessage<ReqInsInfo>(pck);
        }

        public void Handle(RspInsInfo @event)
        {
            if (IsDestroy)
                return;
            OnRspQryInsInfoHandler?.Invoke(MLFieldConverter.ToRsp<RspQryInsInfo>(@event, @event.BaseInfo));
        }

        public int ReqUserLogin(ReqUserLoginField pReqUserLoginField, int nRequestID = 0)
        {
            CurUserName = pReqUserLoginField.UserID;
            var pck = new ReqLogin
            {
                RequestID = nRequestID,
                UserID = pReqUserLoginField.UserID,
                UserName = pReqUserLoginField.UserID,
                Password = pReqUserLoginField.Password,
                MacAddress = pReqUserLoginField.MacAddress,
                CLientType = (MLClientType)(int)pReqUserLoginField.CLientType,
                ReqSource = GetReqSource(),
                DeviceID = pReqUserLoginField.MacAddress,
            };
            return TradeClient.SendMessage<ReqLogin>(pck);
        }

        public void Handle(RspLogin @event)
        {
            if (IsDestroy)
                return;
            var field = MLFieldConverter.ToRsp<RspUserLoginField>(@event, @event.BaseInfo);
            if (field.ErrInfo.ErrorID == (int)GlobalErrorCode.ML_TRADEFRONT_NEEDMODIFYPWD)
                field.NeedModifyPwd = true;

            if (field.ErrInfo.ErrorID == 0 || field.NeedModifyPwd)
            {
                TradeUserID = @event.UserID;
                CurUserName = @event.UserName;
                if (!string.IsNullOrEmpty(@event.TradingDay))
                    m_TradingDay = @event.TradingDay;
            }
            OnRspUserLoginHandler?.Invoke(field);
        }

        public int ReqUserLogout(ReqUserLogoutField pUserLogout, int nRequestID = 0)
        {
            var pck = new ReqLoginOut
            {
                RequestID = nRequestID,
            };

            return TradeClient.SendMessage<ReqLoginOut>(pck);
        }

        public void Handle(RspLoginOut @event)
        {
            if (IsDestroy)
                return;
            var field = MLFieldConverter.ToRsp<RspUserLogoutField>(@event, @event.BaseInfo);
            field.UserID = @event.UserID ?? TradeUserID;
            OnRspUserLogoutHandler?.Invoke(field);
            TradeUserID = null;
        }

        public int ReqUserPasswordUpdate(ReqUserPasswordUpdateField pUserPasswordUpdate, int nRequestID = 0)
        {
            var pck = new ReqUserPasswordUpdate
            {
                OldPassword = pUserPasswordUpdate.OldPassword,
                NewPassword = pUserPasswordUpdate.NewPassword,
                RequestID = nRequestID,
            };
            return TradeClient.SendMessage<ReqUserPasswordUpdate>(pck);
        }

        public void Handle(RspUserPasswordUpdate @event)
        {
            if (IsDestroy)
                return;
            var field = MLFieldConverter.ToRsp<RspUserPasswordUpdateField>(@event, @event.BaseInfo);
            field.UserID = TradeUserID;
            OnRspUserPasswordUpdateHandler?.Invoke(field);
        }

        #endregion login

        #region trade

        public int ReqOrderAction(ReqOrderActionField pInputOrderAction, int nRequestID = 0)
        {
            var pck = new ReqOrderAction
            {
                RequestID = nRequestID,
                LocalOrderNo = pInputOrderAction.OrderRef,
                ActionFlag = pInputOrderAction.ActionFlag == E.CTPActionFlagType.Modify ? MLOrderActType.ML_ORDER_MODIFY : MLOrderActType.ML_ORDER_DELETE,
                LimitPrice = pInputOrderAction.LimitPrice,
                VolumeChange = pInputOrderAction.VolumeChange,
                UserID = pInputOrderAction.UserID ?? TradeUserID,
            };

            return TradeClient.SendMessage<ReqOrderAction>(pck);
        }

        public void Handle(RspOrderAction @event)
        {
            if (IsDestroy)
                return;

            var field = MLFieldConverter.ToRsp<RspInputOrderActionField>(@event, @event.BaseInfo);
            field.RequestID = field.RequestId;
            field.InvestorID = @event.UserAccountNo;
            field.OrderRef = @event.LocalOrderNo;
            field.OrderSysID = @event.ServiceOrderNo;
            field.ExchangeID = @event.ExchangeNo;
            field.InstrumentID = @event.ContractNo;
            field.ActionFlag = @event.ActionFlag == MLOrderActType.ML_ORDER_MODIFY ? E.CTPActionFlagType.Modify : E.CTPActionFlagType.Delete;
            field.TimeCondition = ToLocal(@event.TimeCondition);
            field.OrderPriceType = ToLocal(@event.OrderType);
            field.OrderVolume = @event.Volume;
            MLFieldConverter.SplitDateTime(@event.ActionDateTime, out field.ActionDate, out field.ActionTime);
            OnRspOrderActionHandler?.Invoke(field);
        }

        public int ReqOrderInsert(ReqInputOrderField pInputOrder, int nRequestID = 0)
        {
            var pck = new ReqPlaceOrder()
            {
                RequestID = nRequestID,
                UserID = pInputOrder.UserID ?? TradeUserID,
                UserAccountNo = pInputOrder.InvestorID,
                ExchangeNo = pInputOrder.ExchangeID,
                CommodityNo = pInputOrder.ProductID,
                ContractNo = pInputOrder.InstrumentID,
                OrderType = ToServer(pInputOrder.OrderPriceType),
                Direction = (MLSideType)(int)pInputOrder.Direction,
                LimitPrice = pInputOrder.LimitPrice,
                Volume = pInputOrder.VolumeTotalOriginal,
                TimeCondition = ToServer(pInputOrder.TimeCondition),
                ExpireDateTime = pInputOrder.GTDDate,
                LocalPositionNo = pInputOrder.LocalPositionNo,
                LockPositionType = (MLLockPositionType)(int)pInputOrder.LockPositionType,
                PositionEffectType = (MLPositionEffectType)(int)pInputOrder.PositionEffectType,
                HasSetStopSurplusAndLoss = pInputOrder.HasSetStopSurplusAndLoss,
                StopSurplusPoints = pInputOrder.StopSurplusPoints,
                StopLossPoints = pInputOrder.StopLossPoints,
                ClientOrderNo = pInputOrder.OrderRef,
                CoverPositionType = (MLCoverPositionType)(int)pInputOrder.CoverPositionType,
                CoverPositionPriorityType = (MLCoverPositionPriorityType)(int)pInputOrder.CoverPositionPriorityType,
            };

            return TradeClient.SendMessage<ReqPlaceOrder>(pck);
        }

        public void Handle(RspPlaceOrder @event)
        {
            if (IsDestroy)
                return;

            var field = MLFieldConverter.ToRsp<RspInputOrderField>(@event, @event.BaseInfo);
            field.ExchangeID = @event.ExchangeNo;
            field.InvestorID = @event.UserAccountNo;
            field.InstrumentID = @event.ContractNo;
            field.OrderRef = @event.LocalOrderNo;
            field.OrderLocalID = @event.LocalOrderNo;
            field.OrderPriceType = ToLocal(@event.OrderType);
            field.TimeCondition = ToLocal(@event.TimeCondition);
            field.VolumeTotalOriginal = @event.Volume;

            if (field.ErrInfo.ErrorID == 0)
                OnRspOrderInsertHandler?.Invoke(field);
            else
                OnErrRtnOrderInsertHandler?.Invoke(field);
        }

        public int ReqQryExchange(ReqQryExchangeField pQryExchange, int nRequestID = 0)
        {
            var pck = new ReqQryExchange
            {
                RequestID = nRequestID,
                ExchangeNo = pQryExchange?.ExchangeID,
            };

            return TradeClient.SendMessage<ReqQryExchange>(pck);
        }

        public void Handle(RspExchange @event)
        {
            if (IsDestroy)
                return;
            var field = MLFieldConverter.ToRsp<RspExchangeField>(@event, @event.BaseInfo);
            field.ExchangeID = @event.ExchangeNo;
            OnRspQryExchangeHandler?.Invoke(field);
        }

        public int ReqQryCommodity(ReqQryCommodityField pQryCommodity, int nRequestID = 0)
        {
            var pck = new ReqQryCommodity
            {
                RequestID = nRequestID,
                ExchangeNo = pQryCommodity?.ExchangeID,
                CommodityNo = pQryCommodity?.ProductID,
            };

            return TradeClient.SendMessage<ReqQryCommodity>(pck);
        }

        /// <summary>
        /// 已收到的品种（合约应答不带合约乘数、最小变动价位等品种属性）
        /// </summary>
        private readonly Dictionary<string, RspCommodity> m_Commodities = new Dictionary<string, RspCommodity>();

        public void Handle(RspCommodity @event)
        {
            if (IsDestroy)
                return;
            lock (m_Commodities)
                m_Commodities[@event.ExchangeNo + "|" + @event.CommodityNo] = @event;
            OnRspCommodityHandler?.Invoke(MLFieldConverter.ToRsp<RspCommodityField>(@event, @event.BaseInfo));
        }

        public int ReqQryInstrument(ReqQryInstrumentField pQryInstrument, int nRequestID = 0)
        {
            var pck = new ReqQryContract
            {
                RequestID = nRequestID,
                ExchangeNo = pQryInstrument?.ExchangeID,
                CommodityNo = pQryInstrument?.ProductID,
                ContractNo = pQryInstrument?.InstrumentID,
            };

            return TradeClient.SendMessage<ReqQryContract>(pck);
        }

        public void Handle(RspContract @event)
        {
            if (IsDestroy)
                return;

            var instr = Convert(@event);
            OnRspQryInstrumentHandler?.Invoke(instr);
        }

        private RspInstrumentField Convert(RspContract @event)
        {
            var instr = MLFieldConverter.ToRsp<RspInstrumentField>(@event, @event.BaseInfo);
            instr.ExchangeID = @event.ExchangeNo;
            instr.ProductID = @event.CommodityNo;
            instr.InstrumentID = @event.ContractNo;
            instr.OriginalInstrumentID = @event.ContractNo;
            instr.InstrumentName = @event.ContractName;
            instr.MarginValue = @event.UserBasicMargin;
            instr.FreeValue = @event.UserTradeFee;
            instr.EndTradeDate = @event.LastTradingDate;
            instr.StartDelivDate = @event.DeliveryDate;
            instr.IsTrading = true;
            RspCommodity commodity;
            lock (m_Commodities)
                m_Commodities.TryGetValue(@event.ExchangeNo + "|" + @event.CommodityNo, out commodity);
            if (commodity != null)
            {
                instr.ProductName = commodity.CommodityName;
                instr.CurrencyNo = commodity.TradeCurrency;
                instr.VolumeMultiple = commodity.ContractSize;
                instr.PriceTick = commodity.CommodityTickSize;
                instr.MarketDot = commodity.MarketDot;
            }
            return instr;
        }

        public int ReqQryInvestorPosition(ReqQryInvestorPositionField pQryInvestorPosition, int nRequestID = 0)
        {
            var pck = new ReqQryPositionStatis
            {
                RequestID = nRequestID,
                UserID = pQryInvestorPosition?.UserID ?? TradeUserID,
                UserAccountNo = pQryInvestorPosition?.InvestorID,
            };
            return TradeClient.SendMessage<ReqQryPositionStatis>(pck);
        }

        public void Handle(RspPositionStatis @event)
        {
            if (IsDestroy)
                return;
            var pos = MLFieldConverter.ToRsp<RspInvestorPositionField>(@event, @event.BaseInfo);
            pos.ExchangeID = @event.ExchangeNo;
            pos.InstrumentID = @event.ContractNo;
            pos.InvestorID = @event.UserAccountNo;
            OnRspQryInvestorPositionHandler?.Invoke(pos);
        }

        public int ReqQryInvestorPositionDetail(ReqQryInvestorPositionDetailField pQryInvestorPositionDetail, int nRequestID = 0)
        {
            var pck = new ReqQryPositionDetail
            {
                RequestID = nRequestID,
                UserID = pQryInvestorPositionDetail?.UserID ?? TradeUserID,
                UserAccountNo = pQryInvestorPositionDetail?.InvestorID,
            };
            return TradeClient.SendMessage<ReqQryPositionDetail>(pck);
        }

        public void Handle(RspPositionDetail @event)
        {
            if (IsDestroy)
                return;
            var pos = Convert2PositionDetail(@event, @event.BaseInfo);
            OnRspQryInvestorPositionDetailHandler?.Invoke(pos);
        }

        public void Handle(RtnPositionDetail @event)
        {
            if (IsDestroy)
                return;
            var pos = Convert2PositionDetail(@event, @event.BaseInfo);
            OnRtnPositionDetailHandler?.Invoke(pos);
        }

        /// <summary>
        /// 持仓明细（RspPositionDetail / RtnPositionDetail 同名字段）
        /// </summary>
        private static RspInvestorPositionDetailField Convert2PositionDetail(dynamic @event, RspBaseInfo baseInfo)
        {
            var pos = MLFieldConverter.ToRsp<RspInvestorPositionDetailField>((object)@event, baseInfo);
            pos.InstrumentID = @event.ContractNo;
            pos.ExchangeID = @event.ExchangeNo;
            pos.OpenDate = @event.PositionDateTime;
            pos.OpenPrice = @event.Price;
            pos.UserID = @event.UserId;
            pos.InvestorID = @event.UserAccountNo;
            pos.TradeID = @event.LocalPositionNo;
            pos.FrozenVol = @event.FreezeVolume;
            return pos;
        }

        public int ReqQryOrder(ReqQryOrderField pQryOrder, int nRequestID = 0)
        {
            var pck = new ReqQryOrder
            {
                RequestID = nRequestID,
                UserID = pQryOrder?.UserID ?? TradeUserID,
                UserAccountNo = pQryOrder?.InvestorID,
            };

            return TradeClient.SendMessage<ReqQryOrder>(pck);
        }

        public void Handle(RspOrder @event)
        {
            if (IsDestroy)
                return;
            OnRspQryOrderHandler?.Invoke(Convert2OrderField(@event, @event.BaseInfo));
        }

        public void Handle(RtnOrder @event)
        {
            if (IsDestroy)
                return;
            var order = Convert2OrderField(@event, @event.BaseInfo);
            OnRtnOrderHandler?.Invoke(order);
            OnRtnOrderHandler_New?.Invoke(order);
        }

        /// <summary>
        /// 委托（RspOrder / RtnOrder 同名字段）
        /// </summary>
        private static RspOrderField Convert2OrderField(dynamic @event, RspBaseInfo baseInfo)
        {
            var order = MLFieldConverter.ToRsp<RspOrderField>((object)@event, baseInfo);
            order.RequestID = order.RequestId;
            order.InvestorID = @event.UserAccountNo;
            order.InstrumentID = @event.ContractNo;
            order.OrderRef = @event.LocalOrderNo;
            order.OrderLocalID = @event.LocalOrderNo;
            order.OrderSysID = @event.ServiceOrderNo;
            order.ExchangeID = @event.ExchangeNo;
            order.OrderPriceType = ToLocal((MLOrderType)@event.OrderType);
            order.TimeCondition = ToLocal((MLTimeInForceType)@event.TimeCondition);
            order.VolumeTotalOriginal = @event.Volume;
            order.OrderSubmitStatus = ToLocal((MLOrderStateType)@event.OrderState, (int)@event.VolumeTraded);
            order.OrderType = ToLocal((MLOrderSourceType)@event.OrderSourceType);
            order.Commission = ((double)@event.Commission).ToString(CultureInfo.InvariantCulture);
            MLFieldConverter.SplitDateTime((string)@event.InsertDateTime, out order.InsertDate, out order.InsertTime);
            order.TradingDay = order.InsertDate;
            return order;
        }

        public int ReqQryTrade(ReqQryTradeField pQryTrade, int nRequestID = 0)
        {
            var pck = new ReqQryTrade
            {
                RequestID = nRequestID,
                UserID = pQryTrade?.UserID ?? TradeUserID,
                UserAccountNo = pQryTrade?.InvestorID,
            };

            return TradeClient.SendMessage<ReqQryTrade>(pck);
        }

        public void Handle(RspTrade @event)
        {
            if (IsDestroy)
                return;
            OnRspQryTradeHandler?.Invoke(Convert2TradeField(@event, @event.BaseInfo));
        }

        public void Handle(RtnTrade @event)
        {
            if (IsDestroy)
                return;
            OnRtnTradeHandler?.Invoke(Convert2TradeField(@event, @event.BaseInfo));
        }

        /// <summary>
        /// 成交（RspTrade / RtnTrade 同名字段）
        /// </summary>
        private static RspTradeField Convert2TradeField(dynamic @event, RspBaseInfo baseInfo)
        {
            var trade = MLFieldConverter.ToRsp<RspTradeField>((object)@event, baseInfo);
            trade.InvestorID = @event.UserAccountNo;
            trade.InstrumentID = @event.ContractNo;
            trade.OrderRef = @event.LocalOrderNo;
            trade.OrderLocalID = @event.LocalOrderNo;
            trade.UserID = @event.UserId;
            trade.ExchangeID = @event.ExchangeNo;
            trade.TradeID = @event.LocalMatchNo;
            trade.OrderSysID = @event.ServiceMatchNo;
            trade.CloseCount = (@event as RspTrade)?.CloseVolume ?? 0;
            trade.PriceFree = @event.Commission;
            var effect = (MLPositionEffectType)@event.PositionEffect;
            trade.OffsetFlag = effect == MLPositionEffectType.ML_PositionEffect_OPEN ? E.CTPOffsetFlagType.Open
                : effect == MLPositionEffectType.ML_PositionEffect_COVER_TODAY ? E.CTPOffsetFlagType.CloseToday : E.CTPOffsetFlagType.Close;
            MLFieldConverter.SplitDateTime((string)@event.TradeDateTime, out string tradeDate, out string tradeTime);
            trade.TradeDate = tradeDate;
            trade.TradeTime = tradeTime;
            return trade;
        }

        public int ReqQryTradingAccount(ReqQryTradingAccountField pQryTradingAccount, int nRequestID = 0)
        {
            var pck = new ReqQryCurrencyAccount
            {
                RequestID = nRequestID,
                UserID = pQryTradingAccount?.UserID ?? TradeUserID,
                UserAccountNo = pQryTradingAccount?.InvestorID,
            };
            return TradeClient.SendMessage<ReqQryCurrencyAccount>(pck);
        }

        public void Handle(RspCurrencyAccount @event)
        {
            if (IsDestroy)
                return;
            OnRspQryTradingAccountHandler?.Invoke(Convert2RspTradingAccountField(@event, @event.BaseInfo));
        }

        public void Handle(RtnCurrencyAccount @event)
        {
            if (IsDestroy)
                return;
            OnRtnCurrencyAccountHandler?.Invoke(Convert2RspTradingAccountField(@event, @event.BaseInfo));
        }

        /// <summary>
        /// 资金（RspCurrencyAccount / RtnCurrencyAccount 同名字段）
        /// </summary>
        private static RspTradingAccountField Convert2RspTradingAccountField(dynamic @event, RspBaseInfo baseInfo)
        {
            var account = MLFieldConverter.ToRsp<RspTradingAccountField>((object)@event, baseInfo);
            account.UserID = @event.UserId;
            account.AccountID = @event.AccountNo;
            return account;
        }

        /// <summary>
        /// 出入金流水：服务端没有此查询
        /// </summary>
        public int ReqQryTransferSerial(ReqQryTransferSerialField pQryTransferSerial, int nRequestID = 0)
        {
            return -1;
        }

        /// <summary>
        /// 交易时间、资金比例、套利策略：服务端没有这些查询（合约的交易时间在 RspInstrumentField.AllowTradeTime）
        /// </summary>
        public int ReqQueryCommonOpenCloseTime(ReqCommonOpenCloseTimeField comTime, int nRequestID)
        {
            return -1;
        }

        public int ReqQueryMarketOpenCloseTime(ReqMarketOpenCloseTimeField OpenCloseTime, int nRequestID)
        {
            return -1;
        }

        public int ReqQueryMoneyRatio(ReqMoneyRatioField reqRation, int nRequestID)
        {
            return -1;
        }

        public int ReqQueryOpenCloseTime(ReqOpenCloseTimeField OpenCloseTime, int nRequestID)
        {
            return -1;
        }

        public int ReqQueryStrategy(ReqQryInstrumentField pQryInstrument, int nRequestID)
        {
            return -1;
        }

        public int ReqQueryStrategyDetail(ReqQryInstrumentField pQryInstrument, int nRequestID)
        {
            return -1;
        }

        #endregion trade

        private ReqUserLoginField _reqUserLoginField = new ReqUserLoginField();

        public ReqUserLoginField reqUserLoginField { get => _reqUserLoginField; set => _reqUserLoginField = value; }

        #region 策略

        /// <summary>
        /// 条件单（新增/修改），应答 RspConditionOrderAct
        /// </summary>
        public int ReqParkedOrderInsert(ReqParkedOrderField pParkedOrder, int nRequestID)
        {
            var req = MLFieldConverter.To<ReqConditionOrderAct>(pParkedOrder);
            req.RequestID = nRequestID;
            req.UserID = pParkedOrder.UserID ?? TradeUserID;

            return TradeClient.SendMessage<ReqConditionOrderAct>(req);
        }

        public void Handle(RspConditionOrderAct @event)
        {
            if (IsDestroy)
                return;
            OnRspParkedOrderInsertHandler?.Invoke(Convert2ParkedOrderField(@event, @event.BaseInfo));
        }

        public int ReqRemoveParkedOrder(ReqRemoveParkedOrderField pRemoveParkedOrder, int nRequestID)
        {
            var req = new ReqRemoveConditionOrder
            {
                RequestID = nRequestID,
                UserID = TradeUserID,
                UserAccountNo = pRemoveParkedOrder.InvestorID,
                ConditionOrderID = pRemoveParkedOrder.ParkedOrderID,
            };

            return TradeClient.SendMessage<ReqRemoveConditionOrder>(req);
        }

        public void Handle(RspRemoveConditionOrder @event)
        {
            if (IsDestroy)
                return;
            var field = MLFieldConverter.ToRsp<RspRemoveParkedOrderField>(@event, @event.BaseInfo);
            field.InvestorID = @event.UserAccountNo;
            field.ParkedOrderID = @event.ConditionOrderID;
            OnRspRemoveParkedOrderHandler?.Invoke(field);
        }

        public int ReqQryParkedOrder(ReqQryParkedOrderField pQryParkedOrder, int nRequestID = 0)
        {
            var req = new ReqQryConditionOrder
            {
                RequestID = nRequestID,
                UserID = TradeUserID,
                UserAccountNo = pQryParkedOrder?.InvestorID,
            };

            return TradeClient.SendMessage<ReqQryConditionOrder>(req);
        }

        public void Handle(RspQryConditionOrder @event)
        {
            if (IsDestroy)
                return;
            OnRspQryParkedOrderHandler?.Invoke(Convert2ParkedOrderField(@event, @event.BaseInfo));
        }

        public void Handle(RtnConditionOrder @event)
        {
            if (IsDestroy)
                return;
            OnRtnConditionOrderHandler?.Invoke(Convert2ParkedOrderField(@event, @event.BaseInfo));
        }

        /// <summary>
        /// 条件单（RspConditionOrderAct / RspQryConditionOrder / RtnConditionOrder 同名字段）
        /// </summary>
        private static RspParkedOrderField Convert2ParkedOrderField(dynamic @event, RspBaseInfo baseInfo)
        {
            var field = MLFieldConverter.ToRsp<RspParkedOrderField>((object)@event, baseInfo);
            field.RequestID = field.RequestId;
            field.InvestorID = @event.UserAccountNo;
            field.InstrumentID = @event.ContractNo;
            field.ExchangeID = @event.ExchangeNo;
            field.ParkedOrderID = @event.ConditionOrderID;
            field.Status = (E.CTPParkedOrderStatusType)(int)@event.ConditionStatus;
            field.OrderPriceType = ToLocal((MLOrderType)@event.OrderType);
            field.ContingentCondition = (E.CTPContingentConditionType)Enum.Parse(typeof(E.CTPContingentConditionType), ((MLTriggerConditionType)@event.TriggerCondition).ToString());
            field.TimeCondition = ToLocal((MLTimeInForceType)@event.TimeCondition);
            field.VolumeTotalOriginal = @event.Volume;
            field.ErrorID = field.ErrInfo.ErrorID;
            field.ErrorMsg = field.ErrInfo.ErrorMsg;
            return field;
        }

        /// <summary>
        /// 止盈止损单（新增/修改），应答 RspStopSurplusAndLossOrderAct
        /// </summary>
        public int ReqStopSurplusAndLossInsert(ReqStopSurplusAndLossOrderInsertField reqStopSurplusAndLossOrderInsertField, int nRequsetID)
        {
            var req = MLFieldConverter.To<ReqStopSurplusAndLossOrderAct>(reqStopSurplusAndLossOrderInsertField);
            req.RequestID = nRequsetID;
            req.StopSurplusAndLossID = reqStopSurplusAndLossOrderInsertField.ID;
            req.UserID = reqStopSurplusAndLossOrderInsertField.UserID ?? TradeUserID;

            return TradeClient.SendMessage<ReqStopSurplusAndLossOrderAct>(req);
        }

        public void Handle(RspStopSurplusAndLossOrderAct @event)
        {
            if (IsDestroy)
                return;
            OnRspStopSurplusAndLossOrderInsertHandler?.Invoke(MLFieldConverter.ToRsp<RspStopSurplusAndLossOrderInsertField>(@event, @event.BaseInfo));
        }

        public int ReqRemoveStopSurplusAndLoss(ReqRemoveStopSurplusAndLossField reqRemoveStopSurplusAndLossField, int nRequsetID)
        {
            var req = MLFieldConverter.To<ReqRemoveStopSurplusAndLoss>(reqRemoveStopSurplusAndLossField);
            req.RequestID = nRequsetID;
            return TradeClient.SendMessage<ReqRemoveStopSurplusAndLoss>(req);
        }

        public void Handle(RspRemoveStopSurplusAndLoss @event)
        {
            if (IsDestroy)
                return;
            OnRspRemoveStopSurplusAndLossHandler?.Invoke(MLFieldConverter.ToRsp<RspRemoveStopSurplusAndLossField>(@event, @event.BaseInfo));
        }

        public int ReqQryStopSurplusAndLoss(ReqQryStopSurplusAndLossField reqQryStopSurplusAndLossField, int nRequsetID)
        {
            var req = MLFieldConverter.To<ReqQryStopSurplusAndLoss>(reqQryStopSurplusAndLossField);
            req.RequestID = nRequsetID;
            return TradeClient.SendMessage<ReqQryStopSurplusAndLoss>(req);
        }

        public void Handle(RspQryStopSurplusAndLoss @event)
        {
            if (IsDestroy)
                return;
            OnRspQryStopSurplusAndLossHandler?.Invoke(MLFieldConverter.ToRsp<RspQryStopSurplusAndLossField>(@event, @event.BaseInfo));
        }

        public void Handle(RtnStopSurplusAndLoss @event)
        {
            if (IsDestroy)
                return;
            OnRtnStopSurplusAndLossHandler?.Invoke(MLFieldConverter.ToRsp<RspQryStopSurplusAndLossField>(@event, @event.BaseInfo));
        }

        #endregion 策略

        #region 暂没需求

        public int ReqQryNotice(ReqQryNoticeField reqQryNoticeField, int nRequestID = 0)
        {
            var reqQryNotice = MLFieldConverter.To<ReqQryNoticesList>(reqQryNoticeField);
            reqQryNotice.RequestID = nRequestID != 0 ? nRequestID : reqQryNoticeField.RequestID;
            reqQryNotice.NoticeType = (int)reqQryNoticeField.NoticeType;
            return TradeClient.SendMessage<ReqQryNoticesList>(reqQryNotice);
        }

        public void Handle(RspQryNoticesList @event)
        {
            if (IsDestroy)
                return;
            var field = MLFieldConverter.ToRsp<RspQryNoticesListField>(@event, @event.BaseInfo);
            field.RspNotices = @event.Notices.Select(Convert2NoticeField).ToList();
            OnRspQryNoticesListHandler?.Invoke(field);
        }

        public void Handle(RspNotices @event)
        {
            if (IsDestroy)
                return;
            OnRspQryNoticeFieldHandler?.Invoke(Convert2NoticeField(@event));
        }

        private static RspQryNoticeField Convert2NoticeField(RspNotices notice)
        {
            var field = MLFieldConverter.ToRsp<RspQryNoticeField>(notice, notice.BaseInfo);
            field.ID = notice.Id;
            return field;
        }

        public int ReqUpdateNotices(ReqUpdateNoticesField reqQryNoticeField, int nRequestID)
        {
            var reqUpdateNotices = new ReqUpdateNotices()
            {
                RequestID = nRequestID != 0 ? nRequestID : reqQryNoticeField.RequestID,
                Oper = reqQryNoticeField.Oper,
                Ids = reqQryNoticeField.IDs,
                UserCode = reqQryNoticeField.UserCode,
            };
            return TradeClient.SendMessage<ReqUpdateNotices>(reqUpdateNotices);
        }

        /// <summary>
        /// 只有应答头的应答（更新公告）
        /// </summary>
        public void Handle(RspBaseInfo @event)
        {
            if (IsDestroy)
                return;
            OnRspUpdateNoticesHandler?.Invoke(MLFieldConverter.Fill(new RspErrBase(), @event));
        }

        public int ReqQryCurrency(int nRequestID)
        {
            var req = new ReqQryCurrency()
            {
                RequestID = nRequestID
            };
            return TradeClient.SendMessage<ReqQryCurrency>(req);
        }

        public void Handle(RspCurrency @event)
        {
            if (IsDestroy)
                return;
            OnRspCurrencyHandler?.Invoke(MLFieldConverter.ToRsp<RspCurrencyInfo>(@event, @event.BaseInfo));
        }

        public int ReqQryBalanceBill(int requestID)
        {
            var req = new ReqQryBalanceBill()
            {
                RequestID = requestID
            };
            return TradeClient.SendMessage<ReqQryBalanceBill>(req);
        }

        public void Handle(RspBalanceBill @event)
        {
            if (IsDestroy)
                return;
            var field = MLFieldConverter.ToRsp<RspBalanceBillField>(@event, @event.BaseInfo);
            field.UserID = TradeUserID;
            field.UserAccounts = @event.UserAccounts.Select(a => Convert2RspTradingAccountField(a, a.BaseInfo)).ToList();
            field.Trades = @event.Trades.Select(t => Convert2TradeField(t, t.BaseInfo)).ToList();
            field.CloseTrades = field.Trades.Where(t => t.OffsetFlag != E.CTPOffsetFlagType.Open).ToList();
            field.PositionDetails = @event.PositionDetails.Select(p => Convert2PositionDetail(p, p.BaseInfo)).ToList();
            field.PositionStatis = @event.PositionStatis.Select(p => MLFieldConverter.ToRsp<RspPositionStatisField>(p, p.BaseInfo)).ToList();
            OnRspBalanceBill?.Invoke(field);
        }

        public int ReqBalanceBillConfirm(ReqBalanceBillConfirmField reqBalanceBillConfirmField, int requestID)
        {
            var req = new ReqBalanceBillConfirm()
            {
                RequestID = requestID,
                BalanceBillNo = reqBalanceBillConfirmField.BalanceBillNo,
            };
            return TradeClient.SendMessage<ReqBalanceBillConfirm>(req);
        }

        public void Handle(RspBalanceBillConfirm @event)
        {
            if (IsDestroy)
                return;
            OnRspBalanceBillConfirm?.Invoke(MLFieldConverter.ToRsp<RspBalanceBillConfirmField>(@event, @event.BaseInfo));
        }

        public void Handle(RspKickOut @event)
        {
            OnRspKickOutHandler?.Invoke(MLFieldConverter.ToRsp<RspKickOutField>(@event, @event.BaseInfo));
        }

        public int ReqQryBalanceBillHistory(ReqBalanceBillConfirmField reqBalanceBillConfirmField, int requestID)
        {
            var req = new ReqQryBalanceBillHistory()
            {
                RequestID = requestID,
                TradeDateTime = reqBalanceBillConfirmField.time
            };
            return TradeClient.SendMessage<ReqQryBalanceBillHistory>(req);
        }

        public int ReqQryTradeHistory(ReqQryTradeHistoryField reqQryTradeHistoryField, int requestID)
        {
            var req = MLFieldConverter.To<ReqQryTradeHistory>(reqQryTradeHistoryField);
            req.RequestID = requestID;
            return TradeClient.SendMessage<ReqQryTradeHistory>(req);
        }

        public void Handle(RspTradeHistory @event)
        {
            if (IsDestroy)
                return;
            var msg = MLFieldConverter.ToRsp<RspTradeHistoryField>(@event, @event.BaseInfo);
            msg.Trades = @event.Trades.Select(t => Convert2TradeField(t, t.BaseInfo)).ToList();
            OnRspTradeHistoryHandler?.Invoke(msg);
        }

        private void WriteTradeLog(string opType, string LogContent)
        {
            if (string.IsNullOrWhiteSpace(LogPath))
            {
                return;
            }
            var path = string.Format("{0}\\{1}_{2:yyyyMMdd}.log", LogPath, opType, DateTime.Now);
            new FileInfo(path).Directory.Create();
            var file = File.AppendText(path);
            file.Write(LogContent);
            file.Flush();
            file.Dispose();
        }

        public int ReqQryUserMarginAndFee(ReqQryUserMarginAndFeeField reqQryUserMarginAndFeeField, int requestID)
        {
            var req = MLFieldConverter.To<ReqQryUserMarginAndFee>(reqQryUserMarginAndFeeField);
            req.RequestID = requestID;
            return TradeClient.SendMessage<ReqQryUserMarginAndFee>(req);
        }

        public void Handle(RspUserCommodityMarginAndFee @event)
        {
            if (IsDestroy)
                return;
            OnRspUserCommodityMarginAndFeeHandler?.Invoke(MLFieldConverter.ToRsp<RspUserCommodityMarginAndFeeField>(@event, @event.BaseInfo));
        }

        public void Handle(RtnCacheVersion @event)
        {
            if (IsDestroy)
                return;
            OnRtnCacheVersion?.Invoke(MLFieldConverter.ToRsp<RspCacheVersion>(@event, @event.BaseInfo));
        }

        public int ReqQryLanguage(ReqQryLanguageField reqQryLanguageField, int ReqId)
        {
            var req = new ReqQryLanguage()
            {
                RequestID = ReqId,
                UserID = reqQryLanguageField.UserID,
            };
            return TradeClient.SendMessage<ReqQryLanguage>(req);
        }

        public void Handle(RspLanguage @event)
        {
            if (IsDestroy)
                return;
            var field = MLFieldConverter.ToRsp<RspLanguageField>(@event, @event.BaseInfo);
            // A query made through an InvokeContext gets its rows there.
            ApiHost.ApiRspService.TrySend(field, out _);
            OnRspLanguageHandler?.Invoke(field);
        }

        #endregion 暂没需求

        #region 枚举转换

        private static E.CTPEntrustPriceType ToLocal(MLOrderType type)
        {
            switch (type)
            {
                case MLOrderType.ML_ORDER_TYPE_MARKET: return E.CTPEntrustPriceType.AnyPrice;
                case MLOrderType.ML_ORDER_TYPE_STOP_MARKET: return E.CTPEntrustPriceType.LastPrice;
                case MLOrderType.ML_ORDER_TYPE_STOP_LIMIT: return E.CTPEntrustPriceType.BestPrice;
                default: return E.CTPEntrustPriceType.LimitPrice;
            }
        }

        private static MLOrderType ToServer(E.CTPEntrustPriceType type)
        {
            switch (type)
            {
                case E.CTPEntrustPriceType.AnyPrice: return MLOrderType.ML_ORDER_TYPE_MARKET;
                case E.CTPEntrustPriceType.LastPrice: return MLOrderType.ML_ORDER_TYPE_STOP_MARKET;
                case E.CTPEntrustPriceType.BestPrice: return MLOrderType.ML_ORDER_TYPE_STOP_LIMIT;
                default: return MLOrderType.ML_ORDER_TYPE_LIMIT;
            }
        }

        private static E.IxvaLorTimeConditionType ToLocal(MLTimeInForceType type)
        {
            switch (type)
            {
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTC: return E.IxvaLorTimeConditionType.GTC;
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTD: return E.IxvaLorTimeConditionType.GTD;
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_FAK: return E.IxvaLorTimeConditionType.IOC;
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_FOK: return E.IxvaLorTimeConditionType.FOK;
                default: return E.IxvaLorTimeConditionType.DAY;
            }
        }

        private static MLTimeInForceType ToServer(E.IxvaLorTimeConditionType type)
        {
            switch (type)
            {
                case E.IxvaLorTimeConditionType.GTC: return MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTC;
                case E.IxvaLorTimeConditionType.GTD: return MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTD;
                case E.IxvaLorTimeConditionType.IOC: return MLTimeInForceType.ML_ORDER_TIMEINFORCE_FAK;
                case E.IxvaLorTimeConditionType.FOK: return MLTimeInForceType.ML_ORDER_TIMEINFORCE_FOK;
                default: return MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;
            }
        }

        private static E.CTPOrderSubmitStatusType ToLocal(MLOrderStateType state, int volumeTraded)
        {
            switch (state)
            {
                case MLOrderStateType.ML_ORDER_STATE_QUEUED: return E.CTPOrderSubmitStatusType.Accepted;
                case MLOrderStateType.ML_ORDER_STATE_PARTFINISHED: return E.CTPOrderSubmitStatusType.PartTraded;
                case MLOrderStateType.ML_ORDER_STATE_FINISHED: return E.CTPOrderSubmitStatusType.AllTraded;
                case MLOrderStateType.ML_ORDER_STATE_CANCELING: return E.CTPOrderSubmitStatusType.CANCELING;
                case MLOrderStateType.ML_ORDER_STATE_MODIFYING: return E.CTPOrderSubmitStatusType.MODIFYING;
                case MLOrderStateType.ML_ORDER_STATE_CANCELED: return volumeTraded > 0 ? E.CTPOrderSubmitStatusType.CancelSub : E.CTPOrderSubmitStatusType.CancelAll;
                case MLOrderStateType.ML_ORDER_STATE_LEFTDELETED: return E.CTPOrderSubmitStatusType.CancelSub;
                case MLOrderStateType.ML_ORDER_STATE_FAIL: return E.CTPOrderSubmitStatusType.Rejected;
                default: return E.CTPOrderSubmitStatusType.InsertSubmitted;
            }
        }

        private static E.IxvaLorOrderType ToLocal(MLOrderSourceType source)
        {
            switch (source)
            {
                case MLOrderSourceType.ML_ORDER_SOURCE_Dealor: return E.IxvaLorOrderType.Dealor;
                case MLOrderSourceType.ML_ORDER_SOURCE_Risk:
                case MLOrderSourceType.ML_ORDER_SOURCE_Risk_Add: return E.IxvaLorOrderType.Risk;
                case MLOrderSourceType.ML_ORDER_SOURCE_ConditionalOrder:
                case MLOrderSourceType.ML_ORDER_SOURCE_StopSurplusAndLoss: return E.IxvaLorOrderType.ConditionalOrder;
                case MLOrderSourceType.ML_ORDER_SOURCE_PROGRAM: return E.IxvaLorOrderType.Api;
                default: return E.IxvaLorOrderType.Client;
            }
        }

        #endregion 枚举转换

        #endregion method
    }
}
#pragma warning restore
