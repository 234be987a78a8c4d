/*
 * Sequential interop record for a fill on an instrument. It holds the trading day and the
 * instrument and exchange IDs as fixed buffers, then the last price, the volumes and the update
 * time. Field order is the native layout, so the fields must not be reordered.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 行情订阅数据
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct IxvaLorFilledDataField
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("交易日")]
		public String TradingDay;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约代码")]
		public String InstrumentID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		[Description("交易所代码")]
		public String ExchangeID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约在交易所的代码")]
		public String ExchangeInstID;
		[Description("成交价")]
		public double LastPrice;
		[Description("成交数量")]
		public int Volume;
		[Description("成交总数量")]
		public int FilledVolume;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("最后修改时间")]
		public String UpdateTime;
		/// <summary>
		/// Milliseconds part of UpdateTime, kept as a separate int.
		/// </summary>
		[Description("最后修改毫秒")]
		public int UpdateMillisec;
	};
}
