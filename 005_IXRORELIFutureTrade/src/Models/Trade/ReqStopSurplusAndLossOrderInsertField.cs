/*
 * Request to create a stop surplus and loss order. It names the position by exchange, commodity
 * and contract. It sets trigger prices for both the loss side and the surplus side, over-price
 * points, volume, time condition and expiry. It also carries the user account, a request ID and a
 * few loss and price figures.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade;

public class ReqStopSurplusAndLossOrderInsertField
{
	public double PrePointPrice;

	public MLSideType PositionDirection;

	public MLActType ActType;

	public string ID;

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

	/// <summary>
	/// Both trigger prices are doubles; a side that is left unset stays zero.
	/// </summary>
	public double StopLossTriggerPrice;

	public double StopSurplusTriggerPrice;

	public int StopLossOverPricePoints;

	public int LevelOverPricePoints;

	public MLTimeInForceType TimeCondition;

	/// <summary>
	/// ExpireDateTime is a plain string, not a DateTime.
	/// </summary>
	public string ExpireDateTime;

	public MLTriggerControlType TriggerControl;

	public int RequestID;

	/// <summary>
	/// FLossPoint is an int count of points, while FLoss and FLastPrice are doubles.
	/// </summary>
	public int FLossPoint;

	public double FLoss;

	public double FLastPrice;
}
