/*
 * Balance bill reply. Its header fields give the user, bill number, trading day, creation time and
 * bill state. Five lists follow, holding account rows, trade rows, closing trade rows, position
 * detail rows and position summary rows.
 */
using IXROREL.IFutureTrade.Models.Enums;
using System.Collections.Generic;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspBalanceBillField : RspErrBase
	{
		public string UserID { get; set; }

		public string BalanceBillNo { get; set; }

		public string TradingDay { get; set; }

		public string CreateTime { get; set; }

		public MLBalanceBillStateType BillState { get; set; }

		/// <summary>
		/// Every list starts as an empty list, so readers can iterate over it without a null check
		/// unless something later assigns null.
		/// </summary>
		public List<RspTradingAccountField> UserAccounts { get; set; } = new List<RspTradingAccountField>();

		public List<RspTradeField> Trades { get; set; } = new List<RspTradeField>();

		/// <summary>
		/// CloseTrades uses RspTradeField, the same row type as Trades, so both lists share one set
		/// of columns.
		/// </summary>
		public List<RspTradeField> CloseTrades { get; set; } = new List<RspTradeField>();

		public List<RspInvestorPositionDetailField> PositionDetails { get; set; } = new List<RspInvestorPositionDetailField>();

		public List<RspPositionStatisField> PositionStatis { get; set; } = new List<RspPositionStatisField>();
	}
}
