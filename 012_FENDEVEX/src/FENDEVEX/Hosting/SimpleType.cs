using System;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Marked Flags, but None is -1 (all bits set) and 43 overlaps 1, so the values must be
    /// compared for equality, not with HasFlag.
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
    /// Value is unit*100 plus count, with unit 0 seconds, 1 minutes, 2 hours, 3 day, 4 week, 5
    /// month, 6 quarter, 7 year. For example K时4 = 204 means 4 hours. Count must stay below 100.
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
        量能 = 1000 * 20 + 1
    }

    public enum EnumChangedHandleResult
    {
        // 全部处理完成，且没有出错。
        全部正确处理,

        // 处理异常，请检测日志。
        处理时出错,

        // 用户选择了取消操作。
        已取消
    }

    /// <summary>
    /// 连接状态
    /// </summary>
    public enum EnumConnStatus
    {
        Good,
        Common,
        Bad,
        NoState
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
    }

    /// <summary>
    /// 服务器价格内容的类型
    /// </summary>
    public enum EnumInsPropType
    {
        All = 0, // (服务端价格)全部
        Test = 1, // (服务端价格)测试
        Production = 2 // (服务端价格)生产
    }

    public enum EnumMarketListType
    {
        主要行情列表_期货,
        自选行情列表,
        自定义页面列表,
        主要行情列表_股票
    }

    public enum EnumNewMsgStatus
    {
        NoNewMsg = 0,
        ExistNewMsg = 1
    }

    public enum EnumParentType
    {
        MainForm = 0,
        TradeOnly
    }

    /// <summary>
    /// Numbers are not in level order: 高=20 and 中=10 are above 低=4, and 默认=0 means no optimisation,
    /// so compare by value and not by declaration order.
    /// </summary>
    public enum EnumPerformanceMode
    {
        默认 = 0,//没有优化
        高 = 20,
        中 = 10,
        低 = 4
    }

    /// <summary>
    /// Flags values are powers of two so list types can be combined, for example 5 means domestic
    /// futures plus stocks.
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
    }

    /// <summary>
    /// 会话连接状态
    /// </summary>
    public enum EnumSessionStatus
    {
        Offline,
        Online
    }

    /// <summary>
    /// 软件运行状态
    /// </summary>
    public enum EnumSysStatus
    {
        Initing, // 初始化
        Running, // 运行中
        Exiting // 退出中
    }

    /// <summary>
    /// 当前K线视图中使用的时间单位
    /// </summary>
    public enum EnumTimeUnit
    {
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

        /// <summary>
        /// 手 is set to 100 so it stays apart from the time units 0 to 7.
        /// </summary>
        [EnumDescription("手", ShowOnly = true)]
        手 = 100
    }

    /// <summary>
    /// 软件界面命令（一般不可与菜单项合并，菜单项还会有其它信息）
    /// </summary>
    public enum EnumUICommand
    {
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
    }

    /// <summary>
    /// 软件界面命令所属的区域
    /// </summary>
    public enum EnumUICommandArea
    {
        Frame,
        Market,
        Trade
    }

    public enum EnumUICommandType
    {
        国内期货,
        国际期货
    }

    public enum EnumUIStyle
    {
        IxvaLorDark,
        IxvaLorSilver,
        IxvaLorBabyBlue,
        IxvaLorWhiteBlue,
        /// <summary>
        /// Values jump from 3 to 10, 20 and 99999; styles are saved by number, so existing values
        /// must not be renumbered.
        /// </summary>
        IxvaLorNewWhite = 10,
        IxvaLorNewDark = 11,
        IxvaLorOffice2016Dark = 12,
        IxvaLorSevenClassic = 13,
        IxvaLorXGJWhite = 14,
        IxvaLorJianDark = 20,
        RuntimePlugin = 99999
    }

    public enum MLMarketSourceType
    {
        Outside,
        Inside
    }

    public enum SoundType
    {
        Traded,
        Alarm,
        Hint
    }
}
