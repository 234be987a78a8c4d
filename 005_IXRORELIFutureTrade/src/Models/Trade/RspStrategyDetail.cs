/*
 * Strategy detail row holding three instrument ID strings, a price, leg number, last trade date,
 * sequence number, product, direction, volume and mode.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspStrategyDetail : RspErrBase
	{
		public string InstrumentID;

		public string ComInstrumentID;

		public double Price;

		public int LegNum;

		public string LastTradeDate;

		public int SequenceNo;

		public string ProductID;

		public string sInstrumentID;

		public IxvaLorDirectionType Direction;

		public int Vol;

		public IxvaLorStrategyMode Model;
	}
}
