/*
 * Sequential interop record for an action on an existing order. It carries references to the
 * order, the action flag, the price and volume values for the change, and the action date and
 * time. Field order is the native layout, so inserting or moving a field shifts every later
 * offset.
 */
using System;
using IXROREL.IFutureTrade.Models.Enums;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
	[StructLayout(LayoutKind.Sequential)]
	public struct IxvaLorInputOrderActionField
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
		[Description("投资者代码")]
		public String InvestorID;
		[Description("报单操作引用")]
		public int OrderActionRef;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
		[Description("报单引用")]
		public String OrderRef;
		[Description("请求编号")]
		public int RequestID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		[Description("交易所代码")]
		public String ExchangeID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		[Description("报单编号")]
		public String OrderSysID;
		/// <summary>
		/// The native width of ActionFlag comes from the underlying type of CTPActionFlagType, so
		/// changing that enum moves every later field.
		/// </summary>
		[Description("操作标志")]
		public CTPActionFlagType ActionFlag;
		/// <summary>
		/// Each double in this record is aligned to 8 bytes under the default packing, so padding
		/// can sit before it, and native offsets must be computed with that in mind.
		/// </summary>
		[Description("价格")]
		public double LimitPrice;
		[Description("数量变化")]
		public int VolumeChange;
		[Description("已成交数量")]
		public int VolumeFilled;
		[Description("报单价格")]
		public double OrderPrice;
		[Description("报单数量")]
		public int OrderVolume;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		[Description("用户代码")]
		public String UserID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约代码")]
		public String InstrumentID;
		[Description("有效期类型")]
		public IxvaLorTimeConditionType TimeCondition;
		[Description("买卖方向")]
		public IxvaLorDirectionType Direction;
		[Description("报单价格条件")]
		public CTPEntrustPriceType OrderPriceType;
		[Description("改单触发价格")]
		public double ModifyTriggerPrice;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("操作日期(改单日期、撤单日期)")]
		public String ActionDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("操作时间(改单时间、撤单时间)")]
		public String ActionTime;
	};
}
