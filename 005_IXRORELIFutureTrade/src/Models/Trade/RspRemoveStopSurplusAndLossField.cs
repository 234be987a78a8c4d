/*
 * Reply echoing the user, the account and the entry ID of a stop surplus and loss removal.
 */
namespace IXROREL.IFutureTrade.Models.Trade;

public class RspRemoveStopSurplusAndLossField : RspErrBase
{
	public string UserID;

	public string UserAccountNo;

	public string StopSurplusAndLossID;
}
