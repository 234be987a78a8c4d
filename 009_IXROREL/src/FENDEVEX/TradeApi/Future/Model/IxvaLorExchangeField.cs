/*
 * Native-layout record for one exchange, marshaled in declaration order: its ID and name in fixed
 * 9- and 31-character buffers (8 and 30 usable characters), followed by its property enum.
 */
using System;
using IXROREL.IFutureTrade.Models.Enums;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 交易所
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct IxvaLorExchangeField
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		[Description("交易所代码")]
		public String ExchangeID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("交易所名称")]
		public String ExchangeName;
		[Description("交易所属性")]
		public CTPExchangePropertyType ExchangeProperty;
	};
}
