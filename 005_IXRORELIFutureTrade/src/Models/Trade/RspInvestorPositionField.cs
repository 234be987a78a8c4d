/*
 * Position summary for one instrument, with the buy side and the sale side held next to each
 * other. Each side has a volume, open price, price and amount. Open and filled volume, filled
 * amount, commission, position profit and trading day follow.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspInvestorPositionField : RspErrBase
	{
		public string ExchangeID;

		public string InstrumentID;

		public string InvestorID;

		/// <summary>
		/// Each buy-side field has a sale-side counterpart of the same type.
		/// </summary>
		public int HoldBuyVolume;

		public double HoldBuyOpenPrice;

		public double HoldBuyPrice;

		public int HoldSaleVolume;

		public double HoldSaleOpenPrice;

		public double HoldSalePrice;

		public double HoldBuyAmount;

		public double HoldSaleAmount;

		public int OpenVolume;

		public int FilledVolume;

		public double FilledAmount;

		public double Commission;

		public double PositionProfit;

		public string TradingDay;
	}
}
