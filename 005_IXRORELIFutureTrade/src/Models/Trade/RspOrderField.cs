/*
 * Full order record sent as a reply. It holds broker, exchange and local identifiers and the
 * order's price, volume and condition terms. It also carries the submit status, traded volume and
 * price, insert and cancel dates and times, a fail reason, the order source, stop points and the
 * position effect. Dates and times are kept as separate strings.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspOrderField : RspErrBase
	{
		public string BrokerID;

		public string InvestorID;

		public string InstrumentID;

		public string OrderRef;

		public string UserID;

		public CTPEntrustPriceType OrderPriceType;

		public IxvaLorTimeConditionType TimeCondition;

		public IxvaLorDirectionType Direction;

		public string CombOffsetFlag;

		public string CombHedgeFlag;

		public double LimitPrice;

		public int VolumeTotalOriginal;

		public int MinVolume;

		public double StopPrice;

		public int RequestID;

		public string OrderLocalID;

		public string ExchangeID;

		public string ExchangeName;

		public string ExchangeInstID;

		public CTPOrderSubmitStatusType OrderSubmitStatus;

		public int ShowVolume;

		public string TradingDay;

		public string OrderSysID;

		public IxvaLorOrderType OrderType;

		public int VolumeTraded;

		public double PriceTraded;

		public string InsertDate;

		public string InsertTime;

		public string CancelDate;

		public string CancelTime;

		public bool UserForceClose;

		public string RelativeOrderSysID;

		/// <summary>
		/// Commission is a string here, while RspInvestorPositionField holds its Commission as a
		/// double.
		/// </summary>
		public string Commission;

		public string FailReason;

		public MLOrderSourceType OrderSourceType;

		/// <summary>
		/// StopLossPoints and StopSurplusPoints are int point counts and are zero when unset.
		/// </summary>
		public int StopLossPoints;

		public int StopSurplusPoints;

		public MLPositionEffectType PositionEffect;
	}
}
