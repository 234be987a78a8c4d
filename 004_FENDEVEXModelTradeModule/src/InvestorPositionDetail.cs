/*
 * Holds one investor position-detail record as a plain data object implementing IBaseInfo. Each
 * public property reads and writes its own private backing field, and there is no other logic.
 * Most properties carry a GridView attribute from ML.Common.Grid with a caption string, a boolean
 * flag and a number. Prices, quantity and profit figures are stored as text, while Margin is a
 * double and FrozenVol an int, so any arithmetic on the text values needs parsing by the caller.
 * The constructor gives every field an empty-string or zero start value, and nothing checks values
 * assigned later.
 */
namespace FENDEVEX.Model.TradeModule
{
	using ML.Common.Grid;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;

	public class InvestorPositionDetail : IBaseInfo
	{
		/// <summary>
		/// Every backing field is marked DebuggerBrowsable Never, so a debugger's variable view
		/// shows only the public properties, not these duplicates.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string contractCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string contractName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string tradeFlag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string takeAveragePrice;

		/// <summary>
		/// unitQty is held as text even though it is a count; the separate frozenVol field is an
		/// int, and no code here keeps the two consistent.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string unitQty;

		/// <summary>
		/// margin is the only floating-point field; it starts at 0.0 rather than at empty text like
		/// the string fields.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double margin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string openAveragePrice;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string currentPrice;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string priceDif;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string allProfitAndLoss;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string lastProfitAndLoss;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string promptDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string positionType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string contractType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string exchangeID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string capitalAccount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string optionValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string tradeID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string currencyNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string localPositionNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string marketDot;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int frozenVol;

		/// <summary>
		/// The GridView flag is true here and on most properties, but false on LastProfitAndLoss,
		/// PromptDate, PositionType, ContractType, OptionValue, CurrencyNo and LocalPositionNo. The
		/// number is 100 except for ContractName (150) and the two average prices (120).
		/// </summary>
		[GridView("合约代码", true, 100)]
		public string ContractCode
		{
			// NoInlining makes each accessor stay a real method call that the JIT will not inline;
			// the body only returns the field.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.contractCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The setter stores the value exactly as given, null included, with no trimming or
				// format check; the same holds for every setter below.
				this.contractCode = value;
			}
		}

		[GridView("合约名称", true, 150)]
		public string ContractName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.contractName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.contractName = value;
			}
		}

		[GridView("买卖", true, 100)]
		public string TradeFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.tradeFlag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.tradeFlag = value;
			}
		}

		[GridView("持仓均价", true, 120)]
		public string TakeAveragePrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.takeAveragePrice;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.takeAveragePrice = value;
			}
		}

		[GridView("数量", true, 100)]
		public string UnitQty
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.unitQty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.unitQty = value;
			}
		}

		/// <summary>
		/// Margin is the only GridView-annotated property with a numeric type; every other
		/// captioned value is a string.
		/// </summary>
		[GridView("保证金", true, 100)]
		public double Margin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.margin;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.margin = value;
			}
		}

		[GridView("开仓均价", true, 120)]
		public string OpenAveragePrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.openAveragePrice;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.openAveragePrice = value;
			}
		}

		[GridView("现价", true, 100)]
		public string CurrentPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.currentPrice;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.currentPrice = value;
			}
		}

		/// <summary>
		/// PriceDif is stored, not derived: setting CurrentPrice or OpenAveragePrice never updates
		/// it, so the caller must keep the three in step.
		/// </summary>
		[GridView("盈利价差", true, 100)]
		public string PriceDif
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.priceDif;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.priceDif = value;
			}
		}

		/// <summary>
		/// AllProfitAndLoss and LastProfitAndLoss are independent strings, and neither is computed
		/// from prices or quantity in this class.
		/// </summary>
		[GridView("浮动盈亏", true, 100)]
		public string AllProfitAndLoss
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.allProfitAndLoss;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.allProfitAndLoss = value;
			}
		}

		[GridView("盯市盈亏", false, 100)]
		public string LastProfitAndLoss
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.lastProfitAndLoss;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.lastProfitAndLoss = value;
			}
		}

		[GridView("交割日期", false, 100)]
		public string PromptDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.promptDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.promptDate = value;
			}
		}

		[GridView("持仓类型", false, 100)]
		public string PositionType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.positionType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.positionType = value;
			}
		}

		[GridView("合约类型", false, 100)]
		public string ContractType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.contractType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.contractType = value;
			}
		}

		[GridView("交易所", true, 100)]
		public string ExchangeID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.exchangeID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.exchangeID = value;
			}
		}

		/// <summary>
		/// CapitalAccount has no GridView attribute, unlike the captioned properties above it.
		/// </summary>
		public string CapitalAccount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.capitalAccount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.capitalAccount = value;
			}
		}

		[GridView("期权价值", false, 100)]
		public string OptionValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.optionValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.optionValue = value;
			}
		}

		/// <summary>
		/// TradeID, like CapitalAccount, carries no GridView attribute.
		/// </summary>
		public string TradeID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.tradeID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.tradeID = value;
			}
		}

		[GridView("货币", false, 100)]
		public string CurrencyNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.currencyNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.currencyNo = value;
			}
		}

		[GridView("持仓编号", false, 100)]
		public string LocalPositionNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.localPositionNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.localPositionNo = value;
			}
		}

		/// <summary>
		/// MarketDot is a string with no GridView attribute; this class never reads it.
		/// </summary>
		public string MarketDot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.marketDot;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.marketDot = value;
			}
		}

		/// <summary>
		/// FrozenVol is an int with no GridView attribute, and no bounds are enforced, so negative
		/// values are stored as given.
		/// </summary>
		public int FrozenVol
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.frozenVol;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.frozenVol = value;
			}
		}

		/// <summary>
		/// After construction every string property returns an empty string rather than null, until
		/// a setter assigns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InvestorPositionDetail()
		{
			this.contractCode = "";
			this.contractName = "";
			this.tradeFlag = "";
			this.takeAveragePrice = "";
			this.unitQty = "";
			// margin and frozenVol get numeric zero defaults, and every other field gets an empty
			// string.
			this.margin = 0.0;
			this.openAveragePrice = "";
			this.currentPrice = "";
			this.priceDif = "";
			this.allProfitAndLoss = "";
			this.lastProfitAndLoss = "";
			this.promptDate = "";
			this.positionType = "";
			this.contractType = "";
			this.exchangeID = "";
			this.capitalAccount = "";
			this.optionValue = "";
			this.tradeID = "";
			this.currencyNo = "";
			this.localPositionNo = "";
			this.marketDot = "";
			this.frozenVol = 0;
		}
	}
}
