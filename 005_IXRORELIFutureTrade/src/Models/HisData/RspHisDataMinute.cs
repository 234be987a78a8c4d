namespace IXROREL.IFutureTrade.Models.HisData
{
    /// <summary>
    /// One minute bar. Same fields as the daily bar except the previous close.
    /// </summary>
    public class RspHisDataMinute
    {
        /// <summary>
        /// 行情日期
        /// </summary>

        public string MarketDate;

        /// <summary>
        /// 行情时间
        /// </summary>

        public string MarketTime;

        /// <summary>
        /// 开盘价
        /// </summary>

        public double OpenPrice;

        /// <summary>
        /// 收盘价
        /// </summary>

        public double ClosePrice;

        /// <summary>
        /// 高价
        /// </summary>

        public double HighPrice;

        /// <summary>
        /// 低价
        /// </summary>

        public double LowPrice;

        /// <summary>
        /// 成交量
        /// </summary>

        public int Volume;

        /// <summary>
        /// 持仓量
        /// </summary>

        public int HoldVolume;
    }
}
