/*
 * Mirrors, field for field, a native record that joins a conditional order's request fields, its
 * exchange-side status fields, and an error code with its message, so the interop marshaler can
 * copy it to or from unmanaged memory. LayoutKind.Sequential makes declaration order the native
 * layout, so each field's offset depends on every field before it. Text fields are fixed inline
 * character buffers, and the two message fields are raw byte arrays. The Description attributes
 * are labels read through reflection and do not affect the layout.
 */
using System;
using IXROREL.IFutureTrade.Models.Enums;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 条件单错误结构
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct IxvaLorErrorConditionalOrderField
	{
		/// <summary>
		/// ByValTStr with SizeConst 11 reserves an inline buffer of 11 characters whose last slot
		/// holds the null terminator. That leaves at most 10 characters after marshaling, and a
		/// longer ID is cut without warning. The same rule applies to each SizeConst on the string
		/// fields below.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("经纪公司代码")]
		public String BrokerID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
		[Description("投资者代码")]
		public String InvestorID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约代码")]
		public String InstrumentID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
		[Description("报单引用")]
		public String OrderRef;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		[Description("用户代码")]
		public String UserID;
		/// <summary>
		/// The native size of this field follows the underlying type of CTPEntrustPriceType, so
		/// changing that enum's base type shifts every later offset.
		/// </summary>
		[Description("报单价格条件")]
		public CTPEntrustPriceType OrderPriceType;
		[Description("买卖方向")]
		public IxvaLorDirectionType Direction;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
		[Description("组合开平标志")]
		public String CombOffsetFlag;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
		[Description("组合投机套保标志")]
		public String CombHedgeFlag;
		/// <summary>
		/// This is a double, so under the default packing the marshaler may insert padding before
		/// it to reach an 8-byte boundary.
		/// </summary>
		[Description("价格")]
		public double LimitPrice;
		[Description("数量")]
		public int VolumeTotalOriginal;
		[Description("有效期类型")]
		public IxvaLorTimeConditionType TimeCondition;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("GTD日期")]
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
		/// Without a MarshalAs attribute, a bool is marshaled as a 4-byte Win32 BOOL rather than a
		/// single byte, and any nonzero native value reads back as true.
		/// </summary>
		[Description("自动挂起标志")]
		public bool IsAutoSuspend;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		[Description("业务单元")]
		public String BusinessUnit;
		[Description("请求编号")]
		public int RequestID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
		[Description("本地报单编号")]
		public String OrderLocalID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		[Description("交易所代码")]
		public String ExchangeID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("会员代码")]
		public String ParticipantID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("客户代码")]
		public String ClientID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约在交易所的代码")]
		public String ExchangeInstID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		[Description("交易所交易员代码")]
		public String TraderID;
		[Description("安装编号")]
		public int InstallID;
		[Description("报单提交状态")]
		public CTPOrderSubmitStatusType OrderSubmitStatus;
		[Description("报单提示序号")]
		public int NotifySequence;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("交易日")]
		public String TradingDay;
		[Description("结算编号")]
		public int SettlementID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		[Description("报单编号")]
		public String OrderSysID;
		[Description("报单来源")]
		public CTPOrderSourceType OrderSource;
		[Description("报单状态")]
		public CTPOrderStatusType OrderStatus;
		[Description("报单类型")]
		public IxvaLorOrderType OrderType;
		[Description("今成交数量")]
		public int VolumeTraded;
		[Description("剩余数量")]
		public int VolumeTotal;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("报单日期")]
		public String InsertDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("委托时间")]
		public String InsertTime;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("激活时间")]
		public String ActiveTime;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("挂起时间")]
		public String SuspendTime;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("最后修改时间")]
		public String UpdateTime;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("撤销时间")]
		public String CancelTime;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		[Description("最后修改交易所交易员代码")]
		public String ActiveTraderID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("结算会员编号")]
		public String ClearingPartID;
		[Description("序号")]
		public int SequenceNo;
		[Description("前置编号")]
		public int FrontID;
		[Description("会话编号")]
		public int SessionID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("用户端产品信息")]
		public String UserProductInfo;
		/// <summary>
		/// StatusMsg is kept as 81 raw bytes rather than a string, so choosing a text encoding and
		/// handling any terminator are left to whoever reads it.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 81)]
		[Description("状态信息")]
		public byte[] StatusMsg;
		[Description("用户强评标志")]
		public bool UserForceClose;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		[Description("操作用户代码")]
		public String ActiveUserID;
		[Description("经纪公司报单编号")]
		public int BrokerOrderSeq;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		[Description("相关报单")]
		public String RelativeOrderSysID;
		[Description("郑商所成交数量")]
		public int ZCETotalTradedVolume;
		/// <summary>
		/// ErrorID and ErrorMsg carry the failure for this record, and ErrorMsg follows the same
		/// raw 81-byte rule as StatusMsg.
		/// </summary>
		[Description("错误代码")]
		public int ErrorID;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 81)]
		[Description("错误信息")]
		public byte[] ErrorMsg;
		[Description("互换单标志")]
		public bool IsSwapOrder;
	};
}
