namespace IXROREL.IFutureTrade.Models
{
    public class ReqUserLogout
    {
        /// <summary>
        /// 经纪公司代码
        /// </summary>
        public string BrokerID;

        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID;

        /// <summary>
        /// Lets the caller pair the logout reply with this request.
        /// </summary>
        public int RequestID;
    }
}
