/*
 * Trade history query for one user account and request ID. The time range is kept as begin and end
 * strings, not DateTime values, so their format is whatever the caller puts in.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
    public class ReqQryTradeHistoryField
    {
        public string UserID { get; set; }

        public string UserAccountNo { get; set; }

        public int RequestID { get; set; }

        public string BeginDateTime { get; set; }

        public string EndDateTime { get; set; }
    }
}
