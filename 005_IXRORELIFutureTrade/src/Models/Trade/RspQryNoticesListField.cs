/*
 * A page of notices with a total count; RspNotices has no initializer, so it stays null until it
 * is assigned.
 */
using System.Collections.Generic;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspQryNoticesListField : RspErrBase
	{
		public int TotalCount { get; set; }

		public List<RspQryNoticeField> RspNotices { get; set; }
	}
}
