using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Parked or condition order. The stop-profit and stop-loss fields define the child orders
    /// placed once it triggers. ExpireDateTime is needed only for the timed validity type.
    /// </summary>
    public class ReqParkedOrderField
    {
        /// <summary>
        /// Sent unchanged with the parked order.
        /// </summary>
        public double PrePointPrice { get; set; }
        /// <summary>
        /// 预埋单类型
        /// </summary>
        public MLActType ActType { get; set; }
        /// <summary>
        /// 关联编号
        /// </summary>
        public string RelationID { get; set; }
        /// <summary>
        /// 用户编号,输入期货账户
        /// </summary>

        public string UserID { get; set; }
        
        /// <summary>
        /// 客户账户代码
        /// </summary>

        public string UserAccountNo { get; set; }

        /// <summary>
        /// 交易所编号
        /// </summary>

        public string ExchangeNo { get; set; }

        /// <summary>
        /// 商品类型
        /// </summary>

        public MLCommodityType CommodityType { get; set; }

        /// <summary>
        /// 商品代码
        /// </summary>

        public string CommodityNo { get; set; }

        /// <summary>
        /// 合约代码
        /// </summary>

        public string ContractNo { get; set; }

        /// <summary>
        /// 条件触发类型
        /// </summary>

        public MLTriggerConditionType TriggerCondition { get; set; }

        /// <summary>
        /// 触发价格
        /// </summary>

        public double StopPrice { get; set; }

        /// <summary>
        /// 委托类型
        /// </summary>

        public MLOrderType OrderType { get; set; }

        /// <summary>
        /// 买卖方向
        /// </summary>

        public MLSideType Direction { get; set; }

        /// <summary>
        /// 委托价
        /// </summary>

        public double LimitPrice { get; set; }

        /// <summary>
        /// 委托量
        /// </summary>
        public int Volume { get; set; }

        /// <summary>
        /// 有限期类型
        /// </summary>
        public MLTimeInForceType TimeCondition { get; set; }

        /// <summary>
        /// 当有效期类型为MLTimeInForceType_Time时需要指定具体的到期时间
        /// </summary>

        public string ExpireDateTime { get; set; }

        /// <summary>
        /// 请求编号
        /// </summary>

        public int RequestID { get; set; }

        /// <summary>
        /// 触发价格类型
        /// </summary>
        public MLTriggerPriceType TriggerPriceType { get; set; }

        /// <summary>
        /// 止损止盈委托类型
        /// </summary>

        public MLOrderType StopSurplusAndLossOrderType { get; set; }

        /// <summary>
        /// 止损止盈委托量。作用于止损或者止盈的委托量
        /// </summary>
        public int StopSurplusAndLossVolume { get; set; }
        /// <summary>
        /// 止损时 触发价格
        /// </summary>
        public double StopLossTriggerPrice { get; set; }
        /// <summary>
        /// 止盈时 触发价格
        /// </summary>
        public double StopSurplusTriggerPrice { get; set; }
        /// <summary>
        /// 止损时 委托超价点数
        /// </summary>
        public int StopLossOverPricePoints { get; set; }
        /// <summary>
        /// 止盈时 委托超价点数
        /// </summary>
        public int LevelOverPricePoints { get; set; }
        /// <summary>
        /// 止损止盈有效期类型
        /// </summary>
        public MLTimeInForceType StopSurplusAndLossTimeCondition { get; set; }

        /// <summary>
        /// 触发控制类型
        /// </summary>

        public MLTriggerControlType TriggerControl { get; set; }

        /// <summary>
        /// 预埋条件单编号
        /// </summary>

        public string ConditionOrderID { get; set; }

        /// <summary>
        /// 关联止损止盈编号
        /// </summary>

        public string StopSurplusAndLossID { get; set; }
    }

}
