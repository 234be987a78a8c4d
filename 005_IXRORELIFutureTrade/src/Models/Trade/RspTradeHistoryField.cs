/*
 * Trade history reply whose Trades list starts empty rather than null.
 */
using System.Collections.Generic;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspTradeHistoryField : RspErrBase
	{
		public List<RspTradeField> Trades { get; set; } = new List<RspTradeField>();
	}
}
