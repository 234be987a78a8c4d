/*
 * Query result for one stop surplus and loss entry. It holds most of the insert request's fields,
 * plus the entry's ID, status, fail reason and insert time.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade;

public class RspQryStopSurplusAndLossField : RspErrBase
{
	public MLSideType PositionDirection;

	/// <summary>
	/// ReqRemoveStopSurplusAndLossField carries a field of the same name.
	/// </summary>
	public string StopSurplusAndLossID;

	public MLConditionStateType StopSurplusAndLossStatus;

	public string ModeType;

	public string RelationID;

	public MLTriggerPriceType TriggerPriceType;

	public string UserID;

	public string UserAccountNo;

	public string ExchangeNo;

	public MLCommodityType CommodityType;

	public string CommodityNo;

	public string ContractNo;

	public MLOrderType OrderType;

	public int Volume;

	public double StopLossTriggerPrice;

	public double StopSurplusTriggerPrice;

	public int StopLossOverPricePoints;

	public int LevelOverPricePoints;

	public MLTimeInForceType TimeCondition;

	public string ExpireDateTime;

	public MLTriggerControlType TriggerControl;

	/// <summary>
	/// FailReason and InsertDateTime appear neither in the insert request nor in its reply.
	/// </summary>
	public string FailReason;

	public string InsertDateTime;

	public int FLossPoint;

	public double FLoss;
}
