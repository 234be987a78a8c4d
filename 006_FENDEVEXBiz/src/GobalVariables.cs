using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Timers;
using System.Windows.Forms;
using ML.Common;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Api;
using FENDEVEX.Core.Caching;
using FENDEVEX.Core.Infrastructure;
using FENDEVEX.Model.TradeModule;

using IXROREL.IFutureTrade.Models.Enums;
using FENDEVEX.TradeApi.Future.IxvaLor;

namespace FENDEVEX.Biz
{
    /// <summary>
    /// 全局变量类
    /// </summary>
    public static class GobalVariables
    {
        /// <summary>
        /// 以手续费 文件 为准
        /// </summary>
        public static List<RspUserCommodityMarginAndFeeField> ListMarginAndFee = new List<RspUserCommodityMarginAndFeeField>();

        /// <summary>
        /// QT
        /// </summary>
        public static string TradePanelContractLockedStr { get; set; } = "";

        /// <summary>
        /// 
        /// </summary>
        public static string MachineNumber = "";

        /// <summary>
        /// 合约代码.
        /// </summary>
        public static string CustomPageCurInstrumentID = "";

        /// <summary>
        /// 交易所代码.
        /// </summary>
        public static string CustomPageCurExchangeID = "";

        /// <summary>
        /// 交割月份
        /// </summary>
        public static object FrmOrderByLine;

        /// <summary>
        /// Created on first use together with the market data service it registers.
        /// </summary>
        private static IInternationalFutureDataCache _cache;

        private static readonly object stc_Lock = new object();
        private static ITradeApi _tradeApi;
        private static IMarketApi _marketApi;
        private static IMarketHistoryApi _marketHistoryApi;
        private static TdApiDUserServiceImpl _tradeUser;
        private static MarketUserServiceImpl _marketUser;
        private static Services.Interface.IUserConfigService _userConfigService;

        /// <summary>
        /// 交易Api
        /// </summary>
        public static ITradeApi TradeApi
        {
            get
            {
                lock (stc_Lock)
                {
                    if (_tradeApi == null)
                    {
                        var api = new MLTradeApi(ApiLogPath, false);
                        api.Init(AppHost.ServerIPCfg.AuthCode, AppHost.ServerIPCfg.TradeApiIP, false);
                        _tradeApi = api;
                    }
                    return _tradeApi;
                }
            }
        }

        /// <summary>
        /// 行情api
        /// </summary>
        public static IMarketApi MarketApi
        {
            get
            {
                lock (stc_Lock)
                {
                    if (_marketApi == null)
                    {
                        var api = new MLMarketApi(ApiLogPath, false);
                        api.Init(AppHost.ServerIPCfg.MarketUserID, AppHost.ServerIPCfg.MarketApiLoginIP, AppHost.ServerIPCfg.MarketApiLoginIP, null);
                        _marketApi = api;
                    }
                    return _marketApi;
                }
            }
        }

        /// <summary>
        /// 行情tcpHistory Api
        /// </summary>
        public static IMarketHistoryApi MarketHistoryApi
        {
            get
            {
                lock (stc_Lock)
                {
                    if (_marketHistoryApi == null)
                    {
                        var api = new MLMarketHistoryApi();
                        api.Init(AppHost.ServerIPCfg.MarketUserID, AppHost.ServerIPCfg.MarketHistoryApiIP, AppHost.ServerIPCfg.MarketHistoryApiIP, null);
                        _marketHistoryApi = api;
                    }
                    return _marketHistoryApi;
                }
            }
        }

        private static string ApiLogPath => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");

        /// <summary>
        /// 历史行情api
        /// </summary>
        public static IHisDataApi HisDataApi { get { return null; } }

        /// <summary>
        /// 交易-> 百科全书 的 缓存
        /// </summary>
        public static IInternationalFutureDataCache FutureDataCache
        {
            get
            {
                lock (stc_Lock)
                {
                    if (_cache == null)
                    {
                        _cache = new ItlFutureDataCacheServiceImpl();
                        var marketService = new MarketDataServiceImpl { Cache = _cache, TradeApi = TradeApi, MarketApi = MarketApi };
                        marketService.RegisterHandler();
                        _cache.RegisterDataService<IMarketDataService, MarketDataServiceImpl>(marketService);
                    }
                    return _cache;
                }
            }
        }

        /// <summary>
        /// MUST DONT USE
        /// </summary>
        public static ItlFutureDataCacheServiceImpl Internalcache { get { return FutureDataCache as ItlFutureDataCacheServiceImpl; } }

        /// <summary>
        /// 当前合约
        /// </summary>
        public static RspQryInsInfo CurIns { get; set; }


        /// <summary>
        /// 国际交易（交易数据缓存）
        /// </summary>
        public static ITradeUser TradeUser
        {
            get
            {
                lock (stc_Lock)
                {
                    if (_tradeUser == null)
                    {
                        _tradeUser = new TdApiDUserServiceImpl { Api = TradeApi, Cache = FutureDataCache };
                        _tradeUser.RegisterHandler();
                    }
                    return _tradeUser;
                }
            }
        }

        /// <summary>
        /// 行情数据缓存
        /// </summary>
        public static IMarketUser MarketUser
        {
            get
            {
                lock (stc_Lock)
                {
                    if (_marketUser == null)
                    {
                        _marketUser = new MarketUserServiceImpl { Api = MarketApi, Cache = FutureDataCache };
                        _marketUser.RegisterHandler();
                    }
                    return _marketUser;
                }
            }
        }

        /// <summary>
        /// 历史数据缓存
        /// </summary>
        public static IHisDUser HisUser { get { return null; } }

        /// <summary>
        /// 行情数据库API
        /// </summary>
        public static IMarketDataService MarketService { get { return FutureDataCache.GetDataService<IMarketDataService>(); } }

        /// <summary>
        /// 交易数据库API
        /// </summary>
        public static IOrdersDataService TradeService { get { return null; } }

        /// <summary>
        /// 用户配置服务接口
        /// </summary>
        public static Services.Interface.IUserConfigService UserConfigService
        {
            get
            {
                lock (stc_Lock)
                {
                    return _userConfigService ?? (_userConfigService = new UserConfigServiceImpl());
                }
            }
        }

        /// <summary>
        /// 系統緩存
        /// </summary>
        public static ICacheManager SystemCache { get { return null; } }


        /// <summary>
        /// 对外进行 重置缓存（QT的合约ID 和 手续费、分线图交易的缓存）
        /// </summary>
        public static void ResetCache() {}

        /// <summary>
        /// 在当前 最新合约 持仓列表 中 查询 持仓
        /// （防止 当前合约 加载 较慢 导致 加载的数据是 之前 当前合约 源原始数据）
        /// </summary>
        private static List<InvestorPositionStopCheckSurplus> listInvestorPositionStopCheckSurplus { get; } = new List<InvestorPositionStopCheckSurplus>();

        /// <summary>
        /// 去除 List<InvestorPositionStopCheckSurplus> listInvestorPositionStopCheckSurplus
        /// </summary>
        /// <param name="list"></param>
        public static void ListInvestorPositionStopCheckSurplus_ClearThenAddRange(IEnumerable<InvestorPositionStopCheckSurplus> list){}
        /// <summary>
        /// 按条件 查询 List<InvestorPositionStopCheckSurplus> listInvestorPositionStopCheckSurplus
        /// </summary>
        /// <param name="predicate"></param>
        public static List<InvestorPositionStopCheckSurplus> ListInvestorPositionStopCheckSurplus_Where(Func<InvestorPositionStopCheckSurplus,bool> predicate)
        {
            // Returns null, not an empty list, so the predicate is never applied. Callers should
            // null-check before enumerating or calling Count.
            return null;
        }

        /// <summary>
        /// 获取连接
        /// </summary>
        /// <param name="bz">0生产1测试</param>
        public static string GetConn(string bz)
        {
            // The name is that of a server setting; a setting that varies by institution is read
            // for the current one. An unknown name gives an empty string.
            var cfg = AppHost.ServerIPCfg;
            object value = cfg?.GetType().GetProperty(bz)?.GetValue(cfg);
            if (value is DynamicConfig dynamicConfig)
                value = dynamicConfig.Enable && CurIns != null ? dynamicConfig.GetValueByKey(CurIns.InsCode) : null;
            return Convert.ToString(value);
        }

        /// <summary>
        /// 最近成交的数据,这个值是持久有效的，绝不能去除
        /// </summary>
        public static ConcurrentDictionary<string, WrappedList<RspShFilledData>> dictFilledData { get; } = new ConcurrentDictionary<string, WrappedList<RspShFilledData>>();



        /// <summary>
        /// 币种 列表 数据
        /// </summary>
        public static WrappedList<IXROREL.IFutureTrade.Models.Trade.RspCurrencyInfo> listCurrency { get; } = new WrappedList<IXROREL.IFutureTrade.Models.Trade.RspCurrencyInfo>();

        #region 通用 web 读取 的链接 拼接
        /// <summary>
        /// 客户端 读取 合约查询 的链接 必须带账号 密码
        /// </summary>
        public static string InsUserMgrUrl { get; set; }

        /// <summary>
        /// 该值是  基于session用户缓存的值，应由mlcredis输出
        /// </summary>
        public static string Token { get; set; }

        /// <summary>
        /// SecretKey
        /// </summary>
        public static string SecretKey { get; set; }
        #endregion

        /// <summary>
        /// 语言列表
        /// </summary>
        public static List<RspLanguageField> ListLanguage = new List<RspLanguageField>();

        /// <summary>
        /// 测试合约
        /// </summary>
        public static bool IsTestIns = false;
        /// <summary>
        /// QT
        /// </summary>
        public static string InsCode = "";
        /// <summary>
        /// QT
        /// </summary>
        public static bool IsLogin = false;

        /// <summary>
        /// QT
        /// </summary>
        public static bool IsContractChaifen = false;

        /// <summary>
        /// QT
        /// </summary>
        public static bool IsHaveTradingDay = false;
        /// <summary>
        /// QT
        /// </summary>
        public static bool IsAccountLock = false;

        /// <summary>
        /// QT
        /// </summary>
        public static bool isReloadMarket = true;

        /// <summary>
        /// QT
        /// </summary>
        public static bool IsFirstLogin = true;

        /// <summary>
        /// 启动时 是否使用 客户端基础币种显示方式
        /// </summary>
        public static bool ClientIsBaseCurrencyDisplay = false;

        //是否强行 执行 一次界面的登录行情的方法.
        /// <summary>
        /// 是否查询行情
        /// </summary>
        public static bool TradeUserLoadedShowFrmWaring = true;
        /// <summary>
        /// 是否查询行情
        /// </summary>
        public static bool IsNoMarketData = false;

        /// <summary>
        /// 行情交易合约列表
        /// </summary>
        public static List<RspQryInsInfo> ListInsInfos = new List<RspQryInsInfo>();


        /// <summary>
        /// 二级维护是否显示
        /// </summary>
        public static int IsShowZhuliBBI = 1;
        /// <summary>
        /// 说明
        /// </summary>
        public static ML.Common.Readme readme;

        /// <summary>
        /// timer定时调用是否可以更新合约人数        默认初始化不处理
        /// </summary>
        public static int loadType = 9;

        /// <summary>
        /// QT
        /// </summary>
        public static bool IsCcmx = false;

        /// <summary>
        /// QT
        /// </summary>
        public static string PositionDetailLocalPositionNo = "";
        /// <summary>
        /// QT
        /// </summary>
        public static ML.Common.LocalPlot LocalPlot;

        /// <summary>
        /// 分时统计 类
        /// </summary>
        public static object BarPlot;

        /// <summary>
        /// 刻度线
        /// </summary>
        public static object OrderByLineManage;

        /// <summary>
        /// 价格预警
        /// </summary>
        public static object AlarmLineMgr;

        /// <summary>
        /// 大單 列表菜單 是否忽略
        /// </summary>
        public static bool AllowReload { get; set; } = true;

        /// <summary>
        /// 当前合约代码
        /// </summary>
        public static string CurContractCode = "";

        /// <summary>
        /// 当前k线周期
        /// </summary>
        public static string CurKlineCycle = "";
        /// <summary>
        /// 当前K线交易所
        /// </summary>
        public static string CurExchangeID = "";

        /// <summary>
        /// 当前K线的时间单位
        /// </summary>
        public static EnumTimeUnit CurTimeUnit = EnumTimeUnit.秒;


        /// <summary>
        /// 当前K线的时间单位的值
        /// </summary>
        public static int CurTimeValue = 1;

        /// <summary>
        /// 运行时探测器
        /// </summary>
        public static System.Diagnostics.Stopwatch stopwatch;

        /// <summary>
        /// 提示的类型 警示、感叹号、叹号..
        /// </summary>
        public static ToolTipIcon tipType = ToolTipIcon.Info;

        /// <summary>
        /// 日志
        /// </summary>
        public static Logger logger = new Logger();
    }
}
