/*
 * Reply to a stop surplus and loss insert. It carries the request's trigger, volume and timing
 * fields, plus a StopSurplusAndLossID and a status.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade;

public class RspStopSurplusAndLossOrderInsertField : RspErrBase
{
	/// <summary>
	/// Compared with the request, this reply drops PositionDirection, ActType, ID, RequestID,
	/// PrePointPrice and FLastPrice.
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

	public int FLossPoint;

	public double FLoss;
}
