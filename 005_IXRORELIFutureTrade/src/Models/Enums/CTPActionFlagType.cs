namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// Ctp 查询合约信息  操作标志类型
    /// </summary>
    public enum CTPActionFlagType : byte
    {
        /// <summary>
        /// 删除
        /// </summary>
        [System.ComponentModel.Description("删除")]
        Delete = 48,//'0'->Del
        /// <summary>
        /// 增加
        /// </summary>
        [System.ComponentModel.Description("新增")]
        Insert = 49,//'1'->Add
        /// <summary>
        /// 修改
        /// </summary>
        [System.ComponentModel.Description("修改")]
        Modify = 51,//'3'->Mod
    }

    /// <summary>
    /// Ctp 查询合约信息  触发条件
    /// </summary>
    public enum CTPContingentConditionType : byte
    {
        /// <summary>
        /// The byte values are the ASCII codes of the flag characters shown in the trailing
        /// comments. '1' is 49, and the members after it count up by one implicitly.
        /// </summary>
        Immediately = 49,//'1' 立即
        /// <summary>
        /// Implicit value 50, which is '2'.
        /// </summary>
        Touch,              //'2' 止损
        TouchProfit,        //'3' 止赢
        ParkedOrder,        //'4' 预埋单
        LastPriceGreaterThanStopPrice,          //'5' 最新价大于条件价
        LastPriceGreaterEqualStopPrice,         //'6' 最新价大于等于条件价
        LastPriceLesserThanStopPrice,           //'7' 最新价小于条件价
        LastPriceLesserEqualStopPrice,          //'8' 最新价小于等于条件价
        /// <summary>
        /// Implicit value 57, which is '9'. The next member must jump to 65 because '9' and 'A' are
        /// not adjacent in ASCII.
        /// </summary>
        AskPriceGreaterThanStopPrice,           //'9' 卖一价大于条件价
        /// <summary>
        /// Explicit 65 ('A') restarts the sequence after the gap from 58 to 64. Without it the
        /// member would become 58, which is ':'.
        /// </summary>
        AskPriceGreaterEqualStopPrice = 65,     //'A' 卖一价大于等于条件价
        AskPriceLesserThanStopPrice,            //'B' 卖一价小于条件价
        AskPriceLesserEqualStopPrice,           //'C' 卖一价小于等于条件价
        /// <summary>
        /// Implicit 68, which is 'D'.
        /// </summary>
        BidPriceGreaterThanStopPrice,           //'D' 买一价大于条件价
        BidPriceGreaterEqualStopPrice,          //'E' 买一价大于等于条件价
        /// <summary>
        /// Implicit 70, which is 'F'.
        /// </summary>
        BidPriceLesserThanStopPrice,            //'F' 买一价小于条件价
        /// <summary>
        /// Explicit 72 ('H'). It skips 71 ('G'), so 'G' maps to no member. Removing the explicit
        /// value would turn this into 'G'.
        /// </summary>
        BidPriceLesserEqualStopPrice = 72,      //'H' 买一价小于等于条件价
    }
    /// <summary>
    /// Ctp 查询合约信息  报单价格条件
    /// </summary>
    public enum CTPEntrustPriceType : byte
    {
        /// <summary>
        /// 限价单
        /// </summary>
        [IXROREL.Common.EnumDisplayTextAttribute("限价单")]
        LimitPrice = 49,
        /// <summary>
        /// 市价单 AnyPrice = '2',
        /// </summary>
        [IXROREL.Common.EnumDisplayTextAttribute("市价单")]
        AnyPrice,
        /// <summary>
        /// 限价止损单
        /// </summary>
        [IXROREL.Common.EnumDisplayTextAttribute("限价止损单")]
        BestPrice,
        /// <summary>
        /// 止损单 
        /// </summary>
        [IXROREL.Common.EnumDisplayTextAttribute("止损单")]
        LastPrice,
        /// <summary>
        /// Values count up from LimitPrice = 49: AnyPrice 50, BestPrice 51, LastPrice 52, and this
        /// member 53 ('5').
        /// </summary>
        LastPricePlusOneTicks,
        LastPricePlusTwoTicks,
        LastPricePlusThreeTicks,
        /// <summary>
        /// Implicit 56, which is '8'.
        /// </summary>
        AskPrice1,
        /// <summary>
        /// Implicit 57, which is '9'.
        /// </summary>
        AskPrice1PlusOneTicks,
        /// <summary>
        /// Explicit 65 ('A') skips the ASCII gap after '9'. Inserting a member above would shift
        /// only the members before this one.
        /// </summary>
        AskPrice1PlusTwoTicks = 65,
        AskPrice1PlusThreeTicks,
        BidPrice1,
        BidPrice1PlusOneTicks,
        BidPrice1PlusTwoTicks,
        /// <summary>
        /// Implicit 70, which is 'F'.
        /// </summary>
        BidPrice1PlusThreeTicks
    };
    /// <summary>
    /// Ctp 查询合约信息  交易所属性
    /// </summary>
    public enum CTPExchangePropertyType : byte
    {
        /// <summary>
        /// ASCII '0'.
        /// </summary>
        Normal = 48,
        /// <summary>
        /// ASCII '1'.
        /// </summary>
        GenOrderByTrade = 49
    };

    /// <summary>
    /// Ctp 查询合约信息  强平原因
    /// </summary>
    public enum CTPForceCloseReasonType : byte
    {
        /// <summary>
        /// The values run through ASCII '0' to '7' (48 to 55), one character per reason.
        /// </summary>
        NotForceClose = 48,
        LackDeposit = 49,
        ClientOverPositionLimit = 50,
        MemberOverPositionLimit = 51,
        NotMultiple = 52,
        Violation = 53,
        Other = 54,
        /// <summary>
        /// 55 is '7'.
        /// </summary>
        PersonDeliv = 55
    }
    /// <summary>
    /// Ctp 查询合约信息  投机套保标志
    /// </summary>
    public enum CTPHedgeFlagType : byte
    {
        /// <summary>
        /// 49 is '1'. Arbitrage and Hedge follow implicitly as '2' and '3'.
        /// </summary>
        Speculation = 49,
        Arbitrage,
        Hedge,
    }

    /// <summary>
    /// Ctp 查询合约信息  开平标志类型
    /// </summary>
    public enum CTPOffsetFlagType : byte
    {
        /// <summary>
        /// 48 is '0'. The following flags take '1' to '6' implicitly: Close 49, ForceClose 50,
        /// CloseToday 51, CloseYesterday 52, ForceOff 53, LocalForceClose 54.
        /// </summary>
        Open = 48,
        Close,
        ForceClose,
        CloseToday,
        CloseYesterday,
        ForceOff,
        /// <summary>
        /// Implicit 54, which is '6'.
        /// </summary>
        LocalForceClose
    }

    /// <summary>
    /// Ctp 查询合约信息  报单来源
    /// </summary>
    public enum CTPOrderSourceType : byte
    {
        /// <summary>
        /// 终端
        /// </summary>
        Participant = (byte)'0',
        /// <summary>
        /// 管理 
        /// </summary>
        Administrator = (byte)'1'
    };

    /// <summary>
    /// Ctp 查询合约信息  报单状态
    /// </summary>
    public enum CTPOrderStatusType : byte
    {
        /// <summary>
        /// 48 is '0'. The members up to Canceled take '1' to '5' (49 to 53).
        /// </summary>
        AllTraded = 48,
        PartTradedQueueing,
        PartTradedNotQueueing,
        NoTradeQueueing,
        NoTradeNotQueueing,
        /// <summary>
        /// Implicit 53, which is '5'.
        /// </summary>
        Canceled,
        /// <summary>
        /// Jumps to lowercase 'a' (97). NotTouched and Touched follow as 'b' (98) and 'c' (99).
        /// </summary>
        Unknown = (byte)'a',
        NotTouched,
        /// <summary>
        /// Implicit 99, which is 'c'.
        /// </summary>
        Touched
    }
    /// <summary>
    /// Ctp 查询合约信息  报单提交状态
    /// </summary>
    public enum CTPOrderSubmitStatusType : byte
    {
        /// <summary>
        /// 0 is the only non-character value in this enum. The other members start at '1' (49).
        /// </summary>
        [IXROREL.Common.EnumDisplayTextAttribute("终端提交")]
        StateSubmit = 0,
        /// <summary>
        /// 49 is '1'. The members after it count up by one: Accepted 50 and so on, through
        /// MODIFYING 57 ('9').
        /// </summary>
        [IXROREL.Common.EnumDisplayTextAttribute("已请求")]
        InsertSubmitted = 49,
        [IXROREL.Common.EnumDisplayTextAttribute("已排队")]
        Accepted,
        [IXROREL.Common.EnumDisplayTextAttribute("部分成交")]
        PartTraded,
        [IXROREL.Common.EnumDisplayTextAttribute("完全成交")]
        AllTraded,
        [IXROREL.Common.EnumDisplayTextAttribute("已撤余单")]
        CancelSub,
        [IXROREL.Common.EnumDisplayTextAttribute("已撤单")]
        CancelAll,
        [IXROREL.Common.EnumDisplayTextAttribute("指令失败")]
        Rejected,
        [IXROREL.Common.EnumDisplayTextAttribute("待撤销")]
        CANCELING,
        [IXROREL.Common.EnumDisplayTextAttribute("待修改")]
        MODIFYING
    }

    /// <summary>
    /// Ctp 查询合约信息  预埋单状态
    /// </summary>
    public enum CTPParkedOrderStatusType : byte
    {
        /// <summary>
        /// Starts at 0 with no explicit values, so the order of these members is the wire value.
        /// The list mirrors MLConditionStateType, and both must change together.
        /// </summary>
        ML_CONDITIONSTATE_NONE,    //草稿，没有发送服务器	
        ML_CONDITIONSTATE_SEND,    //发送到服务器，等待被触发。	
        ML_CONDITIONSTATE_DELETE,    //条件单被删除
        ML_CONDITIONSTATE_EXPIRED,    //条件单已过期
        ML_CONDITIONSTATE_ORDER_SUCCESS,    //条件单执行成功（报单成功）
        ML_CONDITIONSTATE_ORDER_FAIL,    //条件单执行失败（报单失败）
        ML_CONDITIONSTATE_MATCH,   //条件已经满足，条件单正在执行
        /// <summary>
        /// Implicit value 7.
        /// </summary>
        ML_CONDITIONSTATE_SLEEP,   //休眠过期，用户挂单 了，但今天交易已经闭市，只能休眠到下个交易日再发了。备注：个人条件单，在没有开启夜市的情况下，如果15：00收市还没有没有被触发，就进入休眠过期状态了。文档ver1.85
    }

    /// <summary>
    /// Ctp 查询合约信息  产品类型
    /// </summary>
    public enum CTPProductClassType : byte
    {
        /// <summary>
        /// Character codes '1' to '5', that is 49 to 53.
        /// </summary>
        Futures = (byte)'1',
        Options = (byte)'2',
        Combination = (byte)'3',
        Spot = (byte)'4',
        EFP = (byte)'5'
    }

    /// <summary>
    /// Ctp 查询合约信息  操作员类型
    /// </summary>
    public enum CTPUserType : byte
    {
        /// <summary>
        /// Character codes '0' to '2'.
        /// </summary>
        Investor = (byte)'0',     //投资者
        Operator = (byte)'1',     //操作员
        SuperUser = (byte)'2'     //管理员
    };

    /// <summary>
    /// Ctp 查询合约信息  成交量类型
    /// </summary>
    public enum CTPVolumeConditionType : byte
    {
        /// <summary>
        /// 49 is '1'. MV and CV follow implicitly as '2' and '3'.
        /// </summary>
        AV = 49,
        MV,
        CV
    };

    /// <summary>
    /// The default value 0 is Unknown, so an uninitialised field reads as Unknown.
    /// </summary>
    public enum CacheType
    {
        Unknown,
        /// <summary>
        /// Value 1.
        /// </summary>
        MarketData
    }
}
