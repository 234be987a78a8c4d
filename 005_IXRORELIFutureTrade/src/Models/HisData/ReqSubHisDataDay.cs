namespace IXROREL.IFutureTrade.Models.HisData
{
    /// <summary>
    /// Request for daily bars over a date range. ReqCount is sent unchanged.
    /// </summary>
    public class ReqSubHisDataDay
    {
        /// <summary>
        /// 开始日期
        /// </summary>

        public string DayBeginDate;

        /// <summary>
        /// 结束日期
        /// </summary>

        public string DayEndDate;

        /// <summary>
        /// 结束时间
        /// </summary>

        public string EndTime;

        /// <summary>
        /// 交易所代码
        /// </summary>

        public string ExchangeID;

        /// <summary>
        /// 合约代码
        /// </summary>

        public string InstrumentID;

        /// <summary>
        /// 请求次数
        /// </summary>

        public int ReqCount;
    }
}
