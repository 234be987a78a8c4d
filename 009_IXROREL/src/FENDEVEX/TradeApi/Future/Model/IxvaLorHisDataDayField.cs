/*
 * Request record for daily bars over a date range on one instrument, marshaled sequentially. The
 * two date buffers are 11 characters (10 usable), while EndTime gets 10 (9 usable).
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 日K线(日梯度)请求数据
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct IxvaLorHisDataDayField
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("开始日期")]
		public String DayBeginDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		[Description("结束日期")]
		public String DayEndDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("结束时间")]
		public String EndTime;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		[Description("交易所代码")]
		public String ExchangeID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约代码")]
		public String InstrumentID;
		/// <summary>
		/// Number of bars requested, as a plain 4-byte int.
		/// </summary>
		[Description("请求bar的数量")]
		public int ReqCount;
	};
}
