namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 币种全称代码表(含折算参数)
    /// </summary>
    public class ReqQryCurrencyInfo
    {
        /// <summary>
        /// 请求编号
        /// </summary>
        public int RequestID;
    }
}
