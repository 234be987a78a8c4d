using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Unlike the other order records, this one uses public fields rather than properties and does
    /// not derive from RspErrBase, so it carries its own ErrorID and ErrorMsg. Json.NET reads and
    /// writes public fields by default, but reflection that walks only properties will see nothing
    /// here. Each member name is its JSON key, so renaming one changes the key. Unset numbers stay
    /// zero and unset strings stay null, which means an ErrorID of zero cannot be told apart from
    /// one that was never sent. VolumeTraded, VolumeTotal and ZCETotalTradedVolume are separate
    /// counts, and no code here keeps them consistent with VolumeTotalOriginal. The date and time
    /// members (InsertDate, InsertTime, ActiveTime, SuspendTime, UpdateTime, CancelTime) are free
    /// strings, so they need parsing before they can be compared or sorted.
    /// </summary>
    public class RtnErrorConditionalOrderField
    {
        /// <summary>
        ///应用单元代码
        /// </summary>
        public string BrokerID;

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID;

        /// <summary>
        /// 合约代码
        /// </summary>
        public string InstrumentID;

        /// <summary>
        /// 报单引用
        /// </summary>
        public string OrderRef;

        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID;

        /// <summary>
        /// 报单价格条件
        /// </summary>
        public CTPEntrustPriceType OrderPriceType;

        /// <summary>
        /// 买卖方向
        /// </summary>
        public IxvaLorDirectionType Direction;

        /// <summary>
        /// 组合开平标志
        /// </summary>
        public string CombOffsetFlag;

        /// <summary>
        /// 组合投机套保标志
        /// </summary>
        public string CombHedgeFlag;

        /// <summary>
        /// 条件价价格
        /// </summary>
        public double LimitPrice;

        /// <summary>
        /// 数量
        /// </summary>
        public int VolumeTotalOriginal;

        /// <summary>
        /// 有效期类型
        /// </summary>
        public IxvaLorTimeConditionType TimeCondition;

        /// <summary>
        /// GTD日期
        /// </summary>
        public string GTDDate;

        /// <summary>
        /// 成交量类型
        /// </summary>
        public CTPVolumeConditionType VolumeCondition;

        /// <summary>
        /// 最小成交量
        /// </summary>
        public int MinVolume;

        /// <summary>
        /// 触发条件
        /// </summary>
        public CTPContingentConditionType ContingentCondition;

        /// <summary>
        /// 止损价
        /// </summary>
        public double StopPrice;

        /// <summary>
        /// 强平原因
        /// </summary>
        public CTPForceCloseReasonType ForceCloseReason;

        /// <summary>
        /// 自动挂起标志
        /// </summary>
        public bool IsAutoSuspend;

        /// <summary>
        /// 业务单元
        /// </summary>
        public string BusinessUnit;

        /// <summary>
        /// 请求编号
        /// </summary>
        public int RequestID;

        /// <summary>
        /// 本地报单编号
        /// </summary>
        public string OrderLocalID;

        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID;

        /// <summary>
        /// 会员代码
        /// </summary>
        public string ParticipantID;

        /// <summary>
        /// 客户代码
        /// </summary>
        public string ClientID;

        /// <summary>
        /// 合约在交易所的代码
        /// </summary>
        public string ExchangeInstID;

        /// <summary>
        /// 交易所交易员代码
        /// </summary>
        public string TraderID;

        /// <summary>
        /// 安装编号
        /// </summary>
        public int InstallID;

        /// <summary>
        /// 报单提交状态
        /// </summary>
        public CTPOrderSubmitStatusType OrderSubmitStatus;

        /// <summary>
        /// 报单提示序号
        /// </summary>
        public int NotifySequence;

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay;

        /// <summary>
        /// 结算编号
        /// </summary>
        public int SettlementID;

        /// <summary>
        /// 报单编号
        /// </summary>
        public string OrderSysID;

        /// <summary>
        /// 报单来源
        /// </summary>
        public CTPOrderSourceType OrderSource;

        /// <summary>
        /// 报单状态
        /// </summary>
        public CTPOrderStatusType OrderStatus;

        /// <summary>
        /// 报单类型
        /// </summary>
        public IxvaLorOrderType OrderType;

        /// <summary>
        /// 今成交数量
        /// </summary>
        public int VolumeTraded;

        /// <summary>
        /// 剩余数量
        /// </summary>
        public int VolumeTotal;

        /// <summary>
        /// 报单日期
        /// </summary>
        public string InsertDate;

        /// <summary>
        /// 委托时间
        /// </summary>
        public string InsertTime;

        /// <summary>
        /// 激活时间
        /// </summary>
        public string ActiveTime;

        /// <summary>
        /// 挂起时间
        /// </summary>
        public string SuspendTime;

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public string UpdateTime;

        /// <summary>
        /// 撤销时间
        /// </summary>
        public string CancelTime;

        /// <summary>
        /// 最后修改交易所交易员代码
        /// </summary>
        public string ActiveTraderID;

        /// <summary>
        /// 结算会员编号
        /// </summary>
        public string ClearingPartID;

        /// <summary>
        /// 序号
        /// </summary>
        public int SequenceNo;

        /// <summary>
        /// 前置编号
        /// </summary>
        public int FrontID;

        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID;

        /// <summary>
        /// 用户端产品信息
        /// </summary>
        public string UserProductInfo;

        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMsg;

        /// <summary>
        /// 用户强平标志
        /// </summary>
        public bool UserForceClose;

        /// <summary>
        /// 操作用户代码
        /// </summary>
        public string ActiveUserID;

        /// <summary>
        /// 经纪公司报单编号
        /// </summary>
        public int BrokerOrderSeq;

        /// <summary>
        /// 相关报单
        /// </summary>
        public string RelativeOrderSysID;

        /// <summary>
        /// 郑商所成交数量
        /// </summary>
        public int ZCETotalTradedVolume;

        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorID;

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg;

        /// <summary>
        /// 互换单标志
        /// </summary>
        public bool IsSwapOrder;
    }
}
