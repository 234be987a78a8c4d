/*
 * Sequential interop record for a new order. It holds identifiers, price type, direction, offset
 * and hedge flags, price, quantity, time and volume conditions, trigger settings and an iceberg
 * display size. Declaration order is the native layout, and each string is an inline fixed buffer
 * that truncates longer values.
 */
using System;
using IXROREL.IFutureTrade.Models.Enums;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 订单
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct IxvaLorInputOrderField
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		[Description("交易所代码")]
		public String ExchangeID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
		[Description("投资者代码")]
		public String InvestorID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约代码")]
		public String InstrumentID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
		[Description("报单引用")]
		public String OrderRef;
		/// <summary>
		/// OrderLocalID is 14 bytes here but 13 in IxvaLorErrorConditionalOrderField, so a
		/// 13-character ID fits here and is cut there.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
		[Description("本地报单编号")]
		public String OrderLocalID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		[Description("用户代码")]
		public String UserID;
		[Description("报单价格条件")]
		public CTPEntrustPriceType OrderPriceType;
		[Description("买卖方向")]
		public IxvaLorDirectionType Direction;
		/// <summary>
		/// CombOffsetFlag and CombHedgeFlag are 5-character buffers, so at most 4 flag characters
		/// fit.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
		[Description("组合开平标志")]
		public String CombOffsetFlag;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
		[Description("组合投机套保标志")]
		public String CombHedgeFlag;
		[Description("价格")]
		public double LimitPrice;
		[Description("数量")]
		public int VolumeTotalOriginal;
		[Description("有效期类型")]
		public IxvaLorTimeConditionType TimeCondition;
		/// <summary>
		/// GTDDate is a 10-character buffer (9 usable), and per its Description it also carries a
		/// forced-close number.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("GTD日期,强平编号")]
		public String GTDDate;
		[Description("成交量类型")]
		public CTPVolumeConditionType VolumeCondition;
		[Description("最小成交量")]
		public int MinVolume;
		[Description("触发条件")]
		public CTPContingentConditionType ContingentCondition;
		[Description("止损价")]
		public double StopPrice;
		[Description("强平原因")]
		public CTPForceCloseReasonType ForceCloseReason;
		/// <summary>
		/// ShowVolume is the last field, so adding fields after it leaves earlier offsets
		/// unchanged, while inserting a field anywhere above shifts it.
		/// </summary>
		[Description("如果是冰山单，ShowVolume的值1到orderNumber，不是冰山单，ShowVolume的值为0")]
		public int ShowVolume;
	};
}
