namespace IXROREL.IFutureTrade.Models.Market
{
    /// <summary>
    /// #交易日切换
    /// </summary>
    public class RtnTradingDayChangedField : RspErrBase
    {
        /// <summary>
        /// 新的交易日
        /// </summary>
        public string NewTradingDay { get; set; }
        /// <summary>
        /// 昨交易日
        /// </summary>
        public string OldTradingDay { get; set; }
    }
}
