namespace IXROREL.IFutureTrade.Models
{
    /// <summary>
    /// Logout reply. It echoes the broker and user that were logged out.
    /// </summary>
    public class RspUserLogOut : RspErrBase
    {
        /// <summary>
        /// 经纪公司代码
        /// </summary>
        public string BrokerID;

        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID;
    }
}
