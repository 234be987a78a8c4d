/*
 * Names the stop surplus and loss entry to remove for a user account, together with a request ID.
 */
namespace IXROREL.IFutureTrade.Models.Trade;

public class ReqRemoveStopSurplusAndLossField
{
	public string UserID;

	public string UserAccountNo;

	public string StopSurplusAndLossID;

	public int RequestID;
}
