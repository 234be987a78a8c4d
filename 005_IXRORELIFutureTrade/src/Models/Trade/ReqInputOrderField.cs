using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// New-order request. The stop-profit and stop-loss fields count only when
    /// HasSetStopSurplusAndLoss is set. Both cover settings default to NOSET.
    /// </summary>
    public class ReqInputOrderField
    {
        /// <summary>
        /// 交易所编码
        /// </summary>

        public string ExchangeID;

        /// <summary>
        /// 投资者编码
        /// </summary>

        public string InvestorID;

        /// <summary>
        /// 合约编码
        /// </summary>

        public string InstrumentID;

        /// <summary>
        /// 产品代码
        /// </summary>

        public string ProductID;

        /// <summary>
        /// 报单引用
        /// </summary>

        public string OrderRef;

        /// <summary>
        /// 本地报单编号。如果未包含该信息，新报单编号为空
        /// </summary>

        public string OrderLocalID;

        /// <summary>
        /// 用户代码。只能输入期货账户
        /// </summary>

        public string UserID;

        /// <summary>
        /// 报单价格条件
        /// </summary>

        public CTPEntrustPriceType OrderPriceType;

        /// <summary>
        /// 买入或卖出
        /// </summary>

        public IxvaLorDirectionType Direction;

        /// <summary>
        /// 组合开平标识
        /// </summary>

        public string CombOffsetFlag;

        /// <summary>
        /// 组合投保标识
        /// </summary>

        public string CombHedgeFlag;

        /// <summary>
        /// 价格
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
        /// CTPVolumeConditionType是CTPVolumeConditionType_AnyViceVolume，即任意部分成交此属性才起作用
        /// </summary>

        public int MinVolume;

        /// <summary>
        /// 触发条件
        /// 止损价或条件价指令才会设置此属性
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
        /// 显示数量
        /// </summary>

        public int ShowVolume;

        /// <summary>
        /// 订单类型
        /// </summary>

        public IxvaLorOrderType OrderType;

        /// <summary>
        /// 本地持仓单编号
        /// </summary>

        public string LocalPositionNo;

        /// <summary>
        /// 锁仓方式
        /// </summary>

        public MLLockPositionType LockPositionType;

        /// <summary>
        /// 开平方式
        /// </summary>

        public MLPositionEffectType PositionEffectType;

        /// <summary>
        /// 是否设置止损止盈属性。如果是其他使用情况，则无意义
        /// </summary>

        public bool HasSetStopSurplusAndLoss;

        /// <summary>
        /// 止盈几跳
        /// </summary>

        public int StopSurplusPoints;

        /// <summary>
        /// 止损几跳
        /// </summary>

        public int StopLossPoints;

        /// <summary>
        /// 设置止损止盈类型。如果是其他使用情况，则无意义
        /// </summary>

        public MLCoverPositionType CoverPositionType = MLCoverPositionType.NOSET;

        /// <summary>
        /// 设置止损止盈优先级。如果是其他使用情况，则无意义
        /// </summary>

        public MLCoverPositionPriorityType CoverPositionPriorityType = MLCoverPositionPriorityType.NOSET;
    }
}
