namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 预埋单的触发价格类型
    /// </summary>
    public enum MLTriggerPriceType
    {
        /// <summary>
        /// Value 0, meaning none. BUY 1, SELL 2, LAST 3.
        /// </summary>
        ML_TRIGGER_PRICE_NONE,
        /// <summary>
        /// 买一价
        /// </summary>
        ML_TRIGGER_PRICE_BUY,
        /// <summary>
        /// 卖一价
        /// </summary>
        ML_TRIGGER_PRICE_SELL,
        /// <summary>
        /// 最新价
        /// </summary>
        ML_TRIGGER_PRICE_LAST
    }
}
