/*
 * Reply echoing the broker, investor and parked action ID of a removal.
 */
namespace IXROREL.IFutureTrade.Models.Trade;

public class RspRemoveParkedOrderActionField : RspErrBase
{
	public string BrokerID;

	public string InvestorID;

	public string ParkedOrderActionID;
}
