/*
 * Historical tick request record that gives only a start date and time plus exchange and
 * instrument, with no end bound, unlike the minute request. Its fields marshal sequentially as
 * fixed character buffers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 历史Tick数据请求
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct IxvaLorHisDataTickField
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("开始日期")]
		public String TickBeginDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("开始时间")]
		public String TickBeginTime;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		[Description("交易所代码")]
		public String ExchangeID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约代码")]
		public String InstrumentID;
	};
}
