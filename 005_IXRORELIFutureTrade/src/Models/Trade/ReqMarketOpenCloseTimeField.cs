/*
 * Request data naming a user and an exchange; both strings start as null.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class ReqMarketOpenCloseTimeField
	{
		public string UserID;

		public string ExchangeID;
	}
}
