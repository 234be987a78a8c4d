namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Stop-profit and stop-loss query for one user account.
    /// </summary>
    public class ReqQryStopSurplusAndLossField
    {
        /// <summary>
        /// 用户编号
        /// </summary>

        public string UserID;

        /// <summary>
        /// 客户账户代码
        /// </summary>

        public string UserAccountNo;

        /// <summary>
        /// 请求编号
        /// </summary>

        public int RequestID;
    }
}
