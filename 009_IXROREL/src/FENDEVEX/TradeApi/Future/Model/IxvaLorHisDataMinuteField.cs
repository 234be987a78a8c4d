/*
 * Minute-bar request record holding begin and end date-time pairs plus exchange and instrument,
 * laid out in declaration order for interop.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 分钟K线(分钟梯度)请求数据
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct IxvaLorHisDataMinuteField
	{
		/// <summary>
		/// Dates use 11-character buffers and times use 10, so a date keeps up to 10 characters and
		/// a time up to 9 before truncation.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("开始日期")]
		public String MinuteBeginDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("开始时间")]
		public String MinuteBeginTime;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("结束日期")]
		public String MinuteEndDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("结束时间")]
		public String MinuteEndTime;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		[Description("交易所代码")]
		public String ExchangeID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约代码")]
		public String InstrumentID;
	};
}
