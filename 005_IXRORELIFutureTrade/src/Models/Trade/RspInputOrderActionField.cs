/*
 * Reply to an order action. It identifies the order by its order ref, front and session IDs, or by
 * exchange and order system ID. It also carries the action flag, the new limit price, the volume
 * change, the order's own price, volume and filled volume, and the action date and time.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspInputOrderActionField : RspErrBase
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

		public int VolumeFilled;

		public double OrderPrice;

		public int OrderVolume;

		public string UserID;

		public string InstrumentID;

		public IxvaLorTimeConditionType TimeCondition;

		public IxvaLorDirectionType Direction;

		public CTPEntrustPriceType OrderPriceType;

		/// <summary>
		/// ModifyTriggerPrice is a separate double from LimitPrice and OrderPrice.
		/// </summary>
		public double ModifyTriggerPrice;

		public string ActionDate;

		public string ActionTime;
	}
}
