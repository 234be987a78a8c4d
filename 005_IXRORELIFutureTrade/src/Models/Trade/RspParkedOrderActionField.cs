/*
 * Reply for a parked order action. It has every identifier and price field of
 * RspInputOrderActionField except the filled and order volumes, order price, times and conditions.
 * It adds a parked action ID, a user type and a status.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade;

public class RspParkedOrderActionField : RspErrBase
{
	public string BrokerID;

	public string InvestorID;

	public int OrderActionRef;

	public string OrderRef;

	public int RequestID;

	public int FrontID;

	public int SessionID;

	public string ExchangeID;

	public string OrderSysID;

	public CTPActionFlagType ActionFlag;

	public double LimitPrice;

	public int VolumeChange;

	public string UserID;

	public string InstrumentID;

	public string ParkedOrderActionID;

	public CTPUserType UserType;

	public CTPParkedOrderStatusType Status;

	/// <summary>
	/// ErrorID and ErrorMsg are declared on this class itself, in addition to whatever RspErrBase
	/// carries.
	/// </summary>
	public int ErrorID;

	public string ErrorMsg;
}
