/*
 * Reply to an order insert, holding the order's identifiers, its price and volume terms, and its
 * time, volume and contingent conditions, together with the force close reason and the order type.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspInputOrderField : RspErrBase
	{
		public string ExchangeID;

		public string InvestorID;

		public string InstrumentID;

		public string OrderRef;

		public string OrderLocalID;

		public string UserID;

		public CTPEntrustPriceType OrderPriceType;

		public IxvaLorDirectionType Direction;

		/// <summary>
		/// CombOffsetFlag and CombHedgeFlag are strings, unlike the enum-typed fields around them.
		/// </summary>
		public string CombOffsetFlag;

		public string CombHedgeFlag;

		public double LimitPrice;

		public int VolumeTotalOriginal;

		public IxvaLorTimeConditionType TimeCondition;

		/// <summary>
		/// GTDDate is a plain date string kept next to TimeCondition.
		/// </summary>
		public string GTDDate;

		public CTPVolumeConditionType VolumeCondition;

		public int MinVolume;

		public CTPContingentConditionType ContingentCondition;

		public double StopPrice;

		public CTPForceCloseReasonType ForceCloseReason;

		public int ShowVolume;

		public IxvaLorOrderType OrderType;
	}
}
