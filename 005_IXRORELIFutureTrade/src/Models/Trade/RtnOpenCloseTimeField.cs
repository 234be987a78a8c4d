namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// One trading-day open and close window. A reply may span several records; blsLast marks the
    /// last one.
    /// </summary>
    public class RtnOpenCloseTimeField
    {
        public string UserID;
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradeDate;

        /// <summary>
        /// 开盘时间
        /// </summary>
        public string OpenTime;

        /// <summary>
        /// 收盘时间
        /// </summary>
        public string CloseTime;

        /// <summary>
        /// 请求ID
        /// </summary>
        public int RequestId;

        /// <summary>
        /// 是否最后一个
        /// </summary>
        public bool blsLast;

    }
}
