using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 止盈止损查询回报实体
    /// </summary>
    public class RtnStopSurplusAndLossField : RspErrBase
    {
        /// <summary>
        /// 持仓买卖方向
        /// </summary>
        public MLSideType PositionDirection { get; set; }

        /// <summary>
        /// 止盈止损单单号/条件触发单号
        /// </summary>
        public string StopSurplusAndLossID { get; set; }
        
        /// <summary>
        /// 止盈止损单的状态
        /// </summary>
        public MLConditionStateType StopSurplusAndLossStatus { get; set; }
        
        /// <summary>
        /// 止盈止损设置方式
        /// </summary>
        public string ModeType { get; set; }
        
        /// <summary>
        /// 关联单单号
        /// </summary>
        public string RelationID { get; set; }
        
        /// <summary>
        /// 止盈止损的触发价类型
        /// </summary>
        public MLTriggerPriceType TriggerPriceType { get; set; }
        
        /// <summary>
        /// 用户编码
        /// </summary>
        public string UserID { get; set; }
        
        /// <summary>
        /// 交易账号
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
        /// 品种代码
        /// </summary>
        public string CommodityNo { get; set; }
        
        /// <summary>
        /// 合约代码
        /// </summary>
        public string ContractNo { get; set; }
        
        /// <summary>
        /// 委托类型
        /// </summary>
        public MLOrderType OrderType { get; set; }
        
        /// <summary>
        /// 委托数量
        /// </summary>
        public int Volume { get; set; }
        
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
        public MLTimeInForceType TimeCondition { get; set; }
        
        /// <summary>
        /// 止盈止损单的截止日期
        /// </summary>
        public string ExpireDateTime { get; set; }
        
        /// <summary>
        /// 触发价选项
        /// </summary>
        public MLTriggerControlType TriggerControl { get; set; }

        /// <summary>
        /// 委托失败原因
        /// </summary>
        public string FailReason { get; set; }
    }
}
