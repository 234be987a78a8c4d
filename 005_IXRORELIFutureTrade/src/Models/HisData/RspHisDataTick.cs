namespace IXROREL.IFutureTrade.Models.HisData
{
    /// <summary>
    /// One tick: a price and a volume at a date and time.
    /// </summary>
    public class RspHisDataTick
    {
        /// <summary>
        /// 行情日期
        /// </summary>

        public string TickDate;

        /// <summary>
        /// 行情时间
        /// </summary>

        public string TickTime;

        /// <summary>
        /// 价格
        /// </summary>

        public double Price;

        /// <summary>
        /// 成交量
        /// </summary>

        public int Volume;
    }
}
