/*
 * Exchange reply with an ID, a name, a property enum and an int inside-or-outside flag, which is
 * also exposed as an enum.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspExchangeField : RspErrBase
	{
		public CTPExchangePropertyType ExchangeProperty;

		public string ExchangeID { get; set; }

		public string ExchangeName { get; set; }

		public int InsideOrOutsideFlag { get; set; }

		/// <summary>
		/// Casts the raw int flag to the enum on every read. An int with no matching enum member
		/// still casts without error, and the result just has no named value.
		/// </summary>
		public MLInsideOrOutsideFlagMode InsideOrOutsideEnum => (MLInsideOrOutsideFlagMode)InsideOrOutsideFlag;
	}
}
