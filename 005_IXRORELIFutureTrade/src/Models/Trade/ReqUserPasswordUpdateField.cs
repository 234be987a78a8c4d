/*
 * Password change request holding the broker and user ID with the old and new password strings.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class ReqUserPasswordUpdateField
	{
		public string BrokerID;

		public string UserID;

		public string OldPassword;

		public string NewPassword;
	}
}
