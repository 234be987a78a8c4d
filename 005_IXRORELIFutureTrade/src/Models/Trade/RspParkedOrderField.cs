/*
 * Parked order reply in two parts. The first part describes the order itself, with many of the
 * same identity, price, volume and condition fields as RspInputOrderField, plus a parked ID, user
 * type, status and error. The second part, from IsSwapOrder onward, holds an attached stop surplus
 * and loss setting with its own ID, status, trigger prices, over-price points, volume, order type
 * and time condition.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspParkedOrderField : RspErrBase
	{
		public string BrokerID;

		public string InvestorID;

		public string InstrumentID;

		public string OrderRef;

		public string UserID;

		public CTPEntrustPriceType OrderPriceType;

		public IxvaLorDirectionType Direction;

		public string CombOffsetFlag;

		public string CombHedgeFlag;

		public double LimitPrice;

		public int VolumeTotalOriginal;

		public IxvaLorTimeConditionType TimeCondition;

		public string GTDDate;

		public CTPVolumeConditionType VolumeCondition;

		public int MinVolume;

		public CTPContingentConditionType ContingentCondition;

		public double StopPrice;

		public CTPForceCloseReasonType ForceCloseReason;

		public bool IsAutoSuspend;

		public string BusinessUnit;

		public int RequestID;

		public bool UserForceClose;

		public string ExchangeID;

		public string ExchangeName;

		public string ParkedOrderID;

		public CTPUserType UserType;

		public CTPParkedOrderStatusType Status;

		public int ErrorID;

		public string ErrorMsg;

		public bool IsSwapOrder;

		/// <summary>
		/// These fields match RspQryStopSurplusAndLossField, but take a StopSurplusAndLoss prefix
		/// wherever the plain name is already used by the order, as with TimeCondition.
		/// </summary>
		public string StopSurplusAndLossID;

		public MLConditionStateType StopSurplusAndLossStatus;

		public string RelationID;

		public MLTriggerPriceType TriggerPriceType;

		public MLOrderType StopSurplusAndLossOrderType;

		public int StopSurplusAndLossVolume;

		public double StopLossTriggerPrice;

		public double StopSurplusTriggerPrice;

		public int StopLossOverPricePoints;

		public int LevelOverPricePoints;

		public MLTimeInForceType StopSurplusAndLossTimeCondition;

		public MLTriggerControlType TriggerControl;

		/// <summary>
		/// InsertDateTime is a single string, whereas RspOrderField splits the insert date and time
		/// into two fields.
		/// </summary>
		public string InsertDateTime;
	}
}
