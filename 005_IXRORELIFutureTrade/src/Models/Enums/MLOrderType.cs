namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 订单类型
    /// </summary>
    public enum MLOrderType
    {
        /// <summary>
        /// Starts at 0 and counts up: LIMIT 1, STOP_MARKET 2, STOP_LIMIT 3, and so on up to GHOST
        /// 9.
        /// </summary>
        ML_ORDER_TYPE_MARKET=0,                   // 市价
        ML_ORDER_TYPE_LIMIT,                      // 限价
        ML_ORDER_TYPE_STOP_MARKET,                // 市价止损
        ML_ORDER_TYPE_STOP_LIMIT,                 // 限价止损
        ML_ORDER_TYPE_OPT_EXEC,                   // 期权行权
        ML_ORDER_TYPE_OPT_ABANDON,                // 期权放弃
        ML_ORDER_TYPE_REQQUOT,                    // 询价
        ML_ORDER_TYPE_RSPQUOT,                    // 报价
        ML_ORDER_TYPE_ICEBERG,                    // 冰山委托
        /// <summary>
        /// Value 9.
        /// </summary>
        ML_ORDER_TYPE_GHOST,                      // 虚拟跟单单
    }
}
