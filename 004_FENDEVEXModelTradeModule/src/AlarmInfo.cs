/*
 * Holds one alarm record as a set of plain read-write properties: order and exchange identifiers,
 * contract code and name, a trigger state and price, several volume and position counts, and text
 * fields for remark, reason and times. No member computes, checks or links any value, so whatever
 * a caller assigns is what it reads back.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace FENDEVEX.Model.TradeModule
{
	public class AlarmInfo
	{
		/// <summary>Local order number.</summary>
		public string LocalNo
		{
			// Every accessor here carries NoInlining, so the JIT keeps each get and set as a real
			// method call rather than folding it into the caller; the stored value is unaffected.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>Exchange number.</summary>
		public string ExchangeID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>Trigger State.</summary>
		public string State
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>Contract code.</summary>
		public string ContractCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>Contract Name.</summary>
		public string ContractName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>Trigger price.</summary>
		public decimal TriggerPrice
		{
			// Held as decimal, so a price such as 0.1 is stored exactly rather than as a binary
			// fraction.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string ConditionFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// The int counts carry no range check, so negative values are kept as set.
		/// </summary>
		public int LatestVolume
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int StrikeVolume
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int KeepPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int TopKeepPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int LowKeepPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>Remark.</summary>
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>Trigger time.</summary>
		public string AlarmTime
		{
			// Times stay as strings with no parsing, so no date format is enforced and sorting
			// them orders by text, not by time.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>Trigger reason code</summary>
		public string AlarmReason
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>Insert time.</summary>
		public string InsertDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// The constructor sets nothing, so strings start null and counts and price start at 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AlarmInfo()
		{
		}
	}
}
