using IXROREL.IFutureTrade.Models.Enums;
using Newtonsoft.Json;
using System;

namespace IXROREL.IFutureTrade.Models.Trade
{
	/// <summary>
	/// Instrument definition. Most members are public fields, while the identity and type members
	/// are properties.
	/// </summary>
	public class RspInstrumentField : RspErrBase, IContractTypeJudge
	{
		public string ExchangeID;

		public string ExchangeInstID;

		public string ProductID;

		public string ProductName;

		public CTPProductClassType ProductClass;

		public string CurrencyNo;

		public string CurrencyName;

		public int MarketDot;

		public int MarketUnit;

		public int ChangeMarketDot;

		public double VolumeMultiple;

		public double ChangeMultiple;

		public double PriceTick;

		public string StartDelivDate;

		public string LastUpdateDate;

		public string ExpireDate;

		public string EndTradeDate;

		public bool IsTrading;

		public IxvaLorOptionTypeType OptionType;

		public string OptionDate;

		public double MarginRatio;

		public double MarginValue;

		public double FreeRatio;

		public double FreeValue;

		public double SpotYesSetPrice;

		public double SpotMultiple;

		public double SpotTick;

		public double OptionTickPrice;

		public double OptionTick;

		public double OptionPrice;

		public string OptionCommodityNo;

		public string OptionContractNo;

		public bool IsPrimary;

		public string AllowTradeTime;

		public bool IsPrimarySerial;

		public string RealInstrumentID;

		public string RealInstrumentName;

		public int CommodityTimeZone;

		public int InsideOrOutsideFlag;

		/// <summary>
		/// Holds the cached search key; the empty string means it has not been built yet.
		/// </summary>
		private string searchKeyword = "";

		public bool IsBasicINDEX { get; set; }

		public MLCommodityType CommodityType { get; set; }

		public string InstrumentID { get; set; }

		public string OriginalInstrumentID { get; set; }

		public string InstrumentName { get; set; }

		/// <summary>
		/// Computed from InsideOrOutsideFlag, so it is kept out of JSON.
		/// </summary>
		[JsonIgnore]
		public MLInsideOrOutsideFlagMode InsideOrOutsideEnum => (MLInsideOrOutsideFlagMode)InsideOrOutsideFlag;

		/// <summary>
		/// Lazily builds and caches the search key from the pinyin initials, the instrument ID, the
		/// full pinyin and the name, joined by underscores. For example, a name with initials "AB"
		/// and ID "x1" gives "AB_X1_&lt;full&gt;_&lt;name&gt;": pinyin and ID in upper case, as the
		/// search texts that look in it. The cache is never rebuilt, so later changes to
		/// InstrumentName or InstrumentID are not reflected.
		/// </summary>
		[JsonIgnore]
		public string SearchKeyword
		{
			get
			{
				if (searchKeyword == "")
				{
					StringExtension.ToPinYin(InstrumentName, out var fullPY, out var shortPY);
					searchKeyword = shortPY + "_" + InstrumentID?.ToUpper() + "_" + fullPY + "_" + InstrumentName;
				}
				return searchKeyword;
			}
		}

		/// <summary>
		/// Anything that is neither a stock nor an index counts as a future, so new commodity types
		/// default to future.
		/// </summary>
		public bool IsFuture()
		{
			if (CommodityType != MLCommodityType.ML_COMMODITY_TYPE_STOCK && CommodityType != MLCommodityType.ML_COMMODITY_TYPE_INDEX)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Indices count as stocks, making this the exact complement of IsFuture.
		/// </summary>
		public bool IsStock()
		{
			if (CommodityType != MLCommodityType.ML_COMMODITY_TYPE_STOCK)
			{
				return CommodityType == MLCommodityType.ML_COMMODITY_TYPE_INDEX;
			}
			return true;
		}

		/// <summary>
		/// For a primary serial contract, returns the real underlying contract code; otherwise
		/// returns the instrument's own ID. It never returns null.
		/// </summary>
		public string GetRealContractCode()
		{
			if (!IsPrimarySerial)
			{
				return InstrumentID ?? string.Empty;
			}
			return RealInstrumentID ?? string.Empty;
		}

		/// <summary>
		/// The name, as lists of contracts (the grid's search results) show it.
		/// </summary>
		public override string ToString() => InstrumentName;

		/// <summary>
		/// Same choice as GetRealContractCode, applied to names.
		/// </summary>
		public string GetRealContractName()
		{
			if (!IsPrimarySerial)
			{
				return InstrumentName ?? string.Empty;
			}
			return RealInstrumentName ?? string.Empty;
		}

		/// <summary>
		/// Packs the ID, the serial flag and the real ID so callers can resolve the real contract
		/// later.
		/// </summary>
		public InstrumentIDWrapper CreateIDWrapper()
		{
			return new InstrumentIDWrapper(InstrumentID, IsPrimarySerial, RealInstrumentID);
		}
	}
}
