/*
 * Sequential interop record describing one instrument. It covers identity, product and currency,
 * price display and tick settings, key dates, trading state, option details, margin and fee rates,
 * and spot-commodity values. Each string is a fixed inline buffer, each numeric field keeps its
 * native width, and reordering any field breaks the layout.
 */
using System;
using IXROREL.IFutureTrade.Models.Enums;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 合约订阅数据
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct IxvaLorInstrumentField
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约代码")]
		public String InstrumentID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		[Description("交易所代码")]
		public String ExchangeID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		[Description("合约名称")]
		public String InstrumentName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("合约在交易所的代码")]
		public String ExchangeInstID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("产品代码")]
		public String ProductID;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		[Description("产品名称")]
		public String ProductName;
		[Description("产品类型")]
		public CTPProductClassType ProductClass;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("合约货币代码")]
		public String CurrencyNo;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
		[Description("货币名称")]
		public String CurrencyName;
		/// <summary>
		/// MarketDot and MarketUnit are ints holding the decimal places and the price step base,
		/// and the Description gives 10, 32 and 64 as example bases.
		/// </summary>
		[Description("行情小数为数")]
		public int MarketDot;
		[Description("行情进阶单位 10进制 32进制  64进制等")]
		public int MarketUnit;
		[Description("调期小时点位数")]
		public int ChangeMarketDot;
		/// <summary>
		/// VolumeMultiple, ChangeMultiple and PriceTick are doubles, so padding to an 8-byte
		/// boundary may come before the first of them, after the three int fields.
		/// </summary>
		[Description("合约数量乘数  点值（一个最小跳点的价值）")]
		public double VolumeMultiple;
		[Description("调期最小变动单位")]
		public double ChangeMultiple;
		[Description("最小变动价位")]
		public double PriceTick;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("交割月日")]
		public String StartDelivDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("最后更新日")]
		public String LastUpdateDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("首次通知日")]
		public String ExpireDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("最后交易日")]
		public String EndTradeDate;
		/// <summary>
		/// IsTrading is marshaled as a 4-byte BOOL by default, and the OptionType field after it
		/// takes the size of its enum's underlying type.
		/// </summary>
		[Description("当前是否交易")]
		public bool IsTrading;
		[Description("期权类型")]
		public IxvaLorOptionTypeType OptionType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		[Description("期权年月")]
		public String OptionDate;
		[Description("保证金率")]
		public double MarginRatio;
		[Description("固定保证金")]
		public double MarginValue;
		/// <summary>
		/// Per their Descriptions, FreeRatio and FreeValue are the fee rate and the fixed fee,
		/// alongside the margin pair above.
		/// </summary>
		[Description("手续费率")]
		public double FreeRatio;
		[Description("固定手续费")]
		public double FreeValue;
		[Description("现货商品昨结算价")]
		public double SpotYesSetPrice;
		[Description("现货商品点值")]
		public double SpotMultiple;
		[Description("现货商品最小变动单位")]
		public double SpotTick;
		[Description("期权临界价格")]
		public double OptionTickPrice;
		[Description("期权临界价格以下最小跳点")]
		public double OptionTick;
		[Description("期权执行价")]
		public double OptionPrice;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("期权对应期货的商品代码")]
		public String OptionCommodityNo;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		[Description("期权对应期货的合约代码")]
		public String OptionContractNo;
	};
}
