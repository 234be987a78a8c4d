namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 预埋单的触发条件
    /// </summary>
    public enum MLTriggerConditionType
    {
        /// <summary>
        /// Starts at 0 with no explicit values, so member order is the value. Every condition is
        /// inclusive (greater-or-equal or lesser-or-equal).
        /// </summary>
        LastPriceGreaterEqualStopPrice,   // 最新大于预设价
        LastPriceLesserEqualStopPrice,   // 最新小于预设价
        AskPriceGreaterEqualStopPrice,   // 卖一大于预设价
        AskPriceLesserEqualStopPrice,   // 卖一小于预设价
        BidPriceGreaterEqualStopPrice,   // 买一大于预设价
        /// <summary>
        /// Value 5.
        /// </summary>
        BidPriceLesserEqualStopPrice,   // 买一小于预设价
    }
}
