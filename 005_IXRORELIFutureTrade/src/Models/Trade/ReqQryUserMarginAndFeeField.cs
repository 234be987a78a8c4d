namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Query for a user's margin and fee items. Replies come back as
    /// RspUserCommodityMarginAndFeeField.
    /// </summary>
    public class ReqQryUserMarginAndFeeField
    {
        /// <summary>
        /// 用户编码。期货账户
        /// </summary>

        public string UserID { get; set; }

        /// <summary>
        /// 请求编号 
        /// </summary>

        public int RequestID { get; set; }
    }
}
