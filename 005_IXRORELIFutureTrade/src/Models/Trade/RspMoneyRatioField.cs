/*
 * Currency ratio row; it is the only reply in these models that does not derive from RspErrBase.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspMoneyRatioField
	{
		public string CurrencyID;

		public bool IsBaseCurrency;

		public double Ratio;

		public int RequestId;

		public bool blsLast;
	}
}
