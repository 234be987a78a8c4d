using System;
using IXROREL.IFutureTrade.Models.Enums;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
		#region 结构体     
		#region IxvaLorQryTradeField 请求查询成交

		/// <summary>
		/// Query filter for trades. Pack = 1 with ByValTStr fields means the managed layout is
		/// exactly the sum of the SizeConst byte counts, so field order and sizes must match the
		/// native side byte for byte. A ByValTStr buffer reserves one byte for the terminating
		/// null, so InstrumentID (31) holds at most 30 ANSI characters and longer values are
		/// truncated on marshal.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorQryTradeField
		{
			/// <summary>
			///用户代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户代码")]/// [索引(1)][长度(16)]
			public string   UserID;

			/// <summary>
			///投资者代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("投资者代码")]/// [索引(2)][长度(13)]
			public string   InvestorID;

			/// <summary>
			///合约代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=31)]
			[DescriptionAttribute("合约代码")]/// [索引(3)][长度(31)]
			public string   InstrumentID;

			/// <summary>
			///交易所代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=9)]
			[DescriptionAttribute("交易所代码")]/// [索引(4)][长度(9)]
			public string   ExchangeID;

			/// <summary>
			///报单引用
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=19)]
			[DescriptionAttribute("报单引用")]/// [索引(5)][长度(19)]
			public string  OrderRef;

			/// <summary>
			///成交编号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=21)]
			[DescriptionAttribute("成交编号")]/// [索引(6)][长度(21)]
			public string   TradeID;

			/// <summary>
			///开始时间
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("开始时间")]/// [索引(7)][长度(10)]
			public string  TradeTimeStart;

			/// <summary>
			///结束时间
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("结束时间")]/// [索引(8)][长度(10)]
			public string  TradeTimeEnd;
		};
		#endregion
		#region IxvaLorQryTradingAccountField 查询资金账户请求
		/// <summary>
		///查询资金账户请求
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorQryTradingAccountField
		{
			/// <summary>
			///经纪公司代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=11)]
			[DescriptionAttribute("经纪公司代码")]/// [索引(1)][长度(11)]
			public string BrokerID;

			/// <summary>
			///投资者代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("投资者代码")]/// [索引(2)][长度(13)]
			public string InvestorID;

			/// <summary>
			///用户代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户代码")]/// [索引(3)][长度(16)]
			public string UserID;
		};

		#endregion
		#region IxvaLorQryTransferSerialField 出入金请求
		/// <summary>
		///出入金请求
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorQryTransferSerialField
		{
			/// <summary>
			///资金账号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("资金账号")]/// [索引(1)][长度(13)]
			public string AccountID;

			/// <summary>
			///用户标识
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户标识")]/// [索引(2)][长度(16)]
			public string UserID;

			/// <summary>
			///出入金类型
			/// </summary>
			[DescriptionAttribute("出入金类型")]/// [索引(3)]
			public IxvaLorInOutMoneyType InOutMoneyType;

			/// <summary>
			///出入金方式
			/// </summary>
			[DescriptionAttribute("出入金方式")]/// [索引(4)]
			public IxvaLorInOutMoneyMedthType InOutMedth;

			/// <summary>
			///资金用途
			/// </summary>
			[DescriptionAttribute("资金用途")]/// [索引(5)]
			public IxvaLorInOutMoneyUsingType InOutMoneyUsing;

			/// <summary>
			///币种代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("币种代码")]/// [索引(6)][长度(10)]
			public string CurrencyID;

			/// <summary>
			///金额
			/// </summary>
			[DescriptionAttribute("金额")]/// [索引(7)]
			public double Amount;

			/// <summary>
			///备注
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=81)]
			[DescriptionAttribute("备注")]/// [索引(8)][长度(81)]
			public string Describing;
		};
		#endregion
		#region IxvaLorTradeField 成交
	#region IxvaLorTNswTimeType 交易时段类型(夏令时冬令时)
	/// <summary>
	/// Backing values are ASCII digit characters rather than 0, 1, 2, so a one-byte field carries
	/// '0' (48), '1' (49) or '2' (50). A default-initialized field holds 0, which matches no member
	/// here.
	/// </summary>
	public enum IxvaLorTNswTimeType : byte
	{
		Normal = (byte)'0',
		Summer = (byte)'1',
		Winter = (byte)'2',
	}
	#endregion
	#region IxvaLorTradeCrossDayType 是否跨天对应时间类型
	/// <summary>
	/// Stored as a single ASCII character byte: NormalDay is '0' (48) and CrossDay is '1' (49).
	/// Changing the underlying type from byte would change the size of any packed struct that
	/// embeds it.
	/// </summary>
	public enum IxvaLorTradeCrossDayType : byte
	{
		NormalDay = (byte)'0',
		CrossDay = (byte)'1',
	}
	#endregion
		#region IxvaLorTimeConditionType 有效期类型类型
	/// <summary>
	/// Values start at '1' (49), not '0', so a zeroed byte matches no member. The members follow
	/// the usual time-in-force abbreviations and are sent as one ASCII byte each.
	/// </summary>
	public enum IxvaLorTimeConditionType : byte
	{
		DAY = (byte)'1',
		GTC = (byte)'2',
		OPG = (byte)'3',
		IOC = (byte)'4',
		FOK = (byte)'5',
		GFA = (byte)'6',
	}
	#endregion
		#region IxvaLorTradeType 交易类型
	/// <summary>
	/// Uses letter characters instead of digits: Common is 'N' (78) and ExchangeTime is 'T' (84).
	/// The one-byte size keeps the TradeType field at offset-exact position inside the packed
	/// IxvaLorTradeField.
	/// </summary>
	public enum IxvaLorTradeType : byte
	{
		Common = (byte)'N',
		ExchangeTime = (byte)'T',
	}
		#endregion

		/// <summary>
		/// Trade record. Enum fields such as Direction, OffsetFlag, HedgeFlag and TradeType are
		/// marshalled at the size of their underlying type. Their declared order and widths fix the
		/// byte offsets of every later field, so members must not be reordered or resized.
		/// TradeDate and TradeTime are 10-byte buffers, which leaves nine visible characters each.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorTradeField
		{
			/// <summary>
			///投资者代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("投资者代码")]/// [索引(1)][长度(13)]
			public string InvestorID;

			/// <summary>
			///合约代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=31)]
			[DescriptionAttribute("合约代码")]/// [索引(2)][长度(31)]
			public string InstrumentID;

			/// <summary>
			///报单引用
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=19)]
			[DescriptionAttribute("报单引用")]/// [索引(3)][长度(19)]
			public string OrderRef;

			/// <summary>
			///用户代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户代码")]/// [索引(4)][长度(16)]
			public string UserID;

			/// <summary>
			///交易所代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=9)]
			[DescriptionAttribute("交易所代码")]/// [索引(5)][长度(9)]
			public string ExchangeID;

			/// <summary>
			///成交编号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=21)]
			[DescriptionAttribute("成交编号")]/// [索引(6)][长度(21)]
			public string TradeID;

			/// <summary>
			///买卖方向
			/// </summary>
			[DescriptionAttribute("买卖方向")]/// [索引(7)]
			public  IxvaLorDirectionType Direction;

			/// <summary>
			///报单编号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=21)]
			[DescriptionAttribute("报单编号")]/// [索引(8)][长度(21)]
			public string OrderSysID;

			/// <summary>
			///开平标志
			/// </summary>
			[DescriptionAttribute("开平标志")]/// [索引(9)]
			public  CTPOffsetFlagType OffsetFlag;

			/// <summary>
			///投机套保标志
			/// </summary>
			[DescriptionAttribute("投机套保标志")]/// [索引(10)]
			public CTPHedgeFlagType HedgeFlag;

			/// <summary>
			///价格
			/// </summary>
			[DescriptionAttribute("价格")]/// [索引(11)]
			public double Price;

			/// <summary>
			///数量
			/// </summary>
			[DescriptionAttribute("数量")]/// [索引(12)]
			public int Volume;

			/// <summary>
			///成交时期
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("成交时期")]/// [索引(13)][长度(10)]
			public string TradeDate;

			/// <summary>
			///成交时间
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("成交时间")]/// [索引(14)][长度(10)]
			public string TradeTime;

			/// <summary>
			///成交类型
			/// </summary>
			[DescriptionAttribute("成交类型")]/// [索引(15)]
			public IxvaLorTradeType TradeType;

			/// <summary>
			///本地报单编号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=14)]
			[DescriptionAttribute("本地报单编号")]/// [索引(16)][长度(14)]
			public string OrderLocalID;

			/// <summary>
			///调期后的交割日期
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("调期后的交割日期")]/// [索引(17)][长度(10)]
			public string ChangeTradingDay;

			/// <summary>
			///成交手续费
			/// </summary>
			[DescriptionAttribute("成交手续费")]/// [索引(18)]
			public double PriceFree;
	};


		#endregion
		#region IxvaLorTradeMoneyField 资金账户变动实时通知

		/// <summary>
		/// Real-time account balance change. It has only doubles after three fixed strings, and
		/// Pack = 1 leaves them unaligned: the first double starts at byte 16 + 13 + 10 = 39. The
		/// native sender must use the same packing for these offsets to agree.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorTradeMoneyField
		{
			/// <summary>
			///用户标识
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户标识")]/// [索引(1)][长度(16)]
			public string UserID;

			/// <summary>
			///资金账号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("资金账号")]/// [索引(2)][长度(13)]
			public string AccountID;

			/// <summary>
			///币种代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("币种代码")]/// [索引(3)][长度(10)]
			public string CurrencyID;

			/// <summary>
			///昨可用
			/// </summary>
			[DescriptionAttribute("昨可用")]/// [索引(4)]
			public double PreUse;

			/// <summary>
			///今结存
			/// </summary>
			[DescriptionAttribute("今结存")]/// [索引(5)]
			public double CurrDeposit;

			/// <summary>
			///平仓盈亏
			/// </summary>
			[DescriptionAttribute("平仓盈亏")]/// [索引(6)]
			public double CloseProfit;

			/// <summary>
			///冻结的资金
			/// </summary>
			[DescriptionAttribute("冻结的资金")]/// [索引(7)]
			public double FrozenDeposit;

			/// <summary>
			///手续费
			/// </summary>
			[DescriptionAttribute("手续费")]/// [索引(8)]
			public double Commission;

			/// <summary>
			///当前保证金总额
			/// </summary>
			[DescriptionAttribute("当前保证金总额")]/// [索引(9)]
			public double CurrMargin;

			/// <summary>
			///维持保证金
			/// </summary>
			[DescriptionAttribute("维持保证金")]/// [索引(10)]
			public double KeepMargin;

			/// <summary>
			///入金金额
			/// </summary>
			[DescriptionAttribute("入金金额")]/// [索引(11)]
			public double Deposit;

			/// <summary>
			///出金金额
			/// </summary>
			[DescriptionAttribute("出金金额")]/// [索引(12)]
			public double Withdraw;

			/// <summary>
			///未到期平盈
			/// </summary>
			[DescriptionAttribute("未到期平盈")]/// [索引(13)]
			public double UnCloseProfit;

			/// <summary>
			///未冻结平盈
			/// </summary>
			[DescriptionAttribute("未冻结平盈")]/// [索引(14)]
			public double UnFrozenCloseProfit;

			/// <summary>
			///期权利金
			/// </summary>
			[DescriptionAttribute("期权利金")]/// [索引(15)]
			public double RoyaltyMargin;
		};
		#endregion
		#region IxvaLorTradingAccountField 查询资金账户响应

		/// <summary>
		/// Account query response. Several fields carry two meanings in their descriptions (for
		/// example PreMortgage also means yesterday's available funds), so consumers should read
		/// them by the meaning the server assigns rather than by name. CurrencyRatio converts this
		/// account's currency to the base currency.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorTradingAccountField
		{
			/// <summary>
			///用户代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户代码")]/// [索引(1)][长度(16)]
			public string UserID;

			/// <summary>
			///投资者帐号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("投资者帐号")]/// [索引(2)][长度(13)]
			public string AccountID;

			/// <summary>
			///上次质押金额,昨可用
			/// </summary>
			[DescriptionAttribute("上次质押金额,昨可用")]/// [索引(3)]
			public double PreMortgage;

			/// <summary>
			///上次信用额度,昨权益
			/// </summary>
			[DescriptionAttribute("上次信用额度,昨权益")]/// [索引(4)]
			public double PreCredit;

			/// <summary>
			///上次存款额,昨结存
			/// </summary>
			[DescriptionAttribute("上次存款额,昨结存")]/// [索引(5)]
			public double PreDeposit;

			/// <summary>
			///今权益
			/// </summary>
			[DescriptionAttribute("今权益")]/// [索引(6)]
			public double CurrBalance;

			/// <summary>
			///今可用
			/// </summary>
			[DescriptionAttribute("今可用")]/// [索引(7)]
			public double CurrUse;

			/// <summary>
			///今结存
			/// </summary>
			[DescriptionAttribute("今结存")]/// [索引(8)]
			public double CurrDeposit;

			/// <summary>
			///入金金额
			/// </summary>
			[DescriptionAttribute("入金金额")]/// [索引(9)]
			public double Deposit;

			/// <summary>
			///出金金额
			/// </summary>
			[DescriptionAttribute("出金金额")]/// [索引(10)]
			public double Withdraw;

			/// <summary>
			///冻结的保证金
			/// </summary>
			[DescriptionAttribute("冻结的保证金")]/// [索引(11)]
			public double FrozenMargin;

			/// <summary>
			///当前保证金总额
			/// </summary>
			[DescriptionAttribute("当前保证金总额")]/// [索引(12)]
			public double CurrMargin;

			/// <summary>
			///手续费
			/// </summary>
			[DescriptionAttribute("手续费")]/// [索引(13)]
			public double Commission;

			/// <summary>
			///平仓盈亏
			/// </summary>
			[DescriptionAttribute("平仓盈亏")]/// [索引(14)]
			public double CloseProfit;

			/// <summary>
			///净盈利（总盈亏）
			/// </summary>
			[DescriptionAttribute("净盈利（总盈亏）")]/// [索引(15)]
			public double NetProfit;

			/// <summary>
			///未到期平盈
			/// </summary>
			[DescriptionAttribute("未到期平盈")]/// [索引(16)]
			public double UnCloseProfit;

			/// <summary>
			///未冻结平盈
			/// </summary>
			[DescriptionAttribute("未冻结平盈")]/// [索引(17)]
			public double UnFrozenCloseProfit;

			/// <summary>
			///交易日
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("交易日")]/// [索引(18)][长度(10)]
			public string TradingDay;

			/// <summary>
			///信用额度
			/// </summary>
			[DescriptionAttribute("信用额度")]/// [索引(19)]
			public double Credit;

			/// <summary>
			///质押金额
			/// </summary>
			[DescriptionAttribute("质押金额")]/// [索引(20)]
			public double Mortgage;

			/// <summary>
			///维持保证金
			/// </summary>
			[DescriptionAttribute("维持保证金")]/// [索引(21)]
			public double KeepMargin;

			/// <summary>
			///期权利金
			/// </summary>
			[DescriptionAttribute("期权利金")]/// [索引(22)]
			public double RoyaltyMargin;

			/// <summary>
			///初始资金
			/// </summary>
			[DescriptionAttribute("初始资金")]/// [索引(23)]
			public double FirstInitMargin;

			/// <summary>
			///盈利率
			/// </summary>
			[DescriptionAttribute("盈利率")]/// [索引(24)]
			public double ProfitRatio;

			/// <summary>
			///风险率
			/// </summary>
			[DescriptionAttribute("风险率")]/// [索引(25)]
			public double RiskRatio;

			/// <summary>
			///币种，账号的币种
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("币种，账号的币种")]/// [索引(26)][长度(10)]
			public string CurrencyNo;

			/// <summary>
			///货币与基币的汇率
			/// </summary>
			[DescriptionAttribute("货币与基币的汇率")]/// [索引(27)]
			public double CurrencyRatio;
		};
		#endregion

		#region IxvaLorTransferSerialField 出入金流水
		/// <summary>
		///转账流水
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorTransferSerialField
		{
			/// <summary>
			///交易日期
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("交易日期")]/// [索引(1)][长度(10)]
			public string TradingDay;


			/// <summary>
			///交易时间
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("交易时间")]/// [索引(2)][长度(10)]
			public string TradeTime;

			/// <summary>
			///入金银行名称
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=101)]
			[DescriptionAttribute("入金银行名称")]/// [索引(3)][长度(101)]
			public string BankInName;

			/// <summary>
			///入金银行帐号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=41)]
			[DescriptionAttribute("入金银行帐号")]/// [索引(4)][长度(41)]
			public string BankInAccount;

			/// <summary>
			///出金银行名称
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=101)]
			[DescriptionAttribute("出金银行名称")]/// [索引(5)][长度(101)]
			public string BankOutName;

			/// <summary>
			///出金银行帐号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=41)]
			[DescriptionAttribute("出金银行帐号")]/// [索引(6)][长度(41)]
			public string BankOutAccount;

			/// <summary>
			///银行流水号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("银行流水号")]/// [索引(7)][长度(13)]
			public string BankSerial;

			/// <summary>
			///币种代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("币种代码")]/// [索引(8)][长度(10)]
			public string CurrencyID;

			/// <summary>
			///出入金申请状态
			/// </summary>
			[DescriptionAttribute("出入金申请状态")]/// [索引(9)]
			public  IxvaLorInOutMoneyStatusType InOutStatus;

			/// <summary>
			///用户标识
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户标识")]/// [索引(10)][长度(16)]
			public string UserID;

			/// <summary>
			///出入金类型
			/// </summary>
			[DescriptionAttribute("出入金类型")]/// [索引(11)]
			public IxvaLorInOutMoneyType InOutMoneyType;

			/// <summary>
			///出入金方式
			/// </summary>
			[DescriptionAttribute("出入金方式")]/// [索引(12)]
			public  IxvaLorInOutMoneyMedthType InOutMedth;

			/// <summary>
			///资金用途
			/// </summary>
			[DescriptionAttribute("资金用途")]/// [索引(13)]
			public  IxvaLorInOutMoneyUsingType InOutMoneyUsing;

			/// <summary>
			///金额
			/// </summary>
			[DescriptionAttribute("金额")]/// [索引(14)]
			public double Amount;

			/// <summary>
			///备注
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=81)]
			[DescriptionAttribute("备注")]/// [索引(15)][长度(81)]
			public string Describing;
		};
		#endregion

		#region IxvaLorRemoveParkedOrderField 移除预埋单
		/// <summary>
		///移除预埋单
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorRemoveParkedOrderField
		{
			/// <summary>
			///经纪公司代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=11)]
			[DescriptionAttribute("经纪公司代码")]/// [索引(1)][长度(11)]
			public string BrokerID;
			
			/// <summary>
			///投资者代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("投资者代码")]/// [索引(2)][长度(13)]
			public string InvestorID;
				
			/// <summary>
			///预埋报单编号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("预埋报单编号")]/// [索引(3)][长度(13)]
			public string ParkedOrderID;
		};
		#endregion
		#region IxvaLorRemoveParkedOrderActionField 移除预埋撤单
		/// <summary>
		///移除预埋撤单
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorRemoveParkedOrderActionField
		{
			/// <summary>
			///经纪公司代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=11)]
			[DescriptionAttribute("经纪公司代码")]/// [索引(1)][长度(11)]
			public string BrokerID;
			
			/// <summary>
			///投资者代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("投资者代码")]/// [索引(2)][长度(13)]
			public string InvestorID;
			
			/// <summary>
			///预埋撤单编号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("预埋撤单编号")]/// [索引(3)][长度(13)]
			public string ParkedOrderActionID;
		};
		#endregion

		#region IxvaLorRspUserLoginField
		/// <summary>
		///响应信息
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorRspUserLoginField
		{
			/// <summary>
			///交易日
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("交易日")]/// [索引(1)][长度(10)]
			public string TradingDay;

			/// <summary>
			///登录成功时间
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("登录成功时间")]/// [索引(2)][长度(10)]
			public string LoginTime;

			/// <summary>
			///用户代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户代码")]/// [索引(3)][长度(16)]
			public string UserID;

			/// <summary>
			///交易系统名称
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=41)]
			[DescriptionAttribute("交易系统名称")]/// [索引(4)][长度(41)]
			public string SystemName;

			/// <summary>
			///投资者帐号
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=13)]
			[DescriptionAttribute("投资者帐号")]/// [索引(5)][长度(13)]
			public string AccountID;

			/// <summary>
			///币种
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("币种")]/// [索引(6)][长度(10)]
			public string CurrencyNo;
		};
		#endregion

		#region IxvaLorSpecificInstrumentField
		/// <summary>
		///指定的合约
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorSpecificInstrumentField
		{
			/// <summary>
			///合约代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=31)]
			[DescriptionAttribute("合约代码")]/// [索引(1)][长度(31)]
			public string InstrumentID;
		};
		#endregion

		#region IxvaLorReqMoneyRatioField 请求查询账户币种比例

		/// <summary>
		/// Request for account currency ratios. It holds only the user code, a 16-byte buffer that
		/// fits at most 15 characters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorReqMoneyRatioField
		{
			/// <summary>
			///用户代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户代码")]/// [索引(1)][长度(16)]
			public string UserID;
		};
		#endregion
		#region IxvaLorReqOpenCloseTimeField 交易开收盘时间段请求
		/// <summary>
		///交易开收盘时间段请求
		/// </summary>
		public struct IxvaLorReqOpenCloseTimeField
		{
			/// <summary>
			///用户代码
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
			[DescriptionAttribute("用户代码")]/// [索引(1)][长度(16)]
			public string UserID;
		};
		#endregion


		#region IxvaLorRspHisDataMinuteField 当日历史
		#region IxvaLorRspHisDataMinuteField 分钟k线
		/// <summary>
		/// Minute bar. MarketDate uses an 11-byte buffer while MarketTime uses 10, so the two
		/// differ in capacity by one character. Volume and HoldVolume are 32-bit and bound to
		/// Int32.MaxValue.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorRspHisDataMinuteField
		{
			/// <summary>
			///市场日期
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=11)]
			[DescriptionAttribute("市场日期")]/// [索引(1)][长度(11)]
			public string MarketDate;

			/// <summary>
			///市场时间
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("市场时间")]/// [索引(2)][长度(10)]
			public string MarketTime;

			/// <summary>
			///开盘价格
			/// </summary>
			[DescriptionAttribute("开盘价格")]/// [索引(3)]
			public double OpenPrice;

			/// <summary>
			///收盘价格
			/// </summary>
			[DescriptionAttribute("收盘价格")]/// [索引(4)]
			public double ClosePrice;

			/// <summary>
			///最高价格
			/// </summary>
			[DescriptionAttribute("最高价格")]/// [索引(5)]
			public double HighPrice;

			/// <summary>
			///最低价格
			/// </summary>
			[DescriptionAttribute("最低价格")]/// [索引(6)]
			public double LowPrice;

			/// <summary>
			///数量
			/// </summary>
			[DescriptionAttribute("数量")]/// [索引(7)]
			public System.Int32 Volume;

			/// <summary>
			///持仓数量
			/// </summary>
			[DescriptionAttribute("持仓数量")]/// [索引(8)]
			public System.Int32 HoldVolume;
		};
		#endregion	
	#region IxvaLorRspHisDataTickField 交易分时线
	/// <summary>
	/// Intraday tick point. The date and time are fixed ANSI buffers of 11 and 10 bytes, and the
	/// price is followed by a 32-bit volume. With Pack = 1 the struct is 11 + 10 + 8 + 4 = 33
	/// bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorRspHisDataTickField
		{
			/// <summary>
			///开始日期
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=11)]
			[DescriptionAttribute("开始日期")]/// [索引(1)][长度(11)]
			public string TickDate;

			/// <summary>
			///开始时间
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("开始时间")]/// [索引(2)][长度(10)]
			public string TickTime;

			/// <summary>
			///价格
			/// </summary>
			[DescriptionAttribute("价格")]/// [索引(3)]
			public double Price;

			/// <summary>
			///数量
			/// </summary>
			[DescriptionAttribute("数量")]/// [索引(4)]
			public System.Int32 Volume;
		};
		#endregion

	#region IxvaLorRspHisDataDayField 历史期货日线 (YYYYMMDD)
	/// <summary>
	/// Daily bar, with the same layout as the minute bar plus YesterdayClosePrice appended at the
	/// end. Its description warns that some records carry 0 there, so a zero must not be used as a
	/// real previous close, for example when computing a percentage change.
	/// </summary>
	[StructLayout(LayoutKind.Sequential,CharSet = CharSet.Ansi, Pack = 1)]
		public struct IxvaLorRspHisDataDayField
		{
			/// <summary>
			///市场日期
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=11)]
			[DescriptionAttribute("市场日期")]/// [索引(1)][长度(11)]
			public string MarketDate;

			/// <summary>
			///市场时间
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=10)]
			[DescriptionAttribute("市场时间")]/// [索引(2)][长度(10)]
			public string MarketTime;

			/// <summary>
			///开盘价格
			/// </summary>
			[DescriptionAttribute("开盘价格")]/// [索引(3)]
			public double OpenPrice;

			/// <summary>
			///收盘价格
			/// </summary>
			[DescriptionAttribute("收盘价格")]/// [索引(4)]
			public double ClosePrice;

			/// <summary>
			///最高价格
			/// </summary>
			[DescriptionAttribute("最高价格")]/// [索引(5)]
			public double HighPrice;

			/// <summary>
			///最低价格
			/// </summary>
			[DescriptionAttribute("最低价格")]/// [索引(6)]
			public double LowPrice;

			/// <summary>
			///数量
			/// </summary>
			[DescriptionAttribute("数量")]/// [索引(7)]
			public System.Int32 Volume;

			/// <summary>
			///持仓数量
			/// </summary>
			[DescriptionAttribute("持仓数量")]/// [索引(8)]
			public System.Int32 HoldVolume;

			/// <summary>
			///昨收盘价
			/// </summary>
			[DescriptionAttribute("昨收盘价,有的数据可能为0")]/// [索引(9)]
			public double YesterdayClosePrice;
		};
		#endregion
		#endregion
		#endregion
}
