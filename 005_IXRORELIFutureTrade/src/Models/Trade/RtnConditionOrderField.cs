using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 返回条件单请求实体
    /// </summary>
    public class RtnConditionOrderField : RspErrBase
    {        
        /// <summary>
        ///应用单元代码
        /// </summary>
        public string BrokerID { get; set; }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 合约代码
        /// </summary>
        public string InstrumentID { get; set; }

        /// <summary>
        /// 报单引用
        /// </summary>
        public string OrderRef { get; set; }

        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 报单价格条件
        /// </summary>
        public CTPEntrustPriceType OrderPriceType { get; set; }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public IxvaLorDirectionType Direction { get; set; }

        /// <summary>
        /// 组合开平标志
        /// </summary>
        public string CombOffsetFlag { get; set; }

        /// <summary>
        /// 组合投机套保标志
        /// </summary>
        public string CombHedgeFlag { get; set; }

        /// <summary>
        /// 条件价价格
        /// </summary>
        public double LimitPrice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int VolumeTotalOriginal { get; set; }

        /// <summary>
        /// 有效期类型
        /// </summary>
        public IxvaLorTimeConditionType TimeCondition { get; set; }

        /// <summary>
        /// GTD日期
        /// </summary>
        public string GTDDate { get; set; }

        /// <summary>
        /// 成交量类型
        /// </summary>
        public CTPVolumeConditionType VolumeCondition { get; set; }

        /// <summary>
        /// 最小成交量
        /// </summary>
        public int MinVolume { get; set; }

        /// <summary>
        /// 触发条件
        /// </summary>
        public CTPContingentConditionType ContingentCondition { get; set; }

        /// <summary>
        /// 止损价
        /// </summary>
        public double StopPrice { get; set; }

        /// <summary>
        /// 强平原因
        /// </summary>
        public CTPForceCloseReasonType ForceCloseReason { get; set; }

        /// <summary>
        /// 自动挂起标志
        /// </summary>
        public bool IsAutoSuspend { get; set; }

        /// <summary>
        /// 业务单元
        /// </summary>
        public string BusinessUnit { get; set; }

        /// <summary>
        /// 请求编号
        /// </summary>
        public int RequestID { get; set; }

        /// <summary>
        /// 用户强平标志
        /// </summary>
        public bool UserForceClose { get; set; }

        /// <summary>
        /// 交易场所
        /// </summary>
        public string ExchangeID { get; set; }

        /// <summary>
        /// 交易场所名称
        /// </summary>
        public string ExchangeName { get; set; }

        /// <summary>
        /// 预埋单编号
        /// </summary>
        public string ParkedOrderID { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        public CTPUserType UserType { get; set; }

        /// <summary>
        /// 预埋单状态
        /// </summary>
        public CTPParkedOrderStatusType Status { get; set; }

        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorID { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// 互换单标志
        /// </summary>
        public bool IsSwapOrder { get; set; }

        /// <summary>
        /// 止盈止损单单号
        /// </summary>
        public string StopSurplusAndLossID { get; set; }

        /// <summary>
        /// 止盈止损单条件状态
        /// </summary>
        public MLConditionStateType StopSurplusAndLossStatus { get; set; }

        /// <summary>
        /// 关联单单号
        /// </summary>
        public string RelationID { get; set; }

        /// <summary>
        /// 触发价类型
        /// </summary>
        public MLTriggerPriceType TriggerPriceType { get; set; }

        /// <summary>
        /// 止盈止损单委托类型
        /// </summary>
        public MLOrderType StopSurplusAndLossOrderType { get; set; }

        /// <summary>
        /// 委托数量
        /// </summary>
        public int StopSurplusAndLossVolume { get; set; }

        /// <summary>
        /// 满足的止损触发价
        /// </summary>
        public double StopLossTriggerPrice { get; set; }

        /// <summary>
        /// 满足的止盈触发价
        /// </summary>
        public double StopSurplusTriggerPrice { get; set; }

        /// <summary>
        /// 止损对价
        /// </summary>
        public int StopLossOverPricePoints { get; set; }

        /// <summary>
        /// 止盈对价
        /// </summary>
        public int LevelOverPricePoints { get; set; }

        /// <summary>
        /// 委托有效类型
        /// </summary>
        public MLTimeInForceType StopSurplusAndLossTimeCondition { get; set; }

        /// <summary>
        /// 触发价选项
        /// </summary>
        public MLTriggerControlType TriggerControl { get; set; }
    }
}
