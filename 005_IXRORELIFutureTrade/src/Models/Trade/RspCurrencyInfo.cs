/*
 * Currency reply holding a code, a name, the trade rate as a double and whether it is the base
 * currency.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspCurrencyInfo : RspErrBase
	{
		public string CurrencyNo { get; set; }

		public string CurrencyName { get; set; }

		public double TradeRate { get; set; }

		public bool IsBasicCurrency { get; set; }
	}
}
