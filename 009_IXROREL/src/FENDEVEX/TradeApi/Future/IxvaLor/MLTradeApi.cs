#pragma warning disable

namespace FENDEVEX.TradeApi.Future.IxvaLor
{
    using Models;
    using IXROREL.Models;
    using IXROREL.Net.TcpClient;
    using FENDEVEX.Common;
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

    /// <summary>
    /// RemoteClient 与 Core 平台 直接接入实现
    /// </summary>
    [ResxPath("Future.Ixvalor.MLTradeApi")]
    public class MLTradeApi : Api.Future.IxvaLor.MLApiBase, ITradeApi,
        IEventHandler<RspOrderAction>,
        IEventHandler<RspLogin>,
        IEventHandler<RspPlaceOrder>,
        IEventHandler<RspPositionDetail>,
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
            return IXROREL.IFutureTrade.TradeApiPoolSingle.GetCurrentApi().GetTradingDay();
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

        protected override string ChannelName => tradeChannelName;

        protected override ServerAddressItem __GetServer()
        {
            var grpcAddr = _tradeAddr;
            if (_tradeAddr != grpcAddr)
            {
                _tradeAddr = grpcAddr;
            }

            return new ServerAddressItem(Ixvalor.ApiEnum.EnumServiceType.Trade, grpcAddr);
        }

        public void Init(string accountInfo, string tradeAddr, object obj)
        {
            AccountDetail = accountInfo;
            _tradeAddr = tradeAddr;
#if DEBUG
            if (AccountDetail == "110" || AccountDetail == "113")
                isInsTest = true;
#endif
            this.IsUseUdp = (bool)obj;
            TradeClient_InitHandler();
        }

        #endregion OnConnectAddr

        #region ClientHanler

        private void TradeClient_OnConnectingFailed(IXROREL.Net.TcpClient.ErrorInfo obj)
        {
            OnError?.Invoke(obj);
        }

        private void TradeClient_OnNetQualityChanged(IXROREL.TcpClient.EnumNetQuality obj)
        {
            try
            {
                if (TradeClient != null)
                {
                    LinkQualityChangedEventArgs eventArgs = new LinkQualityChangedEventArgs
                    {
                        NetInterval = TradeClient.NetInterval,
                        NetQtyLevel = obj,
                        NetRunningStatus = TradeClient.RunningStatus
                    };

                    OnLinkQualityChanged?.Invoke(eventArgs);
                }
            }
            catch (Exception ex)
            {
                OnError?.Invoke(new ErrorInfo { ErrKind = EnumApiErrKind.E_Processing, LogContent = ex.Message, Err = ex });
            }
        }

        private void TradeClient_OnOffline(IXROREL.Net.TcpClient.ErrorInfo obj)
        {
            if (obj.ErrNo == -3)
            {
                ReqUserLogout(new ReqUserLogoutField { UserID = AccountDetail }, 0);
                StopApi();
            }

            OnOffline?.Invoke(new MyErrorEventArgs
            {
                ErrNo = obj.ErrNo,
                ErrText = obj.ErrText,
                ErrKind = EnumApiDataSource.TradeServer,
                ErrSource = EnumApiErrSource.NetWork
            });
        }

        protected override bool LogEnalbed()
        {
#if DEBUG
            return HostNetAddressExtension.IsInnerIPForIpv6;
#else
            return false;
#endif
        }

        private void OnFrontConnectedX()
        {
            CurrentTcpClient.UdpRunningStatus = this.IsUseUdp ? IXROREL.Net.TcpClient.EnumTcpUdpStatus.Start : IXROREL.Net.TcpClient.EnumTcpUdpStatus.Stop;
            OnFrontConnected?.Invoke();
        }

        private void Client_OnDisconect()
        {
            OnFrontDisconnected?.Invoke(-1);
        }

        private void Client_OnHeartBeating()
        {
            OnHeartBeatWarning?.Invoke(-1);
        }

        private void InitHandler()
        {
            InitHandler("TradeClient", Client_OnError);
            TradeClient.OnConnectingFailed += TradeClient_OnConnectingFailed;
            TradeClient.OnNetQualityChanged += TradeClient_OnNetQualityChanged;
            TradeClient.OnOffline += TradeClient_OnOffline;

            //链接状态
            TradeClient.OnConnect += OnFrontConnectedX;
            TradeClient.OnDisconnect += Client_OnDisconect;
            TradeClient.OnHeartBeating += Client_OnHeartBeating;
        }

        private void Client_OnError(IXROREL.Net.TcpClient.ErrorInfo obj)
        {
            OnError?.Invoke(obj);
        }

        #endregion ClientHanler

        #endregion method

        #endregion ctor

        #region method

        #region login

        /// <summary>
        /// 请求获取授权码
        /// </summary>
        /// <param name="ReqID"></param>
        /// <returns></returns>
        public int ReqAuthCodeM(int ReqID = 0)
        {
            var _Req = new ReqBaseInfo()
            {
                OrderID = ReqID,
                Source = GetReqSource(),
            };
            return TradeClient.SendMessage<ReqAuthCode>(_Req);
        }

        public void Handle(RspAuthCode @event)
        {
            if (IsDestroy)
                return;

            OnRspInsAuthHandler?.Invoke(
                new RspAuthCodeInfo()
                {
                    RequestID = @event.OrderID,
                    AuthCode = @event.AuthCode,
                    FineID = @event.ResumeNo,
                    IsLastRow = true,
                    RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
                });
        }

        public int ReqQryInsInfo(ReqInsInfoField req, int requestID)
        {
            var pck = new ReqBaseInfo
            {
                OrderID = requestID,
                Source = GetReqSource(),
                InstrumentID = req.InstrumentID,
                UpdateTime = req.UpdateTime,
            };
            return TradeClient.SendMessage<ReqQryInsInfo>(pck);
        }

        public void Handle(RspInsInfo @event)
        {
            if (IsDestroy)
                return;
            OnRspQryInsInfoHandler?.Invoke(
                new RspQryInsInfo()
                {
                    RequestID = @event.OrderID,
                    UpdateTime = @event.UpdateTime ,
                    InstrumentID =  @event.InstrumentID
                });
        }

        public int ReqUserLogin(ReqUserLoginField pReqUserLoginField, int nRequestID)
        {
            var pck = new ReqUserLogin
            {
                OrderID = nRequestID,
                AppID = pReqUserLoginField.AppID,
                AuthCode = pReqUserLoginField.AuthCode,
                ClientIPAddress = pReqUserLoginField.ClientIPAddress,
                ClientVersion = pReqUserLoginField.ClientVersion,
                DataCenterID = pReqUserLoginField.DataCenterID,
                FineID = pReqUserLoginField.FineID,
                HardwareID = pReqUserLoginField.HardwareID,
                LINARightType = pReqUserLoginField.LINARightType,
                LINAType = pReqUserLoginField.LINAType,
                LoginType = pReqUserLoginField.LoginType,
                Network = pReqUserLoginField.Network,
                Source = pReqUserLoginField.Source,
                TravelType = pReqUserLoginField.TravelType,
                UserID = pReqUserLoginField.UserID,
                ProtocalKind = 1,

                ClientSystemID = "",
                ResetTradePswd = false,
                Password = "",
                OTPPassword = ""
            };
            return TradeClient.SendMessage<ReqUserLogin>(pck);
        }

        public void Handle(RspLogin @event)
        {
            if (IsDestroy)
                return;
            OnRspUserLoginHandler?.Invoke(new RspUserLoginField
            {
                BrokerID = @event.NodeCode,
                ClientTime = @event.ClientTime,
                RequestID = @event.OrderID,
                ServerTime = @event.ServerTime,
                UserID = @event.UserID,
                ResetTradePswd = false,
                AccountNo = @event.UserID,

                IsLastRow = true,
                CurrentPwdNeedModify = @event.CurrentPwdNeedModify,//1 为必须修改
                DefaultPwdNeed = @event.DefaultPwdNeed,
                CurrentPwd = @event.CurrentPwd,
                SupperRight = @event.SupperRight,
                Language = @event.Language,
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            });

            if (@event.ErrNo == 0)
            {
                SessionID = @event.SessionID;
                FrontID = @event.MatchSysID;
            }
        }

        public int ReqUserLogout(ReqUserLogoutField pUserLogout, int nRequestID)
        {
            var pck = new ReqBaseInfo
            {
                OrderID = nRequestID,
                Source = GetReqSource(),
                SessionID = this.SessionID,
                FrontID = this.FrontID
            };

            return TradeClient.SendMessage<ReqLoginOut>(pck);
        }

        public void Handle(RspLoginOut @event)
        {
            if (IsDestroy)
                return;
            OnRspUserLogoutHandler?.Invoke(new RspUserLogoutField
            {
                BrokerID = (@event.AccountInfo ??= "").Substring(0, Math.Min(3, @event.AccountInfo.Length)),
                RequestID = @event.OrderID,
                UserID = @event.AccountInfo,
                IsLastRow = true,
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            });
            TradeClient_InitHandler(false);
            StopApi();
        }

        public int ReqUserPasswordUpdate(ReqUserPasswordUpdateField pUserPasswordUpdate, int nRequestID)
        {
            var pck = new ReqUserPasswordUpdate
            {
                AccountInfo = pUserPasswordUpdate.UserID,
                OldPassword = pUserPasswordUpdate.OldPassword,
                NewPassword = pUserPasswordUpdate.NewPassword,
                OrderID = nRequestID,
            };
            return TradeClient.SendMessage<ReqUserPasswordUpdate>(pck);
        }

        #endregion login

        #region trade

        public int ReqOrderAction(ReqOrderActionField pInputOrderAction, int nRequestID)
        {
            var pck = new ReqOrderAction
            {
                OrderID = nRequestID,
                UserOrderID = pInputOrderAction.UserOrderID,
                OrderID_Old = pInputOrderAction.OrderID_Old,
                UserOrderID_Old = pInputOrderAction.UserOrderID_Old,
                ActionKind = pInputOrderAction.ActionKind,      //1:新增 2:修改 3:刪除

                InstrumentID = pInputOrderAction.InstrumentID,
                ExchangeID = pInputOrderAction.ExchangeID,
                ProductID = pInputOrderAction.ProductID,

                BuyOrSell = ConvertToLocal_BuySell(pInputOrderAction.BuyOrSell),
                OrderKind = ConvertToLocal_OrderKind(pInputOrderAction.OrderKind, pInputOrderAction.PriceCond),
                PriceCond = ConvertToLocal_PriceCond(pInputOrderAction.PriceCond),

                LimitPrice = (decimal)pInputOrderAction.LimitPrice,
                StopPrice = (decimal)pInputOrderAction.StopPrice,

                VolumeTotalOriginal = pInputOrderAction.VolumeTotalOriginal,
                VolumeChange = pInputOrderAction.VolumeChange,
                VolumeKind = ConvertToLocal_VolumeKind(pInputOrderAction.VolumeCond),
            };

            return TradeClient.SendMessage<ReqOrderAction>(pck);
        }

        public void Handle(RspOrderAction @event)
        {
            if (IsDestroy)
                return;

            OnRspOrderActionHandler?.Invoke(new RspInputOrderActionField
            {
                AccountNo = @event.AccountInfo,
                IsInsert = !@event.IsSuccess,
                IsAction = @event.IsSuccess,
            });

            if (@event.IsSuccess)
            {
                OnRtnOrderHandler?.Invoke(new RspOrderField
                {
                    OrderKind = ConvertFromLocal_OrderKind(@event.OrderKind),
                    PriceCond = ConvertFromLocal_PriceCond(@event.PriceCond),
                    VolumeCond = ConvertFromLocal_VolumeCond(@event.VolumeKind),

                    BuyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                    HedgeType = ConvertFromLocal_HedgeFlag(@event.BuyOrSell),

                    RequestID = @event.OrderID,
                    UserOrderID = @event.UserOrderID,
                    OrderID = @event.OrderID_Old,
                    EntrustNo = @event.EntrustNo,
                    EntrustTime = Convert.ToDateTime(@event.EntrustTime),
                    FrontNo = @event.MatchSysID,
                    SessionID = SessionID,

                    UserID = @event.UserID,
                    AccountNo = @event.AccountInfo,

                    LimitPrice = (double)@event.LimitPrice,
                    StopPrice = (double)@event.StopPrice,
                    VolumeLots = (int)@event.VolumeTotalOriginal,

                    InstrumentID = @event.InstrumentID,
                    ExchangeID = @event.ExchangeID,
                    ProductID = @event.ProductID,

                    BusinessNo = (@event.EntrustNo ??= "").ToString(),
                    OrderLocalID = (@event.RowNo ??= "").ToString(),
                    OrderStatus = ConvertFromLocal_OrderStatus_E100002(@event.OrderStatus),
                    StatusMsg = Convert.ToString("委托处理成功"),
                })
                ;
            }
        }

        public int ReqOrderInsert(ReqInputOrderField pInputOrder, int nRequestID)
        {
            var pck = new ReqPlaceOrder()
            {
                OrderID = nRequestID,
                UserOrderID = pInputOrder.UserOrderID,

                UserID = pInputOrder.UserID,
                AccountInfo = pInputOrder.AccountNo,
                InstrumentID = pInputOrder.InstrumentID,
                ExchangeID = pInputOrder.ExchangeID,
                ProductID = pInputOrder.ProductID,

                BuyOrSell = ConvertToLocal_BuySell(pInputOrder.BuyOrSell),
                UserCode = "",					//交易编码
                OrderKind = ConvertToLocal_OrderKind(pInputOrder.OrderKind, pInputOrder.PriceCond),
                PriceCond = ConvertToLocal_PriceCond(pInputOrder.PriceCond),
                TimeCond = ConvertToLocal_TimeCond(pInputOrder.TimeCond),

                LimitPrice = (decimal)pInputOrder.LimitPrice,
                StopPrice = (decimal)pInputOrder.StopPrice,

                VolumeTotalOriginal = pInputOrder.VolumeTotalOriginal,
                VolumeMin = pInputOrder.VolumeMinFlag,
                VolumeKind = ConvertToLocal_VolumeKind(pInputOrder.VolumeCond),

                MinGuid = pInputOrder.MinGuid,
                GTDTime = Convert.ToDateTime(pInputOrder.GTDTime)
            };

            return TradeClient.SendMessage<ReqPlaceOrder>(pck);
        }

        public void Handle(RspPlaceOrder @event)
        {
            if (IsDestroy)
                return;

            var errMsg = @event.LogContent;
            var errId = @event.ErrNo;

            if (@event.IsSuccess)
            {
                var _price = decimal.Truncate((decimal)@event.LimitPrice * 10000) / 10000;
                OnRspOrderInsertHandler?.Invoke(new RspInputOrderField
                {
                    RequestID = @event.OrderID,
                    UserOrderID = @event.UserOrderID,
                    AccountNo = @event.AccountInfo,
                    ExchangeID = @event.ExchangeID,
                    InstrumentID = @event.InstrumentID,
                    ProductID = @event.ProductID,
                    BuyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                    OrderKind = ConvertFromLocal_OrderKind(@event.OrderKind),
                    PriceCond = ConvertFromLocal_PriceCond(@event.PriceCond),
                    TimeCond = ConvertFromLocal_TimeCond(@event.TimeCond),
                    GTDTime = @event.GTDTime == DateTime.MinValue ? null : @event.GTDTime.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    LimitPrice = (double)_price,
                    StopPrice = (double)@event.StopPrice,
                    VolumeCond = ConvertFromLocal_VolumeCond(@event.VolumeKind),
                    VolumeTotalOriginal = (int)@event.VolumeTotalOriginal,
                    VolumeMinFlag = @event.VolumeMin == true,
                    OrderID = @event.OrderID_Old,
                    FrontNo = @event.MatchSysID,
                });
            }

            @event.ErrNo = errId <= short.MaxValue ? errId : -6;
            @event.LogContent = errMsg;

            if (@event.ErrNo != 0)
            {
                OnErrRtnOrderInsertHandler?.Invoke(new RspInputOrderField
                {
                    RequestID = @event.OrderID,
                    UserOrderID = @event.UserOrderID,
                    AccountNo = @event.AccountInfo,
                    ExchangeID = @event.ExchangeID,
                    InstrumentID = @event.InstrumentID,
                    ProductID = @event.ProductID,
                    BuyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                    OrderKind = ConvertFromLocal_OrderKind(@event.OrderKind),
                    PriceCond = ConvertFromLocal_PriceCond(@event.PriceCond),
                    TimeCond = ConvertFromLocal_TimeCond(@event.TimeCond),
                    GTDTime = @event.GTDTime == DateTime.MinValue ? null : @event.GTDTime.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    LimitPrice = (double)@event.LimitPrice,
                    StopPrice = (double)@event.StopPrice,
                    VolumeCond = ConvertFromLocal_VolumeCond(@event.VolumeKind),
                    VolumeTotalOriginal = (int)@event.VolumeTotalOriginal,
                    VolumeMinFlag = @event.VolumeMin,
                    OrderID = @event.OrderID_Old,
                    FrontNo = @event.MatchSysID,
                    IsInsert = true,
                    RspError = new RspInfoField { ErrorID = @errId, ErrorMsg = errMsg }
                }
                );
            }
        }

        public int ReqQryExchange(ReqQryExchangeField pQryExchange, int nRequestID)
        {
            var pck = new ReqQryExchange
            {
                QueryFromLocal = false,
                OrderID = nRequestID
            };

            return TradeClient.SendMessage<ReqQryExchange>(pck);
        }

        public void Handle(RspExchange @event)
        {
            if (IsDestroy)
                return;
            var netTime = DateTime.Now;          //兼容新字段
            OnRspQryExchangeHandler?.Invoke(new RspExchangeField
            {
                ExchangeName = @event.ExchangeName,
                ExchangeID = @event.ExchangeID,
                RequestID = @event.OrderID,
                ServerTime = netTime.ToString("HH:mm:ss"),
                Time = netTime.ToString("yyMMdd HHmmss")
                ,
                IsLastRow = @event.IsLastRow,
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            });
        }

        public int ReqQryCommodity(ReqQryCommodityField pQryCommodity, int nRequestID)
        {
            var pck = new ReqQryCommodity
            {
                OrderID = nRequestID,
                ProductID = pQryCommodity.ProductID,
                ExchangeID = pQryCommodity.ExchangeID,
                QueryFromLocal = false
            };

            return TradeClient.SendMessage<ReqQryCommodity>(pck);
        }

        public void Handle(RspCommodity @event)
        {
            if (IsDestroy)
                return;
            OnRspCommodityHandler?.Invoke(new RspCommodityField
            {
                TradeUnit = @event.TradeUnit,
                ProductName = @event.ProductName,
                ExchangeID = @event.ExchangeID,
                IsLastRow = @event.IsLastRow,
                RequestID = @event.OrderID,
                LastUpdateDate = @event.UpdateTime,
                VolumeLimit = @event.VolumeLimit,
                TradeStatus = "0",
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            });
        }

        public int ReqQryInstrument(ReqQryInstrumentField pQryInstrument, int nRequestID)
        {
            var pck = new ReqQryContract
            {
                OrderID = nRequestID,
                InstrumentID = pQryInstrument.InstrumentID,
                ExchangeID = pQryInstrument.ExchangeID,
                ProductID = pQryInstrument.ProductID,
                QueryFromLocal = false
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

        public int ReqQryInvestorPosition(ReqQryInvestorPositionField pQryInvestorPosition, int nRequestID)
        {
            var pck = new ReqQryPosition
            {
                OrderID = nRequestID,
                UserID = pQryInvestorPosition.UserID,
                AccountInfo = pQryInvestorPosition.AccountNo,
                BuyOrSell = ConvertToLocal_BuySell(pQryInvestorPosition.BuyOrSell),
                InstrumentID = pQryInvestorPosition.InstrumentID,
                ExchangeID = pQryInvestorPosition.ExchangeID,
                ProductID = pQryInvestorPosition.ProductID
            };
            return TradeClient.SendMessage<ReqQryPosition>(pck);
        }

        public int ReqQryInvestorPositionDetail(ReqQryInvestorPositionDetailField pQryInvestorPositionDetail, int nRequestID)
        {
            var pck = new ReqQryPositionDetail
            {
                OrderID = nRequestID,
                UserID = pQryInvestorPositionDetail.UserID,
                AccountInfo = pQryInvestorPositionDetail.AccountNo,
                BuyOrSell = ConvertToLocal_BuySell(pQryInvestorPositionDetail.BuyOrSell),
                InstrumentID = pQryInvestorPositionDetail.InstrumentID,
                ExchangeID = pQryInvestorPositionDetail.ExchangeID,
                ProductID = pQryInvestorPositionDetail.ProductID
            };
            return TradeClient.SendMessage<ReqQryPositionDetail>(pck);
        }

        public void Handle(RspPositionDetail @event)
        {
            if (IsDestroy)
                return;
            var pos = new RspInvestorPositionDetailField
            {
                AccountNo = @event.AccountInfo,
                OpenDate = @event.OpenDate,
                TradeDate = @event.TradeDate,
                OpenTime = @event.OpenTime,
                UpdateTime = @event.UpdateTime,
                DeliveryDate = @event.DeliveryDate,
                TradeTime = @event.TradeTime,
                UserID = @event.UserID,
                EntrustNo = @event.EntrustNo,
                BuyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                TradeBalance = @event.TradeBalance,
                ClearMargin = @event.ClearMargin,
                HedgeType = ConvertFromLocal_HedgeFlag(@event.BuyOrSell),
                InstrumentID = @event.InstrumentID,
                ProductID = @event.ProductID,
                ExchangeID = @event.ExchangeID,
                DealStatus = ConvertFromLocal_DealStatus(@event.DealStatus),
                OpenPriceType = ConvertFromLocal_OpenPriceType(@event.OpenPriceType),
                Reserve = @event.Reserve,
                TradeSeatID = @event.TradeSeatID,
                OpenPrice = (double)@event.OpenPrice,
                OpenVolume = @event.OpenVolume,
                OpenBalance = @event.OpenBalance,
                OpenClearAmount = @event.OpenClearAmount,
                OpenServiceCharge = (double)@event.OpenServiceCharge,
                PositionPrice = (double)@event.PositionPrice,
                Volume = @event.Volume,
                ClearBalance = @event.ClearBalance,
                ClearAmount = @event.ClearAmount,
                ClearTradeCharge = @event.ClearTradeCharge,
                OrderNo = @event.OrderNo,
                BusinessNo = @event.BusinessNo,
                OpenOrderID = "",
                RequestID = @event.OrderID,
                ClosePrice = 0,
                FilledVolume = 0,
                RspError = new RspInfoField { ErrorID = 0 }
            };
            OnRspQryInvestorPositionDetailHandler?.Invoke(pos);
        }

        public void Handle(RtnPositionDetail @event)
        {
            if (IsDestroy)
                return;
            var pos = new RspInvestorPositionDetailField
            {
                AccountNo = @event.AccountInfo,
                OpenDate = @event.OpenDate,
                TradeDate = @event.TradeDate,
                OpenTime = @event.OpenTime,
                UpdateTime = @event.UpdateTime,
                DeliveryDate = @event.DeliveryDate,
                TradeTime = @event.TradeTime,
                UserID = @event.UserID,
                EntrustNo = @event.EntrustNo,
                BuyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                TradeBalance = @event.TradeBalance,
                ClearMargin = @event.ClearMargin,
                HedgeType = ConvertFromLocal_HedgeFlag(@event.BuyOrSell),
                InstrumentID = @event.InstrumentID,
                ProductID = @event.ProductID,
                ExchangeID = @event.ExchangeID,
                DealStatus = ConvertFromLocal_DealStatus(@event.DealStatus),
                OpenPriceType = ConvertFromLocal_OpenPriceType(@event.OpenPriceType),
                Reserve = @event.Reserve,
                TradeSeatID = @event.TradeSeatID,
                OpenPrice = (double)@event.OpenPrice,
                OpenVolume = @event.OpenVolume,
                OpenBalance = @event.OpenBalance,
                OpenClearAmount = @event.OpenClearAmount,
                OpenServiceCharge = (double)@event.OpenServiceCharge,
                PositionPrice = (double)@event.PositionPrice,
                Volume = @event.Volume,
                ClearBalance = @event.ClearBalance,
                ClearAmount = @event.ClearAmount,
                ClearTradeCharge = @event.ClearTradeCharge,
                OrderNo = @event.OrderNo,
                BusinessNo = @event.BusinessNo,
                OpenOrderID = "",
                RequestID = @event.OrderID,
                ClosePrice = 0,
                FilledVolume = 0,
                RspError = new RspInfoField { ErrorID = 0 }
            };
            OnRtnPositionDetailHandler?.Invoke(pos);
        }

        public int ReqQryOrder(ReqQryOrderField pQryOrder, int nRequestID)
        {
            var pck = new ReqQryOrder
            {
                OrderID = nRequestID,
                UserID = pQryOrder.UserID,
                AccountInfo = pQryOrder.AccountNo,
                OrderKind = ConvertToLocal_OrderKind(pQryOrder.OrderKind, 0),
                BuyOrSell = ConvertToLocal_BuySell(pQryOrder.BuyOrSell),
                EntrustNo = pQryOrder.EntrustNo,
                InstrumentID = pQryOrder.InstrumentID,
                ExchangeID = pQryOrder.ExchangeID,
                ProductID = pQryOrder.ProductID
            };

            return TradeClient.SendMessage<ReqQryOrder>(pck);
        }

        public void Handle(RspOrder @event)
        {
            if (IsDestroy)
                return;
            OnRspQryOrderHandler?.Invoke(new RspOrderField
            {
                OrderKind = ConvertFromLocal_OrderKind(@event.OrderKind, @event.PriceCond),
                PriceCond = ConvertFromLocal_PriceCond(@event.PriceCond),
                VolumeCond = ConvertFromLocal_VolumeCond(@event.VolumeKind),

                BuyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                HedgeType = ConvertFromLocal_HedgeFlag(@event.BuyOrSell),
                TradeKind = ConvertFromLocal_TradeKind(@event.ExecType),
                ActionKind = ConvertFromLocal_ActionKind(@event.ActionKind),
                TimeCond = ConvertFromLocal_TimeCond(@event.TimeCond),

                RequestID = @event.OrderID,
                UserID = @event.UserID,
                AccountNo = @event.AccountInfo,

                LimitPrice = (double)@event.LimitPrice,
                StopPrice = (double)@event.StopPrice,
                ExecPrice = (double)@event.ExecPrice,
                MatchPrice = (double)@event.MatchPrice,

                VolumeLots = @event.VolumeLots,
                VolumeTotalOriginal = @event.VolumeTotalOriginal,
                VolumeExecTotal = @event.VolumeExecTotal,
                VolumeChange = @event.VolumeChange,
                BusinessNo = @event.EntrustNo.ToString(),
                OrderLocalID = @event.RowNo.ToString(),
                ExecID = @event.BusinessNo.ToString(),
                InstrumentID = @event.InstrumentID,
                ExchangeID = @event.ExchangeID,
                ProductID = @event.ProductID,
                OrderID = @event.OrderID_Old,
                someKind = @event.SomeKind,

                OrderNo = @event.EntrustNo,

                GTDTime = @event.GTDTime == DateTime.MinValue ? null : @event.GTDTime.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                OrderPrice = (double)@event.EntrustPrice,
                OrderTime = Convert.ToDateTime(@event.OrderTime),
                OrderStatus = ConvertFromLocal_OrderStatus_E100002(@event.OrderStatus),
                Mark = (@event.RejectReason ??= "").ToString(),
                LastUpdateTime = @event.UpdateTime,
                EntrustNo = @event.EntrustNo,
                WarnStatus = @event.WarnStatus,

                RspError = errInfo(@event)
            })
            ;
        }

        public void Handle(RtnOrder @event)
        {
            if (IsDestroy)
                return;
            OnRtnOrderHandler_New?.Invoke(new RspOrderField
            {
                OrderKind = ConvertFromLocal_OrderKind(@event.OrderKind, @event.PriceCond),
                PriceCond = ConvertFromLocal_PriceCond(@event.PriceCond),
                VolumeCond = ConvertFromLocal_VolumeCond(@event.VolumeKind),

                BuyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                HedgeType = ConvertFromLocal_HedgeFlag(@event.BuyOrSell),
                TradeKind = ConvertFromLocal_TradeKind(@event.ExecType),
                ActionKind = ConvertFromLocal_ActionKind(@event.ActionKind),
                TimeCond = ConvertFromLocal_TimeCond(@event.TimeCond),

                RequestID = @event.OrderID,
                UserID = @event.UserID,
                AccountNo = @event.AccountInfo,

                LimitPrice = (double)@event.LimitPrice,
                StopPrice = (double)@event.StopPrice,
                ExecPrice = (double)@event.ExecPrice,
                MatchPrice = (double)@event.MatchPrice,

                VolumeLots = @event.VolumeLots,
                VolumeTotalOriginal = @event.VolumeTotalOriginal,
                VolumeExecTotal = @event.VolumeExecTotal,
                VolumeChange = @event.VolumeChange,
                BusinessNo = @event.EntrustNo.ToString(),
                OrderLocalID = @event.RowNo.ToString(),
                ExecID = @event.BusinessNo.ToString(),
                InstrumentID = @event.InstrumentID,
                ExchangeID = @event.ExchangeID,
                ProductID = @event.ProductID,
                OrderID = @event.OrderID_Old,
                someKind = @event.SomeKind,

                OrderNo = @event.EntrustNo,

                GTDTime = @event.GTDTime == DateTime.MinValue ? null : @event.GTDTime.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                OrderPrice = (double)@event.EntrustPrice,
                OrderTime = Convert.ToDateTime(@event.OrderTime),
                OrderStatus = ConvertFromLocal_OrderStatus_E100002(@event.OrderStatus),
                Mark = (@event.RejectReason ??= "").ToString(),
                LastUpdateTime = @event.UpdateTime,
                EntrustNo = @event.EntrustNo,
                WarnStatus = @event.WarnStatus,
            })
            ;
        }

        public int ReqQryTrade(ReqQryTradeField pQryTrade, int nRequestID)
        {
            var pck = new ReqQryTrade
            {
                OrderID = nRequestID,
                UserID = pQryTrade.UserID,
                AccountInfo = pQryTrade.AccountNo,
                BuyOrSell = ConvertToLocal_BuySell(pQryTrade.BuyOrSell),
                ExecID = pQryTrade.ExecID,
                InstrumentID = pQryTrade.InstrumentID,
                ExchangeID = pQryTrade.ExchangeID,
                ProductID = pQryTrade.ProductID,
                startTime = pQryTrade.begindate??=CultureInfo.CurrentCulture.Calendar.GetYear(DateTime.Now) + "-01-01 00:00:00.000",
                endTime = pQryTrade.enddate??=DateTime.Now.ToString()
            };

            return TradeClient.SendMessage<ReqQryTrade>(pck);
        }

        public void Handle(RspTrade @event)
        {
            if (IsDestroy)
                return;
            OnRspQryTradeHandler?.Invoke(new RspTradeField
            {
                BuyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                HedgeType = ConvertFromLocal_HedgeFlag(@event.BuyOrSell),
                TradeKind = ConvertFromLocal_TradeKind(@event.MatchType),

                UserID = @event.UserID,
                AccountNo = @event.AccountInfo,
                RequestID = @event.OrderID,

                MatchPrice = (double)@event.MatchPrice,
                VolumeLots = @event.VolumeLots,

                InstrumentID = @event.InstrumentID,
                ExchangeID = @event.ExchangeID,
                ProductID = @event.ProductID,

                OrderLocalID = @event.RowNo.ToString(),
                OrderID = @event.OrderID_Old,
                BusinessNo = @event.EntrustNo.ToString(),
                OrderNo = @event.EntrustNo,
                MatchNo = (@event.BusinessNo ??= "").ToString(),

                MatchTime = (DateTime)@event.MatchTime,
                OrderTime = Convert.ToDateTime(@event.BusinessTime),
                ActionKind = ConvertFromLocal_ActionKind(@event.ActionKind),

                RspError = errInfo_Trans(@event)
            })
            ;
        }

        public void Handle(RtnTrade @event)
        {
            if (IsDestroy)
                return;
            OnRtnTradeHandler?.Invoke(new RspTradeField
            {
                BuyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                HedgeType = ConvertFromLocal_HedgeFlag(@event.BuyOrSell),
                TradeKind = ConvertFromLocal_TradeKind(@event.ExecType),
                ActionKind = ConvertFromLocal_ActionKind(@event.ActionKind),

                UserID = @event.UserID,
                AccountNo = @event.AccountInfo,
                RequestID = @event.OrderID,

                MatchPrice = (double)@event.MatchPrice,
                VolumeLots = @event.VolumeLots,

                InstrumentID = @event.InstrumentID,
                ExchangeID = @event.ExchangeID,
                ProductID = @event.ProductID,

                OrderLocalID = @event.RowNo.ToString(),
                OrderID = @event.OrderID_Old,
                BusinessNo = @event.EntrustNo.ToString(),
                OrderNo = @event.EntrustNo,
                MatchNo = (@event.BusinessNo ??= "").ToString(),

                MatchTime = (DateTime)@event.MatchTime,
                OrderTime = Convert.ToDateTime(@event.BusinessTime),
                RspError = errInfo_Trans(@event)
            })
            ;
        }

        public int ReqQryTradingAccount(ReqQryTradingAccountField pQryTradingAccount, int nRequestID)
        {
            var pck = new ReqQryCurrencyAccount
            {
                OrderID = nRequestID,
                AccountInfo = pQryTradingAccount.AccountNo
            };
            return TradeClient.SendMessage<ReqQryCurrencyAccount>(pck);
        }

        public void Handle(RspCurrencyAccount @event)
        {
            if (IsDestroy)
                return;
            OnRspQryTradingAccountHandler?.Invoke(Convert2RspTradingAccountField(@event));
        }

        public void Handle(RtnCurrencyAccount @event)
        {
            if (IsDestroy)
                return;
            OnRtnCurrencyAccountHandler?.Invoke(Convert2RspTradingAccountField(@event));
        }

        public int ReqQryTransferSerial(ReqQryTransferSerialField pQryTransferSerial, int nRequestID)
        {
            return 0;
        }

        public int ReqQueryCommonOpenCloseTime(ReqCommonOpenCloseTimeField comTime, int nRequestID)
        {
            var pck = new ReqCommOpenCloseTime
            {
                OrderID = nRequestID,
                StartTime = comTime.StartTime ??= DateTime.Now,
                EndTime = comTime.EndTime ??= DateTime.Now
            };

            return TradeClient.SendMessage<ReqCommOpenCloseTime>(pck);
        }

        public int ReqQueryMarketOpenCloseTime(ReqMarketOpenCloseTimeField OpenCloseTime, int nRequestID)
        {
            var pck = new ReqMarketOpenCloseTime
            {
                OrderID = nRequestID,
                ExchangeID = OpenCloseTime.ExchangeID,
                ProductID = OpenCloseTime.ProductID
            };

            return TradeClient.SendMessage<ReqMarketOpenCloseTime>(pck);
        }

        public int ReqQueryMoneyRatio(ReqMoneyRatioField reqRation, int nRequestID)
        {
            var pck = new ReqMoneyRatio
            {
                OrderID = nRequestID,
                AccountNo = reqRation.AccountNo
            };
            return TradeClient.SendMessage<ReqMoneyRatio>(pck);
        }

        public int ReqQueryOpenCloseTime(ReqOpenCloseTimeField OpenCloseTime, int nRequestID)
        {
            var pck = new ReqOpenCloseTime
            {
                OrderID = nRequestID,
                ExchangeID = OpenCloseTime.ExchangeID,
                ProductID = OpenCloseTime.ProductID,
                InstrumentID = OpenCloseTime.InstrumentID
            };

            return TradeClient.SendMessage<ReqOpenCloseTime>(pck);
        }

        public int ReqQueryStrategy(ReqQryInstrumentField pQryInstrument, int nRequestID)
        {
            var pck = new ReqQryContract
            {
                OrderID = nRequestID,
                InstrumentID = pQryInstrument.InstrumentID,
                ExchangeID = pQryInstrument.ExchangeID,
                ProductID = pQryInstrument.ProductID,
                QueryFromLocal = false,
                WithSingerProdcut=false
            };

            return TradeClient.SendMessage<ReqQryContract>(pck);
        }

        public int ReqQueryStrategyDetail(ReqQryInstrumentField pQryInstrument, int nRequestID)
        {
            var pck = new ReqSpreadInfo
            {
                OrderID = nRequestID,
                InstrumentID = pQryInstrument.InstrumentID,
                ExchangeID = pQryInstrument.ExchangeID,
                ProductID = pQryInstrument.ProductID,
                ContractID = pQryInstrument.InstrumentID
            };

            return TradeClient.SendMessage<ReqSpreadInfo>(pck);
        }

        #endregion trade

        private ReqUserLoginField _reqUserLoginField = new ReqUserLoginField();

        public ReqUserLoginField reqUserLoginField { get => _reqUserLoginField; set => _reqUserLoginField = value; }

        #region 策略

        public int ReqParkedOrderInsert(ReqParkedOrderField pParkedOrder, int nRequestID)
        {
            var req = new ReqAuthCode
            {
                TriggerPrice = Convert.ToDecimal(pParkedOrder.limitPrice),
                BuyOrSell = ConvertToLocal_BuySell(pParkedOrder.buyOrSell),
                ConditionKind = ConvertToLocal_ConditionKind(pParkedOrder.conditionKind),
                UserOrderID = pParkedOrder.userOrderID,
                AccountInfo = pParkedOrder.accountNo,
                InstrumentID = pParkedOrder.instrumentID,
                ExchangeID = pParkedOrder.exchangeID,
                ProductID = pParkedOrder.productID,
                OrderKind = ConvertToLocal_ConditionOrderKind(pParkedOrder.orderKind, pParkedOrder.priceCond),
                VolumeBaseAmt = pParkedOrder.volumeBaseAmt ?? 0,
                VolumeInitial = pParkedOrder.volumeInitial ?? 0,
                ActionKind = ConvertToLocal_ConditionActionKind(pParkedOrder.actionKind),
                ExpireDate = Convert.ToDateTime(pParkedOrder.expireDate),
                ResumeType = (int)ConvertToLocal_ResumeType(pParkedOrder.resumeType ??= ActionKindType_ResumeType.A_NotResume),
                ResumeTime = Convert.ToDateTime(pParkedOrder.resumeTime),
                PriceCond = ConvertToLocal_ConditionPriceCond(pParkedOrder.priceCond),
                TriggerPrice2 = Convert.ToDecimal(pParkedOrder.limitPrice2),
                OrderID_Old = pParkedOrder.orderID_Old,
                TimeCond = (int)ConvertToLocal_ConditionTimeCond(pParkedOrder.timeCond)
            };

            return TradeClient.SendMessage<ReqAuthCode>(req);
        }

        public void Handle(RspConditionOrderAct @event)
        {
            if (IsDestroy)
                return;
            var errInfo = @event.ErrNo == 0 ? null : @event.LogContent;
            OnRspParkedOrderInsertHandler?.Invoke(
                new RspParkedOrderField
                {
                    limitPrice = (double)@event.TriggerPrice,
                    buyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                    conditionKind = ConvertFromLocal_ConditionKind(@event.ConditionKind),
                    userOrderID = @event.UserOrderID,
                    accountNo = @event.AccountInfo,
                    instrumentID = @event.InstrumentID,
                    exchangeID = @event.ExchangeID,
                    productID = @event.ProductID,
                    orderKind = ConvertFromLocal_ConditionOrderKind(@event.OrderKind),
                    volumeBaseAmt = @event.VolumeBaseAmt,
                    volumeInitial = @event.VolumeInitial,
                    actionKind = ConvertFromLocal_ConditionActionKind(@event.ActionKind),
                    expireDate = Convert.ToDateTime(@event.ExpireDate).ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    resumeType = ConvertFromLocal_ResumeType(@event.ResumeType),
                    resumeTime = Convert.ToDateTime(@event.ResumeTime).ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    resumeNo = null,
                    cashMarginFlag = null,
                    priceCond = ConvertFromLocal_ConditionPriceCond(@event.PriceCond),
                    eventID = 0,
                    eventPriceType = null,
                    eventPrice = null,
                    eventMarket = null,
                    requestID = @event.OrderID,
                    isInsert = true,
                    isAction = false,
                    orderID_Old = @event.OrderID_Old,
                    volume = @event.RealVolume ?? 0,
                    ConditionID = @event.ConditionID,
                    timeCond = ConvertFromLocal_ConditionTimeCond((ConditionTimeCond)(@event.TimeCond ?? 0)),
                    limitPrice2 = (double)@event.TriggerPrice2,
                    RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = errInfo },
                });
        }

        public int ReqRemoveParkedOrder(ReqRemoveParkedOrderField pRemoveParkedOrder, int nRequestID)
        {
            var req = new ReqRemoveConditionOrder
            {
                OrderID = nRequestID,
                ExchangeID = pRemoveParkedOrder.exchangeID,
                ProductID = pRemoveParkedOrder.productID,
                InstrumentID = pRemoveParkedOrder.instrumentID,
                ConditionID = pRemoveParkedOrder.conditionID
            };

            return TradeClient.SendMessage<ReqRemoveConditionOrder>(req);
        }

        public void Handle(RspRemoveConditionOrder @event)
        {
            if (IsDestroy)
                return;
            var errInfo = @event.ErrNo == 0 ? null : @event.LogContent;
            OnRspRemoveParkedOrderHandler?.Invoke(
                new RspRemoveParkedOrderField
                {
                    brokerID = null,
                    userID = null,
                    accountNo = null,
                    exchangeID = @event.ExchangeID,
                    productID = @event.ProductID,
                    instrumentID = @event.InstrumentID,
                    conditionID = (int)@event.ConditionID,
                    requestID = @event.OrderID,
                    RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = errInfo }
                });
        }

        public int ReqQryParkedOrder(ReqQryParkedOrderField pQryParkedOrder, int nRequestID)
        {
            var req = new ReqQryConditionOrder
            {
                OrderID = nRequestID,
                UserID = pQryParkedOrder.UserID,
                AccountInfo = pQryParkedOrder.accountNo,
                InstrumentID = pQryParkedOrder.instrumentID,
                ExchangeID = pQryParkedOrder.exchangeID,
                ProductID = pQryParkedOrder.productID,
                ConditionKind = (int)ConvertToLocal_ConditionKind_QryCO(pQryParkedOrder.conditionKind),
                OrderKind = (int)ConvertToLocal_ConditionOrderKind_QryCO(pQryParkedOrder.orderKind),
            };

            return TradeClient.SendMessage<ReqQryConditionOrder>(req);
        }

        public void Handle(RspQryConditionOrder @event)
        {
            if (IsDestroy)
                return;
            var errInfo = @event.ErrNo == 0 ? null : @event.LogContent;
            OnRspQryParkedOrderHandler?.Invoke(
                new RspParkedOrderField
                {
                    limitPrice = (double)@event.TriggerPrice,
                    buyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                    conditionKind = ConvertFromLocal_ConditionKind(@event.ConditionKind),
                    userOrderID = @event.UserOrderID,
                    accountNo = @event.AccountInfo,
                    instrumentID = @event.InstrumentID,
                    exchangeID = @event.ExchangeID,
                    productID = @event.ProductID,
                    orderKind = ConvertFromLocal_ConditionOrderKind(@event.OrderKind),
                    volumeBaseAmt = @event.VolumeBaseAmt,
                    volumeInitial = @event.VolumeInitial,
                    actionKind = ConvertFromLocal_ConditionActionKind(@event.ActionKind),
                    expireDate = Convert.ToDateTime(@event.ExpireDate).ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    resumeType = ConvertFromLocal_ResumeType(@event.ResumeType),
                    resumeTime = Convert.ToDateTime(@event.ResumeTime).ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    resumeNo = null,
                    cashMarginFlag = null,
                    priceCond = ConvertFromLocal_ConditionPriceCond(@event.PriceCond),
                    eventID = 0,
                    eventPriceType = null,
                    eventPrice = null,
                    eventMarket = null,
                    requestID = @event.OrderID,
                    isInsert = true,
                    isAction = false,
                    orderID_Old = "",
                    volume = @event.RealVolume ?? 0,
                    ConditionID = @event.ConditionID,
                    timeCond = ConvertFromLocal_ConditionTimeCond((ConditionTimeCond)(@event.TimeCond ?? 0)),
                    limitPrice2 = (double)@event.TriggerPrice2,
                    RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = errInfo },
                });
        }

        public void Handle(RtnConditionOrder @event)
        {
            if (IsDestroy)
                return;
            OnRtnConditionOrderHandler?.Invoke(
                new RspParkedOrderField
                {
                    limitPrice = (double)@event.TriggerPrice,
                    buyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                    conditionKind = ConvertFromLocal_ConditionKind(@event.ConditionKind),
                    userOrderID = @event.UserOrderID,
                    accountNo = @event.AccountInfo,
                    instrumentID = @event.InstrumentID,
                    exchangeID = @event.ExchangeID,
                    productID = @event.ProductID,
                    orderKind = ConvertFromLocal_ConditionOrderKind(@event.OrderKind),
                    volumeBaseAmt = @event.VolumeBaseAmt,
                    volumeInitial = @event.VolumeInitial,
                    actionKind = ConvertFromLocal_ConditionActionKind(@event.ActionKind),
                    expireDate = Convert.ToDateTime(@event.ExpireDate).ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    resumeType = ConvertFromLocal_ResumeType(@event.ResumeType),
                    resumeTime = Convert.ToDateTime(@event.ResumeTime).ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    resumeNo = null,
                    cashMarginFlag = null,
                    priceCond = ConvertFromLocal_ConditionPriceCond(@event.PriceCond),
                    eventID = 0,
                    eventPriceType = null,
                    eventPrice = null,
                    eventMarket = null,
                    requestID = @event.OrderID,
                    isInsert = true,
                    isAction = false,
                    orderID_Old = "",
                    volume = @event.RealVolume ?? 0,
                    ConditionID = @event.ConditionID,
                    timeCond = ConvertFromLocal_ConditionTimeCond((ConditionTimeCond)(@event.TimeCond ?? 0)),
                    limitPrice2 = (double)@event.TriggerPrice2,
                });
        }

        public int ReqStopSurplusAndLossInsert(ReqStopSurplusAndLossOrderInsertField reqStopSurplusAndLossOrderInsertField, int nRequsetID)
        {
            var req = new ReqStopSurplusAndLossOrderInsert
            {
                OrderID = nRequsetID,
                UserOrderID = reqStopSurplusAndLossOrderInsertField.userOrderID,
                AccountInfo = reqStopSurplusAndLossOrderInsertField.accountNo,
                UserID = reqStopSurplusAndLossOrderInsertField.userID,
                InstrumentID = reqStopSurplusAndLossOrderInsertField.instrumentID,
                ProductID = reqStopSurplusAndLossOrderInsertField.productID,
                ExchangeID = reqStopSurplusAndLossOrderInsertField.exchangeID,
                ActionKind = ConvertToLocal_ConditionActionKind(reqStopSurplusAndLossOrderInsertField.actionKind),
                ExpireDate = Convert.ToDateTime(reqStopSurplusAndLossOrderInsertField.expireDate),
                ResumeType = (int)ConvertToLocal_ResumeType(reqStopSurplusAndLossOrderInsertField.resumeType),
                ResumeTime = Convert.ToDateTime(reqStopSurplusAndLossOrderInsertField.resumeTime),
                TriggerPrice = Convert.ToDecimal(reqStopSurplusAndLossOrderInsertField.triggerPrice),
                TriggerCond = ConvertToLocal_ConditionPriceCond(reqStopSurplusAndLossOrderInsertField.triggerCond),
                ProfitPrice = Convert.ToDecimal(reqStopSurplusAndLossOrderInsertField.profitPrice),
                LosePrice = Convert.ToDecimal(reqStopSurplusAndLossOrderInsertField.losePrice),
                BuyOrSell = ConvertToLocal_BuySell(reqStopSurplusAndLossOrderInsertField.buyOrSell),
                Contingentcondition = 1
            };

            return TradeClient.SendMessage<ReqStopSurplusAndLossOrderInsert>(req);
        }

        public void Handle(RspStopSurplusAndLossOrderAct @event)
        {
            if (IsDestroy)
                return;
            OnRspStopSurplusAndLossOrderInsertHandler?.Invoke(new RspStopSurplusAndLossOrderInsertField
            {
                AccountNo = @event.AccountInfo,
                InstrumentID = @event.InstrumentID,
                ProductID = @event.ProductID,
                ExchangeID = @event.ExchangeID,
                UserOrderID = @event.UserOrderID,
                UserID = @event.UserID,
                losePrice = (double)@event.LosePrice,
                profitPrice = (double)@event.ProfitPrice,
                buyOrSell = ConvertFromLocal_BuySell(@event.BuyOrSell),
                requestID = @event.OrderID,
                resumeNo = "",
            });
        }

        public int ReqRemoveStopSurplusAndLoss(ReqRemoveStopSurplusAndLossField reqRemoveStopSurplusAndLossField, int nRequsetID)
        {
            var req = new ReqRemoveStopSurplusAndLoss
            {
                OrderID = nRequsetID,
                UserOrderID = reqRemoveStopSurplusAndLossField.userOrderID,
                AccountInfo = reqRemoveStopSurplusAndLossField.accountNo,
                UserID = reqRemoveStopSurplusAndLossField.userID,
                InstrumentID = reqRemoveStopSurplusAndLossField.instrumentID,
                ProductID = reqRemoveStopSurplusAndLossField.productID,
                ExchangeID = reqRemoveStopSurplusAndLossField.exchangeID
            };

            return TradeClient.SendMessage<ReqRemoveStopSurplusAndLoss>(req);
        }

        public void Handle(RspRemoveStopSurplusAndLoss @event)
        {
            if (IsDestroy)
                return;
            OnRspRemoveStopSurplusAndLossHandler?.Invoke(new RspRemoveStopSurplusAndLossField
            {
                AccountNo = @event.AccountInfo,
                InstrumentID = @event.InstrumentID,
                ProductID = @event.ProductID,
                ExchangeID = @event.ExchangeID,
                UserOrderID = @event.UserOrderID,
                UserID = @event.UserID,
                RequestID = @event.OrderID
            });
        }

        public int ReqQryStopSurplusAndLoss(ReqQryStopSurplusAndLossField reqQryStopSurplusAndLossField, int nRequsetID)
        {
            var req = new ReqQryStopSurplusAndLoss
            {
                OrderID = nRequsetID,
                AccountInfo = reqQryStopSurplusAndLossField.accountNo,
                UserID = reqQryStopSurplusAndLossField.userID,
                InstrumentID = reqQryStopSurplusAndLossField.instrumentID,
                ProductID = reqQryStopSurplusAndLossField.productID,
                ExchangeID = reqQryStopSurplusAndLossField.exchangeID
            };

            return TradeClient.SendMessage<ReqQryStopSurplusAndLoss>(req);
        }

        public void Handle(RspQryStopSurplusAndLoss @event)
        {
            if (IsDestroy)
                return;
            OnRspQryStopSurplusAndLossHandler?.Invoke(new RspQryStopSurplusAndLossField
            {
                AccountNo = @event.AccountInfo,
                InstrumentID = @event.InstrumentID,
                ProductID = @event.ProductID,
                ExchangeID = @event.ExchangeID,
                UserOrderID = @event.UserOrderID,
                UserID = @event.UserID,
                RequestID = @event.OrderID
            }); ;
        }

        public void Handle(RtnStopSurplusAndLoss @event)
        {
            if (IsDestroy)
                return;
            OnRtnStopSurplusAndLossHandler?.Invoke(new RspQryStopSurplusAndLossField
            {
                AccountNo = @event.AccountInfo,
                InstrumentID = @event.InstrumentID,
                ProductID = @event.ProductID,
                ExchangeID = @event.ExchangeID,
                UserOrderID = @event.UserOrderID,
                UserID = @event.UserID,
                RequestID = @event.OrderID
            }); ;
        }

        #endregion 策略

        #region 暂没需求
        public int ReqQryNotice(ReqQryNoticeField reqQryNoticeField, int nRequestID)
        {
            var reqQryNotice = new ReqQryNoticesList()
            {
                OrderID = nRequestID,
                noticeID = reqQryNoticeField.noticeID,
                title = reqQryNoticeField.title,
                sendName = reqQryNoticeField.sendName,
                beginSendTime = reqQryNoticeField.beginSendTime,
                endSendTime = reqQryNoticeField.endSendTime,
                level = reqQryNoticeField.level,
                isTop = reqQryNoticeField.isTop,
                showFocusFlag = reqQryNoticeField.showFocusFlag
            };

            return TradeClient.SendMessage<ReqQryNoticesList>(reqQryNotice);
        }

        public void Handle(RspQryNoticesList @event)
        {
            if (IsDestroy)
                return;
            OnRspQryNoticesListHandler?.Invoke(new RspQryNoticesListField()
            {
                beginSendTime = @event.beginSendTime,
                endSendTime = @event.endSendTime,
                endTime = @event.endTime,
                growthTime = @event.growthTime,
                isTop = @event.isTop,
                level = @event.level,
                noticeID = @event.noticeID,
                sendDate = @event.sendDate,
                sendName = @event.sendName,
                showFocusFlag = @event.showFocusFlag,
                sort = @event.sort,
                state = @event.state,
                title = @event.title,

                totalPage = @event.totalPage,
                rows = new RspQryNoticeField()
                {
                    beginSendTime = @event.rows.beginSendTime,
                    content = @event.rows.content,
                    endSendTime = @event.rows.endSendTime,
                    endTime = @event.rows.endTime,
                    growthTime = @event.rows.growthTime,
                    isTop = @event.rows.isTop,
                    level = @event.rows.level,
                    noticeID = @event.rows.noticeID,
                    sendDate = @event.rows.sendDate,
                    sendName = @event.rows.sendName,
                    showFocusFlag = @event.rows.showFocusFlag,
                    sort = @event.rows.sort,
                    state = @event.rows.state,
                    title = @event.rows.title
                }
            });
        }

        public void Handle(RspNotices @event)
        {
            if (IsDestroy)
                return;
            OnRspQryNoticeFieldHandler?.Invoke(new RspQryNoticeField()
            {
                noticeID = @event.noticeID,
                title = @event.title,
                sendName = @event.sendName,
                beginSendTime = @event.beginSendTime,
                endSendTime = @event.endSendTime,
                level = @event.level,
                isTop = @event.isTop,
                showFocusFlag = @event.showFocusFlag
            });
        }

        public int ReqUpdateNotices(ReqUpdateNoticesField reqQryNoticeField, int nRequestID)
        {
            var reqUpdateNotices = new ReqNoticesSet()
            {
                OrderID = nRequestID,
                noticeID = reqQryNoticeField.noticeID,
                accountNo = reqQryNoticeField.accountNo,
                methodType = reqQryNoticeField.methodType != null ? reqQryNoticeField.methodType : "edit",
                state = (int)reqQryNoticeField.state,
                title = reqQryNoticeField.title,
                content = reqQryNoticeField.content,
                beginSendTime = reqQryNoticeField.beginSendTime,
                endSendTime = reqQryNoticeField.endSendTime,
                level = reqQryNoticeField.level,
                isTop = reqQryNoticeField.isTop,
                sort = reqQryNoticeField.sort,
                showFocusFlag = reqQryNoticeField.showFocusFlag
            };

            return TradeClient.SendMessage<ReqNoticesSet>(reqUpdateNotices);
        }

        public void Handle(RspBaseInfo @event)
        {
            if (IsDestroy)
                return;
            OnRspUpdateNoticesHandler?.Invoke(new RspErrBase
            {
                RequestID = @event.OrderID,
                RspError = new RspInfoField
                {
                    ErrorID = @event.ErrNo,
                    ErrorMsg = @event.LogContent
                }
            });
        }

        public int ReqQryCurrency(int nRequestID)
        {
            var req = new ReqCurrency()
            {
                OrderID = nRequestID
            };

            return TradeClient.SendMessage<ReqCurrency>(req);
        }

        public void Handle(RspCurrency @event)
        {
            if (IsDestroy)
                return;
            OnRspCurrencyHandler?.Invoke(new RspCurrencyInfo()
            {
                RequestID = @event.OrderID,
                currencyID = @event.currencyID,
                currencyName = @event.currencyName,
                rate = @event.rate,
                exchangeID = @event.exchangeID,
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            });
        }

        public int ReqQryBalanceBill(int requestID)
        {
            var req = new ReqBalanceBill()
            {
                OrderID = requestID
            };
            return TradeClient.SendMessage<ReqBalanceBill>(req);
        }

        public void Handle(RspBalanceBill @event)
        {
            if (IsDestroy)
                return;
            OnRspBalanceBill?.Invoke(new RspBalanceBillField()
            {
                content = @event.content,
                sequenceNO = @event.sequenceNO,
                RequestID = @event.OrderID,
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            });
        }

        public int ReqBalanceBillConfirm(ReqBalanceBillConfirmField reqBalanceBillConfirmField, int requestID)
        {
            var req = new ReqBalanceBillConfirm()
            {
                OrderID = requestID
            };
            return TradeClient.SendMessage<ReqBalanceBillConfirm>(req);
        }

        public void Handle(RspBalanceBillConfirm @event)
        {
            if (IsDestroy)
                return;
            OnRspBalanceBillConfirm?.Invoke(new RspBalanceBillConfirmField()
            {
                stateFlag = ConvertFromLocal_StateFlag(@event.stateFlag),
                RequestID = @event.OrderID,
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            });
        }

        public void Handle(RspKickOut @event)
        {
            OnRspKickOutHandler?.Invoke(new RspKickOutField()
            {
                reason = @event.reason,
                text = @event.text,
                RequestID = @event.OrderID,
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            }); ;
        }

        public int ReqQryBalanceBillHistory(ReqBalanceBillConfirmField reqBalanceBillConfirmField, int requestID)
        {
            var req = new ReqBalanceBillHistory()
            {
                OrderID = requestID,
                firstDate = reqBalanceBillConfirmField.firstDate
            };

            return TradeClient.SendMessage<ReqBalanceBillHistory>(req);
        }

        public void Handle(RspUserPasswordUpdate @event)
        {
            if (IsDestroy)
                return;
            OnRspUserPasswordUpdateHandler?.Invoke(new RspUserPasswordUpdateField()
            {
                UserID = @event.AccountInfo,
                RequestID = @event.OrderID,
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            });
        }

        public int ReqQryTradeHistory(ReqQryTradeHistoryField reqQryTradeHistoryField, int requestID)
        {
            var req = new ReqQryTradeHistory()
            {
                OrderID = requestID,
                endDate = reqQryTradeHistoryField.endDate,
                startDate = reqQryTradeHistoryField.startDate
            };
            return TradeClient.SendMessage<ReqQryTradeHistory>(req);
        }

        private void SetRspStatus(RspErrBase modelField, RspBaseInfo eventInfo)
        {
            modelField.RspError = new RspInfoField { ErrorID = eventInfo.ErrNo, ErrorMsg = eventInfo.LogContent };
        }

        public void Handle(RspTradeHistory @event)
        {
            if (IsDestroy)
                return;
            var _event = @event;
            var msg = new RspTradeHistoryField()
            {
                RequestID = @event.OrderID,
                tradeRecordList = new List<TradeHistoryField>(_event.tradeRecordList.Select(a => new TradeHistoryField()
                {
                    buyAmt = a.buyAmt,
                    sellAmt = a.sellAmt,
                    sellClearPrice = a.sellClearPrice,
                    buyClearPrice = a.buyClearPrice,
                    tradeTotalFee = a.tradeTotalFee,
                    posiBalance = a.posiBalance,

                    tradeDate = a.tradeDate,
                    instrumentName = a.instrumentName,
                    productID = a.productID,
                    exchangeID = a.exchangeID,
                    instrumentID = a.instrumentID,
                    tradeType = a.tradeType,
                    BuyOrSell = ConvertFromLocal_BuySell(a.BuyOrSell),
                    exchangeTradeType = a.exchangeTradeType,
                    emergencyAccountFlag = a.emergencyAccountFlag,
                    tradePrice = a.tradePrice,
                    tradeVolume = a.tradeVolume,
                    tradeBalance = a.tradeBalance,

                    ClearPrice = a.buyClearPrice,
                    businessNo = a.businessNo,
                    serviceCharge = a.serviceCharge
                }))
            };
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
            var req = new ReqQryUserMarginAndFee()
            {
                OrderID = requestID,
                AccountNo = reqQryUserMarginAndFeeField.accountNo,
                commodityNo = reqQryUserMarginAndFeeField.commodityNo
            };
            return TradeClient.SendMessage<ReqQryUserMarginAndFee>(req);
        }

        public void Handle(RspUserCommodityMarginAndFee @event)
        {
            if (IsDestroy)
                return;
            OnRspUserCommodityMarginAndFeeHandler?.Invoke(new RspUserCommodityMarginAndFeeField()
            {
                BrokerID = @event.NodeCode,
                UserID = @event.UserID,

                AccountNo = @event.AccountInfo,
                InstrumentID = @event.InstrumentID,
                ProductID = @event.ProductID,
                ExchangeID = @event.ExchangeID,

                CommodityNo = @event.CommodityNo,

                IntradayCommodity = @event.IntradayCommodity == 0 ? "0" : "1",

                MakeBuyMarginRatio = @event.MakeBuyMarginRatio,
                MakeBuyMarginFee = @event.MakeBuyMarginFee,
                MakeBuyClearRatio = @event.MakeBuyClearRatio,
                MakeBuyClearFee = @event.MakeBuyClearFee,
                MakeBuyTradeRatio = @event.MakeBuyTradeRatio,
                MakeBuyTradeFee = @event.MakeBuyTradeFee,

                MakeSellMarginRatio = @event.MakeSellMarginRatio,
                MakeSellMarginFee = @event.MakeSellMarginFee,
                MakeSellClearRatio = @event.MakeSellClearRatio,
                MakeSellClearFee = @event.MakeSellClearFee,
                MakeSellTradeRatio = @event.MakeSellTradeRatio,
                MakeSellTradeFee = @event.MakeSellTradeFee,

                TakeBuyMarginRatio = @event.TakeBuyMarginRatio,
                TakeBuyMarginFee = @event.TakeBuyMarginFee,
                TakeBuyClearRatio = @event.TakeBuyClearRatio,
                TakeBuyClearFee = @event.TakeBuyClearFee,
                TakeBuyTradeRatio = @event.TakeBuyTradeRatio,
                TakeBuyTradeFee = @event.TakeBuyTradeFee,

                TakeSellMarginRatio = @event.TakeSellMarginRatio,
                TakeSellMarginFee = @event.TakeSellMarginFee,
                TakeSellClearRatio = @event.TakeSellClearRatio,
                TakeSellClearFee = @event.TakeSellClearFee,
                TakeSellTradeRatio = @event.TakeSellTradeRatio,
                TakeSellTradeFee = @event.TakeSellTradeFee,

                ClearType = @event.ClearType == 2 ? "0" : "1",

                FirstOpenFlag = @event.FirstOpenFlag,
                FirstOpenRatio = @event.FirstOpenRatio,
                FirstOpenFee = @event.FirstOpenFee,

                FirstCloseFlag = @event.FirstCloseFlag,
                FirstCloseRatio = @event.FirstCloseRatio,
                FirstCloseFee = @event.FirstCloseFee,

                SecondOpenFlag = @event.SecondOpenFlag,
                SecondOpenRatio = @event.SecondOpenRatio,
                SecondOpenFee = @event.SecondOpenFee,

                SecondCloseFlag = @event.SecondCloseFlag,
                SecondCloseRatio = @event.SecondCloseRatio,
                SecondCloseFee = @event.SecondCloseFee,

                ThirdOpenFlag = @event.ThirdOpenFlag,
                ThirdOpenRatio = @event.ThirdOpenRatio,
                ThirdOpenFee = @event.ThirdOpenFee,

                ThirdCloseFlag = @event.ThirdCloseFlag,
                ThirdCloseRatio = @event.ThirdCloseRatio,
                ThirdCloseFee = @event.ThirdCloseFee,

                OnClearFlag = @event.OnClearFlag,
                OnClearRatio = @event.OnClearRatio,
                OnClearFee = @event.OnClearFee,
            });

            if (@event.ErrNo != 0)
            {
                var info = new RspInfoField()
                {
                    ErrorID = @event.ErrNo,
                    ErrorMsg = @event.LogContent
                };

                OnRspError?.Invoke(new RspErrBase() { RequestID = @event.OrderID, RspError = info });
            }
        }

        public void Handle(RtnCacheVersion @event)
        {
            if (IsDestroy)
                return;
            OnRtnCacheVersion?.Invoke(new RspCacheVersion
            {
                nodeCode = @event.nodeCode,
                version = @event.version
            });
        }

        public int ReqQryLanguage(ReqQryLanguageField reqQryLanguageField, int ReqId)
        {
            var req = new ReqQryLanguage()
            {
                OrderID = ReqId,
                language = reqQryLanguageField.language,
            };

            return TradeClient.SendMessage<ReqQryLanguage>(req);
        }

        public void Handle(RspLanguage @event)
        {
            if (IsDestroy)
                return;
            OnRspLanguageHandler?.Invoke(new RspLanguageField
            {
                language = @event.language,
                RspError = new RspInfoField { ErrorID = @event.ErrNo, ErrorMsg = @event.LogContent }
            });
        }

        #endregion 暂没需求
        #endregion method
    }
}
#pragma warning restore
