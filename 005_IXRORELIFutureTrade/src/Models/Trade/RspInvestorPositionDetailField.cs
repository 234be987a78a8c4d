/*
 * One position detail row. It gives the instrument and exchange, open date, direction, volume,
 * open and settlement prices, position profit, margin and last price. It also holds the owner,
 * hedge flag, trade and day identifiers, hold status, currency and frozen volume.
 * RspBalanceBillField collects these rows in its PositionDetails list.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspInvestorPositionDetailField : RspErrBase
	{
		public string InstrumentID { get; set; }

		public string ExchangeID { get; set; }

		public string OpenDate { get; set; }

		public IxvaLorDirectionType Direction { get; set; }

		/// <summary>
		/// _Direction is a string kept beside the Direction enum, and nothing in this class keeps
		/// the two in step.
		/// </summary>
		public string _Direction { get; set; }

		public int Volume { get; set; }

		public double OpenPrice { get; set; }

		public double SettlementPrice { get; set; }

		public double PositionProfit { get; set; }

		public double Margin { get; set; }

		public double LastPrice { get; set; }

		public string UserID { get; set; }

		public string InvestorID { get; set; }

		public CTPHedgeFlagType HedgeFlag { get; set; }

		public string TradeID { get; set; }

		public string TradingDay { get; set; }

		public IxvaLorHoldSatusType HoldStatus { get; set; }

		public string CurrencyNo { get; set; }

		public string CommonID { get; set; }

		public string LocalPositionNo { get; set; }

		/// <summary>
		/// FrozenVol is an int held separately from Volume.
		/// </summary>
		public int FrozenVol { get; set; }
	}
}
