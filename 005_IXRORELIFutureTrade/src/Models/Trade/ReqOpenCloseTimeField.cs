/*
 * Request data holding just a user ID, the same shape as ReqMoneyRatioField.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class ReqOpenCloseTimeField
	{
		public string UserID;
	}
}
