using Autofac;
using FENDEVEX.Api.Future.IxvaLor;
using FENDEVEX.Hosting;
using ML.Auth;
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
using qotApi;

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
          IEventHandler<marketfront.api.Models.RspInsInfo>,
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
            return this.CacheTree.TradeDateECtp;
        }

        #region 登陆与登出

        protected override string ChannelName
        {
            get => this.CtpAPIConfig.ChannelMarket;
        }

        protected override ServerAddressItem __GetServer()
        {
            return this.CacheTree.GetServer(ServerType.Market);
        }

        public void Init(string accountInfo, string loginAddr, string marketAddr, object obj)
        {
#if !net45
            if (this.AddrInfo == null)
                this.AddrInfo = new ServerAddressInfo();
#endif
            this.AddrInfo.MarketAddress = __GetServer();

            log.Info($"MLMarketApi.Init BEGIN this.IsUseUdp:{this.IsUseUdp} ");
            var user = accountInfo.Split('_')[0];
            var serverIp = this.AddrInfo.MarketAddress.IpPort;
            string strs = null;
            strs = $"{marketAddr}";
            var address = strs.Split(':');
            if (address.Count() != 2)
                throw new InvalidCastException($"服务器IP地址异常:【{strs}", new Exception());
            IXROREL.Net.TcpClient.IpEntry entry = new IXROREL.Net.TcpClient.IpEntry();
            entry.Domain = address[0];
            entry.Ipv4 = address[0];
            entry.Port = int.Parse(address[1]);

            log.Info($"MLClient.Init ip:{entry.Domain}  address:port  {entry.Ipv4}:{entry.Port}");

#if net45
            log.Info($"MLMarketApi.IsUseUdp={IsUseUdp}");
            if (!this.IsUseUdp)
                MarketClient = new IXROREL.Net.TcpClient.MLTcpClient(new List<IpEntry>() { entry });
            else
                MarketClient = new IXROREL.Net.TcpClient.MLTcpClient(new List<IpEntry>() { entry }, MLClientTpUpdpType.UDP);
#else
            if (!this.IsUseUdp)
                MarketClient = new IXROREL.Net.TcpClient.MLTcpClient(new List<IpEntry>() { entry });
            else
                MarketClient = new IXROREL.Net.TcpClient.MLTcpClient(new List<IpEntry>() { entry }, MLClientType.UDP);
#endif

            MarketClient.SetOption(new IXROREL.Net.TcpClient.OptConnectOption() { CreateLinkTimeout = 5000, HeartbeatFailTryTimes = 3, HeartbeatSendInterval = 1500, HeartbeatRevWaitTimeout = 3000, IsReconnect = false, ReconnectInterval = 3000 });

            MarketClient.OnError += Client_OnError;

            MarketClient.OnConnectingFailed += this.MarketClient_OnConnectingFailed;

            MarketClient.OnHeartBeating += Client_OnHeartBeating;

            MarketClient.OnDisconect += Client_OnDisconect;

            MarketClient.OnNetQualityChanged += MarketClient_OnNetQualityChanged;
#if net45
            IXROREL.Net.TcpClient.Logger.OnError += (msg) => log.Error(msg);
            IXROREL.Net.TcpClient.Logger.OnInfo += (msg) => log.Info(msg);
#endif
            log.Info("MLMarketApi.Init Create TcpClient END");

            OnFrontConnected += initMarketHandler;
            //设置行情Option
            options.OnRtnDepthMarketData += (f) =>
            {
                if (OnDepthMarketData != null)
                    OnDepthMarketData(f);
            };

            log.Info($"MLMarketApi.Init DONE");
        }

        private void MarketClient_OnConnectingFailed(ErrorInfo obj)
        {
            OnConnectingFailed(obj);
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

        public void ClearDicContract()
        {
            DicSubContract.Clear();
        }
        #endregion


        #region 回调函数

        private void MarketClient_OnNetQualityChanged(IXROREL.TcpClient.EnumNetQuality obj)
        {
            if (this.OnLinkQualityChanged != null)
            {
                this.OnLinkQualityChanged(new LinkQualityChangedEventArgs(obj, 1));
            }
        }

        private void MarketClient_OnOffline(ErrorInfo obj)
        {
            if (OnOffline != null)
            {
                MyErrorEventArgs myErrorEventArgs = new MyErrorEventArgs((int)obj.ErrCode, obj.ErrInfo, 0);
                OnOffline(myErrorEventArgs);
            }
        }
        #endregion
        protected override bool LogEnalbed()
        {
            return true;
        }

        private void initMarketHandler()
        {
            log.Info("---------initMarketHandler---------------");
            MarketClient.AddEventHandlingClass(this);
            MarketClient.AddEventHandlingClass(options);

            SmartThreadPool stp = new SmartThreadPool();
            stp.SmallDelay = 10;
            stp.Start();
            stp.SubscribeRtnDepthMarketData(MarketClient, this.IsUseUdp);
        }

        private void OnFrontConnectedX()
        {
            log.Info("MLMarketApi.OnFrontConnected:已连上行情通道");
            if (OnFrontConnected != null)
                OnFrontConnected();
            if (OnFrontLoginConnected != null)
                OnFrontLoginConnected();
        }

        #region 链接状态回调

        private void Client_OnDisconect()
        {
            log.Info("MLMarketApi.OnFrontDisConnected:已中断行情连接");
            if (OnFrontDisconnected != null)
                OnFrontDisconnected((int)ErrorInfoEnum.MARKET_FirstDisconnect);
        }

        private void Client_OnHeartBeating()
        {
        }


        private void Client_OnError(ErrorInfo obj)
        {
            log.Info("MLMarketApi.分配行情服务器失败:" + obj.ErrInfo);
            if (OnRspError != null)
            {
                RspErrBase rspErrBase = new RspErrBase();
                rspErrBase.ErrorCode = (int)ErrorInfoEnum.MARKET_DisconnectFailed;
                rspErrBase.ErrorMsg = obj.ErrInfo;
                OnRspError(rspErrBase);
            }
        }

        #endregion

        #region 登陆后控制

        private static int stc_LastRequestID;
        static int CreateRequestID()
        {
            lock (ReqManagerThread.RequestLock)
            {
                if (stc_LastRequestID == 1000)
                {
                    stc_LastRequestID = 0;
                }
                else
                {
                    stc_LastRequestID++;
                }
                return stc_LastRequestID;
            }
        }


        public int UserLogin(ReqUserInfo userInfo, int RequestID)
        {
            if (!ValidateHelper.ValObj(userInfo)) return (int)ErrorInfoEnum.ValidateHelperFailed;

            this.marketUserID = userInfo.UserID;
            ModelMarketLogin ml = new ModelMarketLogin();
            ml.Username = userInfo.UserID;
            ml.Password = GetMDFPassWord(userInfo.Password);
            ml.APPID = userInfo.UserProductInfo + "_1.0";
            ml.Signtype = "EONLY_WEB_POC";

            ErrorInfo errorInfo = new ErrorInfo();
            errorInfo.ErrCode = (int)ErrorInfoEnum.MARKET_Relogin;
            errorInfo.ErrInfo = "重复登录";
            MarketClient.LoginWith(ml, 0, null, errorInfo);
            return (int)ErrorInfoEnum.SuccessResult;
        }
        public int UserLogout(ReqUserLogout userInfo, int RequestID)
        {
            if (!ValidateHelper.ValObj(userInfo)) return (int)ErrorInfoEnum.ValidateHelperFailed;

            this.marketUserID = userInfo.UserID;
            ModelMarketLogout ml = new ModelMarketLogout();
            ml.Username = userInfo.UserID;
            MarketClient.SendMessage(ml);
            return (int)ErrorInfoEnum.SuccessResult;
        }

        public void Handle(marketfront.api.Models.LoginResponse @event)
        {
            log.Info("登录行情解密密钥确认码已收到");
            this.ErrorRet = @event.errorRet;
            isLoginSuccess = @event.errorRet.Errcode == 0;
            isLoginSubmit = true;
            if (this.ErrorRet.Errcode != (int)EnumErrorCode.NETENTER_RET_SUCCEED)
            {
                log.Error($"行情用户{this.marketUserID}登录失败,{this.CacheTree.GetErrorCodeInfo(@event.errorRet.Errcode, EnumMultLanguageID.CN)}{@event.ToJson()}");
            }
            else
            {
                log.Info($"行情用户{this.marketUserID}登录成功,行情时间:{@event.exFeildInfo.SendTime}");
            }
            RspUserInfo field = new RspUserInfo();
            this.SetRspStatus(field, @event);
            if (this.OnRspUserInfo != null)
            {
                this.OnRspUserInfo(field);
            }
            if (field.ErrorCode == 0)
            {
                ModelHandicap ml = new ModelHandicap();
                ml.Username = this.marketUserID;
                this.MarketClient.SendMessage(ml);
            }
        }

        public void Handle(AddMarketResponse @event)
        {
                
        }

        public void Handle(RemoveMarketResponse @event)
        {
            
        }

        public void Handle(marketfront.api.Models.LogoutResponse @event)
        {
            RspUserLogOut rspUserLogOut = new RspUserLogOut
            {
                UserID = this.marketUserID
            };
            ErrorRet = @event.errorRet;
            this.SetRspStatus(rspUserLogOut, @event);
            if (this.OnRspLogout != null)
            {
                this.OnRspLogout(rspUserLogOut);
            }
        }

        /// <summary>
        /// 已订阅行情的推送
        /// </summary>
        /// <param name="event"></param>
        public void Handle(marketfront.api.Models.SendMarketRespose @event)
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

        private IXROREL.IFutureTrade.Models.Market.RspDepthData ConvertModelFrom(marketfront.api.Models.SendMarketRespose @event)
        {
            log.Debug($"onRtnDepthmarketdata,合约:{@event.depthMarketData.mktUpdata.InstrumentID}，推送状态:{@event.sendType }，当{this.DicSubContract.ContainsKey(@event.depthMarketData.mktUpdata.InstrumentID)},行情时间:{DateTime.Now.ToString("HH:mm:ss.fff")}&{@event.exFeildInfo.SendTime}&{@event.depthMarketData.mktUpdata.UpdateTime}");
            return new IXROREL.IFutureTrade.Models.Market.RspDepthData
            {
                AskPrice01 = @event.depthMarketData.mktUpdata.AskPrice1.ToString(),
                AskPrice02 = @event.depthMarketData.mktUpdata.AskPrice2.ToString(),
                AskPrice03 = @event.depthMarketData.mktUpdata.AskPrice3.ToString(),
                AskPrice04 = @event.depthMarketData.mktUpdata.AskPrice4.ToString(),
                AskPrice05 = @event.depthMarketData.mktUpdata.AskPrice5.ToString(),
                AskVolume01 = @event.depthMarketData.mktUpdata.AskVolume1,
                AskVolume02 = @event.depthMarketData.mktUpdata.AskVolume2,
                AskVolume03 = @event.depthMarketData.mktUpdata.AskVolume3,
                AskVolume04 = @event.depthMarketData.mktUpdata.AskVolume4,
                AskVolume05 = @event.depthMarketData.mktUpdata.AskVolume5,
                BidPrice01 = @event.depthMarketData.mktUpdata.BidPrice1.ToString(),
                BidPrice02 = @event.depthMarketData.mktUpdata.BidPrice2.ToString(),
                BidPrice03 = @event.depthMarketData.mktUpdata.BidPrice3.ToString(),
                BidPrice04 = @event.depthMarketData.mktUpdata.BidPrice4.ToString(),
                BidPrice05 = @event.depthMarketData.mktUpdata.BidPrice5.ToString(),
                BidVolume01 = @event.depthMarketData.mktUpdata.BidVolume1,
                BidVolume02 = @event.depthMarketData.mktUpdata.BidVolume2,
                BidVolume03 = @event.depthMarketData.mktUpdata.BidVolume3,
                BidVolume04 = @event.depthMarketData.mktUpdata.BidVolume4,
                BidVolume05 = @event.depthMarketData.mktUpdata.BidVolume5,
                InstrumentID = @event.depthMarketData.mktUpdata.InstrumentID,
                LastPrice = @event.depthMarketData.mktUpdata.LastPrice.ToString(),
                MarketTime = @event.depthMarketData.mktUpdata.UpdateTime.ToString(),
                OpenInterest = @event.depthMarketData.mktUpdata.OpenInterest,
                Volume = @event.depthMarketData.mktUpdata.Volume,
                MarketID = @event.handlerCodeEx,
                MarketTimeNew = new MarketTime(@event.depthMarketData.updateDT.Year, @event.depthMarketData.updateDT.Month, @event.depthMarketData.updateDT.Day, @event.depthMarketData.updateDT.Hour, @event.depthMarketData.updateDT.Minute, @event.depthMarketData.updateDT.Second, @event.depthMarketData.exFeildInfo.SendTime)
            };
        }


        /// <summary>
        /// 推送全推行情 unsolicited
        /// </summary>
        /// <param name="event"></param>
        public void Handle(HandicapResponse @event)
        {
            #region 行情全推
            if (OnRspShFilledData != null)
            {
                var rspShFilledData = new RspShFilledData(ConvertModelFrom(@event));
                if (rspShFilledData.Entities.Count() > 0)
                    OnRspShFilledData(rspShFilledData);
            }
            if (true)
            {
                var ins = new RspShFilledData
                {
                    InstrumentID = @event.marketData.department.InstrumentID,
                    MarketTime = @event.marketData.department.UpdateTime,
                    ApiType = ApiTypeEnum.Market
                };
                for (int i = 0; i < @event.marketVolume.marketbuyid.Count(); i++)
                {
                    ins.Entities.Add(new RSPShFilledDataContent
                    {
                        ID = @event.marketVolume.marketbuyid[i],
                        Price = @event.marketVolume.marketbuyprice[i].ToString(),
                        Volume = @event.marketVolume.marketbuyvolume[i],
                        Owner = EnumDirectionX.D_Buy
                    });
                }
                for (int i = 0; i < @event.marketVolume.marketsaleid.Count(); i++)
                {
                    ins.Entities.Add(new RSPShFilledDataContent
                    {
                        ID = @event.marketVolume.marketsaleid[i],
                        Price = @event.marketVolume.marketsaleprice[i].ToString(),
                        Volume = @event.marketVolume.marketsalevolume[i],
                        Owner = EnumDirectionX.D_Sell
                    });
                }
                RspShFilledData.SetNewShFilledData(ins);
            }
            #endregion
        }

        private IXROREL.IFutureTrade.Models.Market.RspShFilledData ConvertModelFrom(marketfront.api.Models.HandicapResponse @event)
        {
            log.Debug("HandicapResponse.mkevent.InstrumentID:" + @event.marketData.department.InstrumentID + "^"
                + @event.marketData.department.UpdateTime + "^" + @event.marketData.department.InstrumentID.Length + ":" + @event.marketVolume.marketbuyid.Count() +
                "~" + @event.marketVolume.marketbuyprice.Count() + "`" + @event.marketVolume.marketbuyvolume.Count() + "=" + @event.marketVolume.marketsaleid.Count() + @event.marketVolume.marketsaleprice.Count()
                + @event.marketVolume.marketsalevolume.Count() + "≌" + @event.exFeildInfo.SendTime + DateTime.Now.ToString("HH:mm:ss.fff"));
            var ins = new RspShFilledData
            {
                InstrumentID = @event.marketData.department.InstrumentID,
                MarketTime = @event.marketData.department.UpdateTime,
                ApiType = ApiTypeEnum.Market
            };
            for (int i = 0; i < @event.marketVolume.marketbuyid.Count(); i++)
            {
                ins.Entities.Add(new RSPShFilledDataContent
                {
                    ID = @event.marketVolume.marketbuyid[i],
                    Price = @event.marketVolume.marketbuyprice[i].ToString(),
                    Volume = @event.marketVolume.marketbuyvolume[i],
                    Owner = EnumDirectionX.D_Buy
                });
            }
            for (int i = 0; i < @event.marketVolume.marketsaleid.Count(); i++)
            {
                ins.Entities.Add(new RSPShFilledDataContent
                {
                    ID = @event.marketVolume.marketsaleid[i],
                    Price = @event.marketVolume.marketsaleprice[i].ToString(),
                    Volume = @event.marketVolume.marketsalevolume[i],
                    Owner = EnumDirectionX.D_Sell
                });
            }
            log.Debug("全推行情带刷新ID合约:" + @event.marketData.department.InstrumentID + "^" + ins.PrintSelfX());


            return ins;
        }

        /// <summary>
        /// 请求授权码
        /// </summary>
        /// <returns></returns>
        public int ReqAuthCodeM()
        {
            log.Info("send date ReqAuthCodeMarketAPI BEGIN" + DateTime.Now.ToString("HH:mm:ss.fff"));
            MarketClient.SendMessage(new ModelReqAuthCode());
            return 0;
        }
        /// <summary>
        /// 授权码响应
        /// </summary>
        /// <param name="event"></param>
        public void Handle(marketfront.api.Models.RspMarketAuthCode @event)
        {
            log.Info("RspMarketAuthCode 响应行情授权码:" + @event.AuthCode);
            RspAuthCodeInfo rspAuthCodeInfo = new RspAuthCodeInfo
            {
                AuthCode = @event.AuthCode
            };
            SetRspStatus(rspAuthCodeInfo, @event);
            if (this.OnRspInsAuthHandler != null)
            {
                this.OnRspInsAuthHandler(rspAuthCodeInfo);
            }
        }
        /// <summary>
        /// 053包头与返回的错误结果对应
        /// </summary>
        /// <param name="modelField"></param>
        /// <param name="eventInfo"></param>
        private void SetRspStatus(IXROREL.IFutureTrade.Models.RspErrBase modelField, marketfront.api.Models.RspBaseInfo eventInfo)
        {
            modelField.ErrorCode = eventInfo.ErrorRet.Errcode;
            modelField.ErrorMsg = eventInfo.ErrorRet.Errinfo;
        }

        /// <summary>
        /// 053包头与返回的错误结果对应
        /// </summary>
        /// <param name="modelField"></param>
        /// <param name="eventInfo"></param>
        private void SetRspStatus(IXROREL.IFutureTrade.Models.RspErrBase modelField, IXROREL.Models.RspBaseInfo eventInfo)
        {
            modelField.ErrorCode = eventInfo.ErrorRet.Errcode;
            modelField.ErrorMsg = eventInfo.ErrorRet.Errinfo;
        }

        public int ReqQryExchange(ReqQryExchangeField pQryExchange, int nRequestID)
        {
            MarketClient.SendMessage(new ModelReqQryExchange() { ReqExchange = new IXROREL.Models.ReqQryExchange { ExchangeID = pQryExchange.ExchangeID } });
            return 0;
        }

        public void Handle(marketfront.api.Models.RspMarketExchange @event)
        {
            RspExchangeField rspExchangeField = new RspExchangeField();
            foreach (var item in @event.rspExchange)
            {
                IXROREL.IFutureTrade.Models.Trade.ExchangeField exchangeField = new IXROREL.IFutureTrade.Models.Trade.ExchangeField
                {
                    ExchangeID = item.ExchangeID,
                    ExchangeName = item.ExchangeName,
                    ExchangeProperty = item.ExchangeProperty,
                    ProductGroupType = item.ExchangeGroupID
                };
                rspExchangeField.Rows.Add(exchangeField);
            }
            this.SetRspStatus(rspExchangeField, @event);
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
            MarketClient.SendMessage(new ModelReqQryCommod() { ReqCommodit = new IXROREL.Models.ReqQryCommodity { CommodityID = pQryCommodity.CommodityID } });
            return 0;
        }

        public void Handle(marketfront.api.Models.RspMarketCommodity @event)
        {
            RspCommodityField rspCommodityField = new RspCommodityField();
            foreach (var item in @event.rspCommodity)
            {
                IXROREL.IFutureTrade.Models.Trade.CommodityField commodityField = new IXROREL.IFutureTrade.Models.Trade.CommodityField
                {
                    ExchangeID = item.ExchangeID,
                    DeliveryDay = item.DeliveryDay,
                    CommodityID = item.CommodityID,
                    CommodityName = item.CommodityName,
                    DeliveryType = item.DeliveryType,
                    MinOrderVolume = item.MinOrderVolume,
                    Whether5 = item.Whether5,
                    MGCQuotation = item.MGCQuotation,
                    ProductGroupType = item.CommodityGroupID,
                    MGCStateAudit = item.MGCStateAudit,
                    MGCMargin = item.MGCMargin,
                    MinMaintMargin = item.MinMaintMargin,
                    MGCFirstNoticeDay = item.MGCFirstNoticeDay,
                    Reversed = item.Reversed
                };
                rspCommodityField.Rows.Add(commodityField);
            }
            this.SetRspStatus(rspCommodityField, @event);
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
            MarketClient.SendMessage(new ModelReqQryInstrument() { ReqInstrument = new IXROREL.Models.ReqQryInstrument { InstrumentID = pQryInstrument.InstrumentID } });
            return 0;
        }

        public void Handle(marketfront.api.Models.RspMarketContract @event)
        {
            RspInstrumentField rspInstrumentField = new RspInstrumentField();
            foreach (var item in @event.rspContract)
            {
                IXROREL.IFutureTrade.Models.Trade.InstrumentField instrumentField = new IXROREL.IFutureTrade.Models.Trade.InstrumentField
                {
                    TradingDay = item.TradingDay,
                    InstrumentID = item.InstrumentID,
                    ExchangeID = item.ExchangeID,
                    InstrumentName = item.InstrumentName,
                    ExchangeInstID = item.ExchangeInstID,
                    ProductClass = item.ProductClass,
                    DeliveryYear = item.DeliveryYear,
                    DeliveryMonth = item.DeliveryMonth,
                    MaxMarketOrderVolume = item.MaxMarketOrderVolume,
                    MinMarketOrderVolume = item.MinMarketOrderVolume,
                    MaxLimitOrderVolume = item.MaxLimitOrderVolume,
                    MinLimitOrderVolume = item.MinLimitOrderVolume,
                    VolumeMultiple = item.VolumeMultiple,
                    PriceTick = item.PriceTick,
                    CreateDate = item.CreateDate,
                    OpenDate = item.OpenDate,
                    ExpireDate = item.ExpireDate,
                    StartDelivDate = item.StartDelivDate,
                    EndDelivDate = item.EndDelivDate,
                    InstLifePhase = item.InstLifePhase,
                    IsTrading = item.IsTrading,
                    PositionType = item.PositionType,
                    PositionDateType = item.PositionDateType,
                    LongMarginRatio = item.LongMarginRatio,
                    ShortMarginRatio = item.ShortMarginRatio,
                    MGCCheck = item.MGCCheck,
                    MGCQuotation = item.MGCQuotation,
                    MGCSure = item.MGCSure,
                    MGCTrade = item.MGCTrade,
                    MGCQuote = item.MGCQuote,
                    MGCStateAudit = item.MGCStateAudit,
                    CommodityQuote = item.CommodityQuote,
                    MGCMargin = item.MGCMargin,
                    MinMaintMargin = item.MinMaintMargin,
                    AskInsCode = item.AskInsCode,
                    BidInsCode = item.BidInsCode,
                    StartTradingDate = item.StartTradingDate,
                    EndTradingDate = item.EndTradingDate,
                    EndDelivMonth = item.EndDelivMonth,
                    MGCFirstNoticeDay = item.MGCFirstNoticeDay,
                    EndMGCDate = item.EndMGCDate
                };
                rspInstrumentField.Rows.Add(instrumentField);
            }
            this.SetRspStatus(rspInstrumentField, @event);
            if (this.OnRspQryInstrumentHandler != null)
            {
                this.OnRspQryInstrumentHandler(rspInstrumentField);
            }
        }

        public void Handle(marketfront.api.Models.RtnMarketCacheVersion @event)
        {
            RspMarketCacheVersion rspMarketCacheVersion = new RspMarketCacheVersion();

            IXROREL.IFutureTrade.Models.CachePluginField configVersion = new IXROREL.IFutureTrade.Models.CachePluginField
            {
                VersionID = @event.CacheConfigUpdateTime.VersionID,
                VersionTime = @event.CacheConfigUpdateTime.VersionTime
            };
            rspMarketCacheVersion.ConfigVersion = configVersion;
            IXROREL.IFutureTrade.Models.CachePluginField entityVersion = new IXROREL.IFutureTrade.Models.CachePluginField
            {
                VersionID = @event.CacheEntityUpdateTime.VersionID,
                VersionTime = @event.CacheEntityUpdateTime.VersionTime
            };
            rspMarketCacheVersion.EntityVersion = entityVersion;
            IXROREL.IFutureTrade.Models.CachePluginField noticeVersion = new IXROREL.IFutureTrade.Models.CachePluginField
            {
                VersionID = @event.CacheNoticeUpdateTime.VersionID,
                VersionTime = @event.CacheNoticeUpdateTime.VersionTime
            };
            rspMarketCacheVersion.NoticeVersion = noticeVersion;
            IXROREL.IFutureTrade.Models.CachePluginField ruleVersion = new IXROREL.IFutureTrade.Models.CachePluginField
            {
                VersionID = @event.CacheRuleUpdateTime.VersionID,
                VersionTime = @event.CacheRuleUpdateTime.VersionTime
            };
            rspMarketCacheVersion.RuleVersion = ruleVersion;
            IXROREL.IFutureTrade.Models.CachePluginField marginVersion = new IXROREL.IFutureTrade.Models.CachePluginField
            {
                VersionID = @event.CacheCriticalValueTime.VersionID,
                VersionTime = @event.CacheCriticalValueTime.VersionTime
            };
            rspMarketCacheVersion.MarginVersion = marginVersion;
            IXROREL.IFutureTrade.Models.CachePluginField feeVersion = new IXROREL.IFutureTrade.Models.CachePluginField
            {
                VersionID = @event.CacheExchangeUpdateTime.VersionID,
                VersionTime = @event.CacheExchangeUpdateTime.VersionTime
            };
            rspMarketCacheVersion.FeeVersion = feeVersion;
            this.SetRspStatus(rspMarketCacheVersion, @event);
            if (this.OnRtnMarketCacheVersion != null)
            {
                this.OnRtnMarketCacheVersion(rspMarketCacheVersion);
            }
        }

        public int ReqQryInsInfo(ReqInsInfoField req, int requestID)
        {
            MarketClient.SendMessage(new ModelReqInsInfo() { ReqInsInfo = new IXROREL.Models.Market.ReqInsInfo { CacheUpdateTime = new IXROREL.Models.CachePluginTime { VersionID = 1, VersionTime = 1 }, ReqMarketContract = new IXROREL.Models.ReqQryInstrument { InstrumentID = req.InstrumentID } } });
            return 0;
        }

        public void Handle(marketfront.api.Models.RspInsInfo @event)
        {
            RspQryInsInfo rspQryInsInfo = new RspQryInsInfo();
            foreach (var item in @event.rspContract.rspContract)
            {
                IXROREL.IFutureTrade.Models.Trade.InstrumentField instrumentField = new IXROREL.IFutureTrade.Models.Trade.InstrumentField
                {
                    TradingDay = item.TradingDay,
                    InstrumentID = item.InstrumentID,
                    ExchangeID = item.ExchangeID,
                    InstrumentName = item.InstrumentName,
                    ExchangeInstID = item.ExchangeInstID,
                    ProductClass = item.ProductClass,
                    DeliveryYear = item.DeliveryYear,
                    DeliveryMonth = item.DeliveryMonth,
                    MaxMarketOrderVolume = item.MaxMarketOrderVolume,
                    MinMarketOrderVolume = item.MinMarketOrderVolume,
                    MaxLimitOrderVolume = item.MaxLimitOrderVolume,
                    MinLimitOrderVolume = item.MinLimitOrderVolume,
                    VolumeMultiple = item.VolumeMultiple,
                    PriceTick = item.PriceTick,
                    CreateDate = item.CreateDate,
                    OpenDate = item.OpenDate,
                    ExpireDate = item.ExpireDate,
                    StartDelivDate = item.StartDelivDate,
                    EndDelivDate = item.EndDelivDate,
                    InstLifePhase = item.InstLifePhase,
                    IsTrading = item.IsTrading,
                    PositionType = item.PositionType,
                    PositionDateType = item.PositionDateType,
                    LongMarginRatio = item.LongMarginRatio,
                    ShortMarginRatio = item.ShortMarginRatio,
                    MGCCheck = item.MGCCheck,
                    MGCQuotation = item.MGCQuotation,
                    MGCSure = item.MGCSure,
                    MGCTrade = item.MGCTrade,
                    MGCQuote = item.MGCQuote,
                    MGCStateAudit = item.MGCStateAudit,
                    CommodityQuote = item.CommodityQuote,
                    MGCMargin = item.MGCMargin,
                    MinMaintMargin = item.MinMaintMargin,
                    AskInsCode = item.AskInsCode,
                    BidInsCode = item.BidInsCode,
                    StartTradingDate = item.StartTradingDate,
                    EndTradingDate = item.EndTradingDate,
                    EndDelivMonth = item.EndDelivMonth,
                    MGCFirstNoticeDay = item.MGCFirstNoticeDay,
                    EndMGCDate = item.EndMGCDate,
                    Reversed = item.Reversed
                };
                rspQryInsInfo.InsContracts.Rows.Add(instrumentField);
            }
            rspQryInsInfo.ErrorCode = @event.ErrorRet.Errcode;
            rspQryInsInfo.ErrorMsg = @event.ErrorRet.Errinfo;
            this.SetRspStatus(rspQryInsInfo, @event);
            if (this.OnRspQryInsInfoHandler != null)
                this.OnRspQryInsInfoHandler(rspQryInsInfo);
        }

        public void Handle(marketfront.api.Models.RtnTradingDayChanged @event)
        {
            RtnTradingDayChangedField tradingDayChangedField = new RtnTradingDayChangedField();
            tradingDayChangedField.OldTradingDay = @event.OldTradingDay;
            tradingDayChangedField.NewTradingDay = @event.NewTradingDay;
            this.SetRspStatus(tradingDayChangedField, @event);
            if (this.OnRtnTradingDayChangedHandler != null)
            {
                this.OnRtnTradingDayChangedHandler(tradingDayChangedField);
            }
        }

        private string GetConn(string bz)
        {
            if (bz == "0")
            {
                return "未链接";
            }
            if (bz == "1")
            {
                return "已链接";
            }
            return "";
        }

        /// <summary>
        /// 域名解析任务行情服务器信息返回
        /// </summary>
        /// <param name="event"></param>
        public void Handle(marketfront.api.Models.SendMarketConllectRespose @event)
        {
            log.Info($" row SendMarketConllectRespose @event:{@event.ErrorRet.ToJson()}");
        }

        public void Handle(marketfront.api.Models.HandicapConllectResponse @event)
        {
            log.Info($" row HandicapConllectResponse @event:{@event.GetJsonString()}");
        }

        public override void Dispose()
        {

        }
        #endregion

    }

}
