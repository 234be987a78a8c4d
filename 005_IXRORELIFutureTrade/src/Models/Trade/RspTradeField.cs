/*
 * One fill record, the row type used by Trades and CloseTrades in RspBalanceBillField and by
 * RspTradeHistoryField. It holds trade and order identifiers, direction, offset and hedge flags,
 * price, volume, trade date and time, and trade type. It also carries a fee, the position effect,
 * close profit, open price, close count, currency and contract name.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspTradeField : RspErrBase
	{
		public string InvestorID { get; set; }

		public string InstrumentID { get; set; }

		public string OrderRef { get; set; }

		public string UserID { get; set; }

		public string ExchangeID { get; set; }

		public string TradeID { get; set; }

		public IxvaLorDirectionType Direction { get; set; }

		/// <summary>
		/// _Direction and, further down, _PositionEffect are strings kept next to the enum
		/// properties of the same name, and nothing here keeps each pair in step.
		/// </summary>
		public string _Direction { get; set; }

		public string OrderSysID { get; set; }

		public CTPOffsetFlagType OffsetFlag { get; set; }

		public CTPHedgeFlagType HedgeFlag { get; set; }

		public double Price { get; set; }

		public int Volume { get; set; }

		/// <summary>
		/// TradeDate and TradeTime are separate strings.
		/// </summary>
		public string TradeDate { get; set; }

		public string TradeTime { get; set; }

		public IxvaLorTradeType TradeType { get; set; }

		public string OrderLocalID { get; set; }

		public string ChangeTradingDay { get; set; }

		public double PriceFree { get; set; }

		public MLPositionEffectType PositionEffect { get; set; }

		public string _PositionEffect { get; set; }

		public double CloseProfit { get; set; }

		public double OpenPrice { get; set; }

		public int CloseCount { get; set; }

		public string CurrencyNo { get; set; }

		public string ContractName { get; set; }
	}
}
