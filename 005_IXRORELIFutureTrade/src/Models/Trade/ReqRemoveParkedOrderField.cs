/*
 * Names one parked order to remove by its broker, investor and parked order ID.
 */
namespace IXROREL.IFutureTrade.Models.Trade;

public class ReqRemoveParkedOrderField
{
	public string BrokerID;

	public string InvestorID;

	public string ParkedOrderID;
}
