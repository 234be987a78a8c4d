/*
 * Names one parked order action to remove by its broker, investor and action ID.
 */
namespace IXROREL.IFutureTrade.Models.Trade;

public class ReqRemoveParkedOrderActionField
{
	public string BrokerID;

	public string InvestorID;

	public string ParkedOrderActionID;
}
