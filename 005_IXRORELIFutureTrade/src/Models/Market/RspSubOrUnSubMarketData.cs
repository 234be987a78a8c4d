namespace IXROREL.IFutureTrade.Models.Market
{
    /// <summary>
    /// One reply type serves both subscribe and unsubscribe; IsSub tells them apart.
    /// </summary>
    public class RspSubOrUnSubMarketData : RspErrBase
    {
        /// <summary>
        /// 返回合约ID
        /// </summary>
        public string InstrumentId;

        /// <summary>
        /// 行情室定阅 true, 取消订阅返回 false
        /// </summary>

        public bool IsSub;
    }
}
