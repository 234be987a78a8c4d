/*
 * Request data holding only a user ID string, null until it is set.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class ReqMoneyRatioField
	{
		public string UserID;
	}
}
