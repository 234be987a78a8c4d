namespace IXROREL.IFutureTrade.Models.HisData
{
    /// <summary>
    /// Request for ticks starting at a given date and time. No end point is given.
    /// </summary>
    public class ReqSubHisDataTick
    {
        /// <summary>
        /// 开始日期
        /// </summary>

        public string TickBeginDate;

        /// <summary>
        /// 开始时间
        /// </summary>

        public string TickBeginTime;

        /// <summary>
        /// 交易所代码
        /// </summary>

        public string ExchangeID;

        /// <summary>
        /// 合约编码
        /// </summary>

        public string InstrumentID;
    }
}
