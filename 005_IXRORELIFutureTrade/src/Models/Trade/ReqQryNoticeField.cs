/*
 * Paged notice query with a request ID, user code, page size and number, and notice type; the int
 * fields are zero until set.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class ReqQryNoticeField
	{
		public int RequestID;

		public string UserCode;

		public int PageSize;

		public int PageNo;

		public IxvaLorNoticeType NoticeType;
	}
}
