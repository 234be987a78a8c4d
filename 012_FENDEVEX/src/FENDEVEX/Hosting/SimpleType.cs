/*
 * Declares the enumerations that the hosting contracts share, among them UI commands and command
 * types, UI styles, connection, session and run states, candle periods, market list kinds and
 * sound types. Many members are aliases that reuse another member's value, so one number can carry
 * several names, and Enum.ToString may return any of them for such a value. Most groups use
 * explicit numbers, so a member's value does not depend on its position, while implicit runs
 * continue from the member before them. Two enums are marked [Flags] for bit combination.
 */
using System;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// With [Flags], None = -1 has every bit set and Branch22 = 43 includes the 1 bit, so
    /// Branch22.HasFlag(Master) and None.HasFlag(Master) are both true.
    /// </summary>
    [Flags]
    public enum EnumAppBranch
    {
        None = -1,

        /// <summary>
        /// 沪京
        /// </summary>
        Master = 1,
        
        /// <summary>
        /// 省份分支
        /// </summary>
        Branch22 = 43
    }

    /// <summary>
    /// Values put a unit group in the hundreds and a count below it: K分15 = 1*100+15 = 115, K时4 =
    /// 2*100+4 = 204 and K日 = 3*100+1 = 301, while second-based members have group 0, so K秒30 is
    /// just 30. EnumDescription holds only the count, so "5" appears on both K秒5 and K分5. Custom is
    /// 10000 and 量能 is 20*1000+1 = 20001, both above every group; Economic equals Custom, so both
    /// names share 10000.
    /// </summary>
    public enum EnumCandleTimeSlice
    {
        // 时间单位：秒
        [EnumDescription("5")]
        K秒5 = 5,
        // 时间单位：秒
        [EnumDescription("10")]
        K秒10 = 10,
        // 时间单位：秒
        [EnumDescription("15")]
        K秒15 = 15,
        // 时间单位：秒
        [EnumDescription("30")]
        K秒30 = 30,
        // 时间单位：分钟
        [EnumDescription("1")]
        K分1 = 1 * 100 + 1,
        // 时间单位：分钟
        [EnumDescription("3")]
        K分3 = 1 * 100 + 3,
        // 时间单位：分钟
        [EnumDescription("5")]
        K分5 = 1 * 100 + 5,
        // 时间单位：分钟
        [EnumDescription("10")]
        K分10 = 1 * 100 + 10,
        // 时间单位：分钟
        [EnumDescription("15")]
        K分15 = 1 * 100 + 15,
        // 时间单位：分钟
        [EnumDescription("30")]
        K分30 = 1 * 100 + 30,
        // 时间单位：小时
        [EnumDescription("1")]
        K时1 = 2 * 100 + 1,
        // 时间单位：小时
        [EnumDescription("2")]
        K时2 = 2 * 100 + 2,
        // 时间单位：小时
        [EnumDescription("3")]
        K时3 = 2 * 100 + 3,
        // 时间单位：小时
        [EnumDescription("4")]
        K时4 = 2 * 100 + 4,
        // 时间单位：日
        [EnumDescription("1")]
        K日 = 100 * 3 + 1,
        // 时间单位：周
        [EnumDescription("1")]
        K周 = 100 * 4 + 1,
        // 时间单位：月
        [EnumDescription("1")]
        K月 = 100 * 5 + 1,
        // 时间单位：季
        [EnumDescription("1")]
        K季 = 100 * 6 + 1,
        // 时间单位：年
        [EnumDescription("1")]
        K年 = 100 * 7 + 1,
        // 时间单位：自定义(这个值，可改，但不要超过int的范围)
        Custom = 1000 * 10,

        /// <summary>
        /// 量能
        /// </summary>
        [EnumDescription("1")]
        量能 = 1000 * 20 + 1,
        // 按单位和数值自定义的周期（同 Custom）
        Economic = Custom
    }

    /// <summary>
    /// Nothing, Error and Cancel reuse 0, 1 and 2, so the English and Chinese names compare equal,
    /// and default(EnumChangedHandleResult) is 全部正确处理.
    /// </summary>
    public enum EnumChangedHandleResult
    {
        // 全部处理完成，且没有出错。
        全部正确处理,

        // 处理异常，请检测日志。
        处理时出错,

        // 用户选择了取消操作。
        已取消,
        Nothing = 全部正确处理,
        Error = 处理时出错,
        Cancel = 已取消
    }

    /// <summary>
    /// 连接状态
    /// </summary>
    public enum EnumConnStatus
    {
        /// <summary>
        /// Good through NoState take 0 to 3 and the rest are fixed at 10 to 17, so the two groups
        /// do not collide; a zero-initialized value reads as Good.
        /// </summary>
        Good,
        Common,
        Bad,
        NoState,
        Connected = 10,
        ConnErroring = 11,
        ConnError = 12,
        Disconnect = 13,
        Disconnected = 14,
        LiningOk = 15,
        ReConnecting = 16,
        Success = 17
    }

    /// <summary>
    /// 快速交易类型
    /// </summary>
    public enum EnumFastTradeType
    {
        /// <summary>
        /// 基本的
        /// </summary>
        Base,

        /// <summary>
        /// 简版
        /// </summary>
        Simple
    }

    /// <summary>
    /// 窗体全局提示位置类型
    /// </summary>
    public enum EnumHintLocation
    {
        /// <summary>
        /// 默认位置 
        /// </summary>
        Default,

        /// <summary>
        /// 行情界面右下角
        /// </summary>
        Market_BottomRight,

        /// <summary>
        /// K線視圖左下角
        /// </summary>
        Market_KLineView_BottomLeft,

        /// <summary>
        /// 主界面右下角
        /// </summary>
        System_MainForm_BottomRight,
        /// <summary>
        /// These members follow System_MainForm_BottomRight = 3 implicitly and take 4 to 9, so
        /// inserting a member above them renumbers them.
        /// </summary>
        BottomRight,
        CenterTop,
        Main,
        NavgationBarCenter,
        RightBottom,
        StatusBar
    }

    /// <summary>
    /// 服务器价格内容的类型
    /// </summary>
    public enum EnumInsPropType
    {
        /// <summary>
        /// Values are explicit from 0 to 5, and All is the zero value that default(EnumInsPropType)
        /// yields.
        /// </summary>
        All = 0, // (服务端价格)全部
        Test = 1, // (服务端价格)测试
        Production = 2, // (服务端价格)生产
        GZQHCu = 3,
        SPQH000 = 4,
        SPQH500 = 5
    }

    public enum EnumMarketListType
    {
        /// <summary>
        /// The four lists take 0 to 3 in order; Default and Future are both 0, Self is 1 and Stock
        /// is 3, while 自定义页面列表 (2) has no English alias.
        /// </summary>
        主要行情列表_期货,
        自选行情列表,
        自定义页面列表,
        主要行情列表_股票,
        Default = 主要行情列表_期货,
        Future = 主要行情列表_期货,
        Self = 自选行情列表,
        Stock = 主要行情列表_股票
    }

    public enum EnumNewMsgStatus
    {
        /// <summary>
        /// Only 0 and 1 exist: No and None alias 0, and Yes, New and HasNewMsg alias 1.
        /// </summary>
        NoNewMsg = 0,
        ExistNewMsg = 1,
        No = NoNewMsg,
        None = NoNewMsg,
        Yes = ExistNewMsg,
        New = ExistNewMsg,
        HasNewMsg = ExistNewMsg
    }

    public enum EnumParentType
    {
        /// <summary>
        /// MainForm is 0 and TradeOnly follows at 1.
        /// </summary>
        MainForm = 0,
        TradeOnly
    }

    public enum EnumPerformanceMode
    {
        /// <summary>
        /// Value order differs from declaration order: 低 = 4 &lt; 中 = 10 &lt; 高 = 20, so sorting by
        /// value gives 默认, 低, 中, 高, followed by 全部 at 100 and 量比 to 买盘 at 101 to 103.
        /// </summary>
        默认 = 0,//没有优化
        高 = 20,
        中 = 10,
        低 = 4,
        全部 = 100,
        量比 = 101,
        卖盘 = 102,
        买盘 = 103
    }

    /// <summary>
    /// The single-bit values 1 to 64 can be combined, for example 内盘期货 | 股票 = 1 | 4 = 5; Future and
    /// Stock alias bits 1 and 4 and add no new bits.
    /// </summary>
    [Flags]
    public enum EnumPredefinedMarketListType
    {
        /// <summary>
        /// 内盘期货
        /// </summary>       
        内盘期货 = 1,

        /// <summary>
        /// 外盘期货
        /// </summary>   
        外盘期货 = 2,

        /// <summary>
        /// 股票
        /// </summary>        
        股票 = 4,
        Future = 内盘期货,
        Stock = 股票,
        GoldSilver = 8,
        ForHangqing = 16,
        ForXuanhuo = 32,
        ForGuzhiqihuo = 64,
    }

    /// <summary>
    /// 会话连接状态
    /// </summary>
    public enum EnumSessionStatus
    {
        /// <summary>
        /// Members take 0 to 7 in declaration order, so a default value is Offline.
        /// </summary>
        Offline,
        Online,
        Normal,
        LogIn,
        Disconnect,
        NoWork,
        Offerring,
        InValid
    }

    /// <summary>
    /// 软件运行状态
    /// </summary>
    public enum EnumSysStatus
    {
        /// <summary>
        /// Normal is pinned to 3, which it would take anyway after Exiting = 2; ReadyComplete
        /// through Closing take 4 to 7, and 初始化 equals Initing at 0.
        /// </summary>
        Initing, // 初始化
        Running, // 运行中
        Exiting, // 退出中
        Normal = 3,
        ReadyComplete,
        Logined,
        SingleUserMode,
        Closing,
        初始化 = Initing
    }

    /// <summary>
    /// 当前K线视图中使用的时间单位
    /// </summary>
    public enum EnumTimeUnit
    {
        /// <summary>
        /// 秒 through 年 take 0 to 7. 手 is set to 100, and 秒线, declared after it, is an alias of 秒 at
        /// 0, not 101.
        /// </summary>
        [EnumDescription("秒", ShowOnly = true)]
        秒,

        [EnumDescription("分钟", ShowOnly = true)]
        分钟,

        [EnumDescription("小时", ShowOnly = true)]
        小时,

        [EnumDescription("日", ShowOnly = true)]
        日,

        [EnumDescription("周", ShowOnly = true)]
        周,

        [EnumDescription("月", ShowOnly = true)]
        月,

        [EnumDescription("季", ShowOnly = true)]
        季,

        [EnumDescription("年", ShowOnly = true)]
        年,

        [EnumDescription("手", ShowOnly = true)]
        手 = 100,
        秒线 = 秒
    }

    /// <summary>
    /// 软件界面命令（一般不可与菜单项合并，菜单项还会有其它信息）
    /// </summary>
    public enum EnumUICommand
    {
        /// <summary>
        /// Main commands sit at multiples of 1000 (行情报价 1000, K线 2000, 分时图 3000, 盘口区域 4000, 交易区域
        /// 5000), and related commands count up from that base, as in 行情报价_股票 = 1002; 刷新 and 保存 sit
        /// at 9000 and 9001, and 官方网站 starts 10000.
        /// </summary>
        [EnumDescription("自选行情", ShowOnly = true)]
        自选行情 = 0,

        [EnumDescription("自定义页面", ShowOnly = true)]
        自定义页面 = 100,

        [EnumDescription("内盘行情", ShowOnly = true)]
        行情报价 = 1000,

        [EnumDescription("行情报价_期货", ShowOnly = true)]
        行情报价_期货 = 1001,

        [EnumDescription("行情报价_股票", ShowOnly = true)]
        行情报价_股票 = 1002,

        [EnumDescription("K线", ShowOnly = true)]
        K线 = 2000,

        [EnumDescription("K线周期自定义", ShowOnly = true)]
        K线周期自定义 = 2001,

        [EnumDescription("K线量能", ShowOnly = true)]
        K线量能周期 = 2002,

        [EnumDescription("分时图", ShowOnly = true)]
        分时图 = 3000,

        [EnumDescription("盘口区域", ShowOnly = true)]
        盘口区域 = 4000,

        [EnumDescription("盘口区内容", ShowOnly = true)]
        盘口区内容 = 4001,

        [EnumDescription("交易区域", ShowOnly = true)]
        交易区域 = 5000,

        [EnumDescription("交易区内容", ShowOnly = true)]
        交易区内容 = 5001,

        [EnumDescription("交易区非模态窗体", ShowOnly = true)]
        交易区非模态窗体 = 5002,

        [EnumDescription("交易配置", ShowOnly = true)]
        交易配置 = 5003,

        [EnumDescription("刷新", ShowOnly = true)]
        刷新 = 9000,

        [EnumDescription("保存", ShowOnly = true)]
        保存 = 9001,
        
        [EnumDescription("官方网站", ShowOnly = true)]
        官方网站 = 10000,

        [EnumDescription("策略", ShowOnly = true)]
        策略 = 10001,

        [EnumDescription("系统消息", ShowOnly = true)]
        系统消息 = 10002,

        /// <summary>
        /// 浮动窗体重归自选视图
        /// </summary>  
        [EnumDescription("自选行情_从自定义跳出", ShowOnly = true)]
        自选行情_从自定义跳出 = 0 + 100000,

        /// <summary>
        /// 浮动窗体重归实时行情视图
        /// </summary>  
        [EnumDescription("行情报价_从自定义跳出", ShowOnly = true)]
        行情报价_从自定义跳出 = 1000 + 100000,

        /// <summary>
        /// 浮动窗体重归K线视图
        /// </summary>  
        [EnumDescription("K线_从自定义跳出", ShowOnly = true)]
        K线_从自定义跳出 = 2000 + 100000,

        /// <summary>
        /// 浮动窗体重归分时图视图
        /// </summary>  
        [EnumDescription("分时图_从自定义跳出", ShowOnly = true)]
        分时图_从自定义跳出 = 3000 + 100000,
        // 同一命令的其他名称
        KChart = K线,
        FutureKChart = K线,
        OpenCandlePage = K线,
        C2000 = K线,
        TimeSharing = 分时图,
        FutureTimeChart = 分时图,
        OpenTimeChartPage = 分时图,
        Grid = 行情报价_期货,
        FutureQuotationGridSheet = 行情报价_期货,
        StockGrid = 行情报价_股票,
        FutureQuotationGridSheetStock = 行情报价_股票,
        Fill = 盘口区内容,
        FutureQuotationFill = 盘口区内容,
        TradeSheet = 交易区内容,
        QuotationOptionalGridSheet = 自选行情,
        CustomPageSheet = 自定义页面,
        CustomK = K线周期自定义,
        CustomKVolumeK = K线量能周期,
        Notice = 系统消息,
        Setting = 交易配置,
        /// <summary>
        /// Refers forward to 行情交易一体化, declared further down, which C# allows in enum initializers;
        /// the value is 20061.
        /// </summary>
        Trade = 行情交易一体化,
        /// <summary>
        /// Aliases K线_从自定义跳出, which is 2000 + 100000 = 102000; each 从自定义跳出 member adds 100000 to
        /// the value of its base command.
        /// </summary>
        C102000 = K线_从自定义跳出,
        
        // 其他界面命令（值小于 UICommandHandler.cst_基础ID_特殊命令_从自定义跳出）
        Analyse_Show = 20001,
        CandleChange = 20002,
        CloseTempLayout = 20003,
        CmdCustomPage = 20004,
        CmdKLine = 20005,
        CmdMarket = 20006,
        CmdMarket1 = 20007,
        CmdMarket2 = 20008,
        CmdNews = 20009,
        CmdOpenTrade = 20010,
        CmdOrder = 20011,
        CmdQueryWaitDeal = 20012,
        CmdTimeLine = 20013,
        CmdToolCheck = 20014,
        CmdTrade = 20015,
        ContractInfoRefresh = 20016,
        /// <summary>
        /// This Custom is 20017 and is unrelated to EnumCandleTimeSlice.Custom (10000); the two
        /// enums share no values and do not convert into each other implicitly.
        /// </summary>
        Custom = 20017,
        CustomMarketAnalysisCompCfgMergeToSource = 20018,
        KLine_Show = 20019,
        OpenCustomMarketAnalysisCompCfgPage = 20020,
        OpenCustomMarketAnalysisCompPage = 20021,
        OpenMarketAnalysisCompPage = 20022,
        OpenQueryHistoryQuotePage = 20023,
        OpenReportTradeAnalysisPage = 20024,
        OpenRiskAnalysisCompCfgPage = 20025,
        OpenRiskAnalysisCompPage = 20026,
        OpenSingleReportTradeAnalysisPage = 20027,
        OpenStrategySignalAnalysisCompPage = 20028,
        OpenTimeChartByKLinePage = 20029,
        OpenTimeFrameManagePage = 20030,
        OpenVolatilityAnalysisCompPage = 20031,
        PublicMarket_Show = 20032,
        PublicMarket_Show_Stock = 20033,
        Register = 20034,
        RemoveOptional = 20035,
        ResetOptional = 20036,
        RiskAnalysisCompCfgMergeToSource = 20037,
        SelfMarket_Show = 20038,
        ShowCandleActuated = 20039,
        ShowHideContractDetail = 20040,
        ShowStrategy = 20041,
        StrategySignalAnalysisCompColl1 = 20042,
        /// <summary>
        /// 20043 is not assigned: StrategySignalAnalysisCompColl1 is 20042 and this member is
        /// 20044.
        /// </summary>
        UpdateAllQuoteToolValid = 20044,
        UserService_Login_Command = 20045,
        _主图窗口状态_ReInit = 20046,
        切换交易账户 = 20047,
        工具_删除画线 = 20048,
        工具_十字光标_显示 = 20049,
        工具_十字光标_隐藏 = 20050,
        工具_画线状态 = 20051,
        工具_移动画线状态 = 20052,
        打开交易区 = 20053,
        打开期权窗口 = 20054,
        打开灰色导航 = 20055,
        打开看盘器 = 20056,
        打开蓝色导航 = 20057,
        打开行情区 = 20058,
        打开资讯区 = 20059,
        登录交易系统 = 20060,
        行情交易一体化 = 20061,
        行情区交易 = 20062,
    }

    /// <summary>
    /// 软件界面命令所属的区域
    /// </summary>
    public enum EnumUICommandArea
    {
        /// <summary>
        /// Frame, Market and Trade take 0, 1 and 2.
        /// </summary>
        Frame,
        Market,
        Trade
    }

    public enum EnumUICommandType
    {
        国内期货,
        国际期货,
        /// <summary>
        /// DomesticFuture and ForeignFuture alias 0 and 1, and Normal continues from the member
        /// before it, so Normal = 2, Extended = 3, Shortcut = 4, Market = 5, and so on up to Stock
        /// = 10.
        /// </summary>
        DomesticFuture = 国内期货,
        ForeignFuture = 国际期货,
        Normal,
        Extended,
        Shortcut,
        Market,
        Sheet,
        Request,
        InformationDisplay,
        Futures,
        Stock,
    }

    public enum EnumUIStyle
    {
        /// <summary>
        /// The first four styles take 0 to 3, so default(EnumUIStyle) is IxvaLorDark, not Default
        /// (109) or Unsetted (141).
        /// </summary>
        IxvaLorDark,
        IxvaLorSilver,
        IxvaLorBabyBlue,
        IxvaLorWhiteBlue,
        IxvaLorNewWhite = 10,
        IxvaLorNewDark = 11,
        IxvaLorOffice2016Dark = 12,
        IxvaLorSevenClassic = 13,
        IxvaLorXGJWhite = 14,
        IxvaLorJianDark = 20,
        /// <summary>
        /// RuntimePlugin is set to 99999, apart from both the IxvaLor values and the 100 to 155
        /// block.
        /// </summary>
        RuntimePlugin = 99999,
        // 其他样式（追加在后，已保存的值不变）
        Black = 100,
        Black1 = 101,
        BlackStyle = 102,
        Blue = 103,
        BlueStyle = 104,
        BlueWhiteStyle = 105,
        BrownStyle = 106,
        Charcoal = 107,
        Classic = 108,
        Default = 109,
        DevTheme = 110,
        Gold = 111,
        Gray = 112,
        GrayStyle = 113,
        GreenStyle = 114,
        HKGangDing = 115,
        JSD = 116,
        Office2010Blue1 = 117,
        Office2013Black = 118,
        Office2013Black2 = 119,
        Office2013White = 120,
        Office2016White = 121,
        Office2016White2 = 122,
        OrangeStyle = 123,
        PinkBlue = 124,
        PureWhite = 125,
        RedBlackStyle = 126,
        RedStyle = 127,
        RedWhiteStyle = 128,
        Senior = 129,
        Silver = 130,
        SilverAA = 131,
        Simple = 132,
        SimpleSilverAA = 133,
        SpringTime = 134,
        Square = 135,
        St247Black = 136,
        St247White = 137,
        Standard = 138,
        TianShi = 139,
        TianShi_Black = 140,
        Unsetted = 141,
        Vs2010Dark = 142,
        White = 143,
        White1 = 144,
        White2 = 145,
        WhiteBlue = 146,
        WhiteBlueStyle = 147,
        WhiteDiagonal = 148,
        WhiteStyle = 149,
        XGJ = 150,
        YellowStyle = 151,
        fendevexBlue = 152,
        fendevexDeepBlue = 153,
        fendevexDefault = 154,
        fendevexMetro = 155
    }

    public enum MLMarketSourceType
    {
        /// <summary>
        /// Outside is 0 and Inside is 1; Mqueue aliases Inside.
        /// </summary>
        Outside,
        Inside,
        Mqueue = Inside
    }

    public enum SoundType
    {
        /// <summary>
        /// Traded, Alarm and Hint take 0 to 2. Filled and PriceAlert alias 0 and 1, and NewMsg,
        /// OrdChk and WindowPop are pinned at 3 to 5, so no names collide.
        /// </summary>
        Traded,
        Alarm,
        Hint,
        Filled = Traded,
        PriceAlert = Alarm,
        NewMsg = 3,
        OrdChk = 4,
        WindowPop = 5
    }
}
