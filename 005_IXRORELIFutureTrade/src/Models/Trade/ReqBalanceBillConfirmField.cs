namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Confirms a settlement bill. The time text is sent unchanged.
    /// </summary>
    public class ReqBalanceBillConfirmField
    {
        /// <summary>
        /// 请求编号
        /// </summary>

        public int RequestID { get; set; }

        /// <summary>
        /// 确认账单编号
        /// </summary>

        public string BalanceBillNo { get; set; }

        /// <summary>
        /// 账单时间
        /// </summary>

        public string time { get; set; }
    }
}
