namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// blsLast marks the final record of a multi-record reply, and RequestId ties the records to
    /// their request. Keep member names, including SummeyBeginTime, because each name is its JSON
    /// key.
    /// </summary>
    public class RtnMarketOpenCloseTimeField
    {
        /// <summary>
        /// 年份
        /// </summary>
        public string CurrYear;

        /// <summary>
        /// 夏令时开始
        /// </summary>
        public string SummeyBeginTime;

        /// <summary>
        /// 冬令时开始
        /// </summary>
        public string WinterBeginTime;

        /// <summary>
        /// 交易所编码
        /// </summary>
        public string ExchangeID;

        /// <summary>
        /// 交易所名称
        /// </summary>
        public string ExchangeName;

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
