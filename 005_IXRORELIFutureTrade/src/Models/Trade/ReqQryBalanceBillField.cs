/*
 * Query request that carries only a request number.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
    public class ReqQryBalanceBillField
    {
        /// <summary>
        /// 请求编号
        /// </summary>

        public int RequestID;
    }
}
