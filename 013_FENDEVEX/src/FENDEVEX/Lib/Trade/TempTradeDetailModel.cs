/*
 * Pairs a TradeDetail with a RemanQty count and a Calced flag that starts true.
 */
using FENDEVEX.Model.TradeModule;

namespace FENDEVEX.Lib.Trade
{
	internal class TempTradeDetailModel
	{
		public TradeDetail TradeDetail
		{
			get;
			set;
		}

		public bool Calced
		{
			get;
			set;
		} = true;


		public int RemanQty
		{
			get;
			set;
		}
	}
}
