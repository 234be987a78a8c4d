/*
 * Reply echoing the broker, investor and parked order ID of a removal.
 */
namespace IXROREL.IFutureTrade.Models.Trade;

public class RspRemoveParkedOrderField : RspErrBase
{
	public string BrokerID;

	public string InvestorID;

	public string ParkedOrderID;
}
