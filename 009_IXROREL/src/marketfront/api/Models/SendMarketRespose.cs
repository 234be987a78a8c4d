/*
 * Holds one market quote snapshot as a protobuf-net contract: instrument and exchange identifiers,
 * the day's price and volume summary, update and transmit time strings, and a ten-level bid/ask
 * ladder. Each tagged property is a bare get/set over its own private field, with no validation,
 * locking or cross-field logic, so setters may run in any order and the object stays only as
 * consistent as its caller makes it. Serialization works through the integer tags in the
 * ProtoMember attributes, and the default values declared there match the field initializers.
 */
using IXROREL.IFutureTrade;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace marketfront.api.Models
{
	/// <summary>
	/// The contract name and the tag numbers below fix the wire format. Renaming a C# property does
	/// not change the bytes written, but changing or reusing a tag number breaks compatibility with
	/// peers that already decode this message.
	/// </summary>
	[ProtoContract(Name = "SendMarketRespose")]
	[Serializable]
	public class SendMarketRespose : IContractTypeJudge, IExtensible
	{
		/// <summary>
		/// String fields start as "" rather than null, matching each property's DefaultValue(""),
		/// so a fresh instance and one read from a message that omitted the field look the same.
		/// </summary>
		private string _CurrencyNo = "";

		private string _InstrumentID = "";

		private string _ExchangeID = "";

		private string _CommodityNo = "";

		/// <summary>
		/// Kept as a raw int on the wire; nothing in this class checks it against any enumeration.
		/// </summary>
		private int _CommodityType;

		/// <summary>
		/// Prices and interest figures are doubles, so values such as 0.1 are binary approximations
		/// and exact equality tests on them can fail.
		/// </summary>
		private double _LastPrice;

		private double _PreSettlementPrice;

		private double _PreClosePrice;

		private double _PreOpenInterest;

		private double _OpenPrice;

		private double _HighestPrice;

		private double _LowestPrice;

		/// <summary>
		/// Volumes are 32-bit ints, unlike the double turnover and open interest; the setters do
		/// not check range, so a larger count must be narrowed by whoever assigns it.
		/// </summary>
		private int _Volume;

		private double _Turnover;

		private double _OpenInterest;

		private double _ClosePrice;

		private double _SettlementPrice;

		private double _UpperLimitPrice;

		private double _LowerLimitPrice;

		private double _PreDelta;

		private double _CurrDelta;

		/// <summary>
		/// The update time is text and its millisecond part is a separate double, so a caller needs
		/// both fields to get sub-second ordering.
		/// </summary>
		private string _UpdateTime = "";

		private double _UpdateMillisec;

		/// <summary>
		/// Depth levels 1 to 5 are declared first, interleaved as bid price, bid volume, ask price
		/// and ask volume for each level.
		/// </summary>
		private double _BidPrice1;

		private int _BidVolume1;

		private double _AskPrice1;

		private int _AskVolume1;

		private double _BidPrice2;

		private int _BidVolume2;

		private double _AskPrice2;

		private int _AskVolume2;

		private double _BidPrice3;

		private int _BidVolume3;

		private double _AskPrice3;

		private int _AskVolume3;

		private double _BidPrice4;

		private int _BidVolume4;

		private double _AskPrice4;

		private int _AskVolume4;

		private double _BidPrice5;

		private int _BidVolume5;

		private double _AskPrice5;

		private int _AskVolume5;

		private double _AveragePrice;

		private int _TotalVolume;

		private string _TransmitTime = "";

		private string _TradingDay = "";

		/// <summary>
		/// Carried as an ordinary serialized flag; nothing in this class sets it.
		/// </summary>
		private bool _IsFromCache;

		/// <summary>
		/// Levels 6 to 10 follow as a separate block, with all ask levels before all bid levels,
		/// which is also the order of their tag numbers.
		/// </summary>
		private double _AskPrice6;

		private int _AskVolume6;

		private double _AskPrice7;

		private int _AskVolume7;

		private double _AskPrice8;

		private int _AskVolume8;

		private double _AskPrice9;

		private int _AskVolume9;

		private double _AskPrice10;

		private int _AskVolume10;

		private double _BidPrice6;

		private int _BidVolume6;

		private double _BidPrice7;

		private int _BidVolume7;

		private double _BidPrice8;

		private int _BidVolume8;

		private double _BidPrice9;

		private int _BidVolume9;

		private double _BidPrice10;

		private int _BidVolume10;

		private IExtension extensionObject;

		public MLCommodityType CommodityTypeEnum => default(MLCommodityType);

		/// <summary>
		/// IsRequired = false together with DefaultValue means protobuf-net can leave the field out
		/// when it holds its default, so a receiver cannot tell an explicit "" from an absent
		/// field. The setter stores whatever it is given, including null.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "CurrencyNo", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string CurrencyNo
		{
			get { return _CurrencyNo; }
			set { _CurrencyNo = value; }
		}

		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = "InstrumentID", DataFormat = DataFormat.Default)]
		public string InstrumentID
		{
			get { return _InstrumentID; }
			set { _InstrumentID = value; }
		}

		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name = "ExchangeID", DataFormat = DataFormat.Default)]
		public string ExchangeID
		{
			get { return _ExchangeID; }
			set { _ExchangeID = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = "CommodityNo", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string CommodityNo
		{
			get { return _CommodityNo; }
			set { _CommodityNo = value; }
		}

		/// <summary>
		/// For an int, TwosComplement selects plain varint encoding: small non-negative codes take
		/// one or two bytes, while a negative value takes ten bytes.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name = "CommodityType", DataFormat = DataFormat.TwosComplement)]
		public int CommodityType
		{
			get { return _CommodityType; }
			set { _CommodityType = value; }
		}

		/// <summary>
		/// Tag 6 is not assigned; LastPrice goes straight from tag 5 to tag 7, so a peer that sends
		/// tag 6 has it treated as an unknown field.
		/// </summary>
		[DefaultValue(0.0)]
		[ProtoMember(7, IsRequired = false, Name = "LastPrice", DataFormat = DataFormat.TwosComplement)]
		public double LastPrice
		{
			get { return _LastPrice; }
			set { _LastPrice = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(8, IsRequired = false, Name = "PreSettlementPrice", DataFormat = DataFormat.TwosComplement)]
		public double PreSettlementPrice
		{
			get { return _PreSettlementPrice; }
			set { _PreSettlementPrice = value; }
		}

		[ProtoMember(9, IsRequired = false, Name = "PreClosePrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double PreClosePrice
		{
			get { return _PreClosePrice; }
			set { _PreClosePrice = value; }
		}

		[ProtoMember(10, IsRequired = false, Name = "PreOpenInterest", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double PreOpenInterest
		{
			get { return _PreOpenInterest; }
			set { _PreOpenInterest = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(11, IsRequired = false, Name = "OpenPrice", DataFormat = DataFormat.TwosComplement)]
		public double OpenPrice
		{
			get { return _OpenPrice; }
			set { _OpenPrice = value; }
		}

		[ProtoMember(12, IsRequired = false, Name = "HighestPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double HighestPrice
		{
			get { return _HighestPrice; }
			set { _HighestPrice = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(13, IsRequired = false, Name = "LowestPrice", DataFormat = DataFormat.TwosComplement)]
		public double LowestPrice
		{
			get { return _LowestPrice; }
			set { _LowestPrice = value; }
		}

		/// <summary>
		/// Volume and TotalVolume are separate fields with separate tags (14 and 46); the class
		/// does not derive one from the other.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(14, IsRequired = false, Name = "Volume", DataFormat = DataFormat.TwosComplement)]
		public int Volume
		{
			get { return _Volume; }
			set { _Volume = value; }
		}

		[ProtoMember(15, IsRequired = false, Name = "Turnover", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double Turnover
		{
			get { return _Turnover; }
			set { _Turnover = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(16, IsRequired = false, Name = "OpenInterest", DataFormat = DataFormat.TwosComplement)]
		public double OpenInterest
		{
			get { return _OpenInterest; }
			set { _OpenInterest = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(17, IsRequired = false, Name = "ClosePrice", DataFormat = DataFormat.TwosComplement)]
		public double ClosePrice
		{
			get { return _ClosePrice; }
			set { _ClosePrice = value; }
		}

		[ProtoMember(18, IsRequired = false, Name = "SettlementPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double SettlementPrice
		{
			get { return _SettlementPrice; }
			set { _SettlementPrice = value; }
		}

		[ProtoMember(19, IsRequired = false, Name = "UpperLimitPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double UpperLimitPrice
		{
			get { return _UpperLimitPrice; }
			set { _UpperLimitPrice = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(20, IsRequired = false, Name = "LowerLimitPrice", DataFormat = DataFormat.TwosComplement)]
		public double LowerLimitPrice
		{
			get { return _LowerLimitPrice; }
			set { _LowerLimitPrice = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(21, IsRequired = false, Name = "PreDelta", DataFormat = DataFormat.TwosComplement)]
		public double PreDelta
		{
			get { return _PreDelta; }
			set { _PreDelta = value; }
		}

		[ProtoMember(22, IsRequired = false, Name = "CurrDelta", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double CurrDelta
		{
			get { return _CurrDelta; }
			set { _CurrDelta = value; }
		}

		/// <summary>
		/// Tag 23 is a length-prefixed string, while the millisecond part at tag 24 is numeric.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(23, IsRequired = false, Name = "UpdateTime", DataFormat = DataFormat.Default)]
		public string UpdateTime
		{
			get { return _UpdateTime; }
			set { _UpdateTime = value; }
		}

		[ProtoMember(24, IsRequired = false, Name = "UpdateMillisec", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double UpdateMillisec
		{
			get { return _UpdateMillisec; }
			set { _UpdateMillisec = value; }
		}

		/// <summary>
		/// Levels 1 to 5 use four consecutive tags per level starting at 25, so level n has
		/// BidPrice at 25+4(n-1), BidVolume at 26+4(n-1), AskPrice at 27+4(n-1) and AskVolume at
		/// 28+4(n-1). For example, level 3 gives 33, 34, 35 and 36, which match the attributes
		/// below.
		/// </summary>
		[ProtoMember(25, IsRequired = false, Name = "BidPrice1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double BidPrice1
		{
			get { return _BidPrice1; }
			set { _BidPrice1 = value; }
		}

		/// <summary>
		/// A zero volume is the same as the default and may be omitted on the wire, so an empty
		/// price level and a missing one decode identically.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(26, IsRequired = false, Name = "BidVolume1", DataFormat = DataFormat.TwosComplement)]
		public int BidVolume1
		{
			get { return _BidVolume1; }
			set { _BidVolume1 = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(27, IsRequired = false, Name = "AskPrice1", DataFormat = DataFormat.TwosComplement)]
		public double AskPrice1
		{
			get { return _AskPrice1; }
			set { _AskPrice1 = value; }
		}

		[ProtoMember(28, IsRequired = false, Name = "AskVolume1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int AskVolume1
		{
			get { return _AskVolume1; }
			set { _AskVolume1 = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(29, IsRequired = false, Name = "BidPrice2", DataFormat = DataFormat.TwosComplement)]
		public double BidPrice2
		{
			get { return _BidPrice2; }
			set { _BidPrice2 = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(30, IsRequired = false, Name = "BidVolume2", DataFormat = DataFormat.TwosComplement)]
		public int BidVolume2
		{
			get { return _BidVolume2; }
			set { _BidVolume2 = value; }
		}

		[ProtoMember(31, IsRequired = false, Name = "AskPrice2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double AskPrice2
		{
			get { return _AskPrice2; }
			set { _AskPrice2 = value; }
		}

		[ProtoMember(32, IsRequired = false, Name = "AskVolume2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int AskVolume2
		{
			get { return _AskVolume2; }
			set { _AskVolume2 = value; }
		}

		[ProtoMember(33, IsRequired = false, Name = "BidPrice3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double BidPrice3
		{
			get { return _BidPrice3; }
			set { _BidPrice3 = value; }
		}

		[ProtoMember(34, IsRequired = false, Name = "BidVolume3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int BidVolume3
		{
			get { return _BidVolume3; }
			set { _BidVolume3 = value; }
		}

		[ProtoMember(35, IsRequired = false, Name = "AskPrice3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double AskPrice3
		{
			get { return _AskPrice3; }
			set { _AskPrice3 = value; }
		}

		[ProtoMember(36, IsRequired = false, Name = "AskVolume3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int AskVolume3
		{
			get { return _AskVolume3; }
			set { _AskVolume3 = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(37, IsRequired = false, Name = "BidPrice4", DataFormat = DataFormat.TwosComplement)]
		public double BidPrice4
		{
			get { return _BidPrice4; }
			set { _BidPrice4 = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(38, IsRequired = false, Name = "BidVolume4", DataFormat = DataFormat.TwosComplement)]
		public int BidVolume4
		{
			get { return _BidVolume4; }
			set { _BidVolume4 = value; }
		}

		[ProtoMember(39, IsRequired = false, Name = "AskPrice4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double AskPrice4
		{
			get { return _AskPrice4; }
			set { _AskPrice4 = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(40, IsRequired = false, Name = "AskVolume4", DataFormat = DataFormat.TwosComplement)]
		public int AskVolume4
		{
			get { return _AskVolume4; }
			set { _AskVolume4 = value; }
		}

		[ProtoMember(41, IsRequired = false, Name = "BidPrice5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double BidPrice5
		{
			get { return _BidPrice5; }
			set { _BidPrice5 = value; }
		}

		[ProtoMember(42, IsRequired = false, Name = "BidVolume5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int BidVolume5
		{
			get { return _BidVolume5; }
			set { _BidVolume5 = value; }
		}

		[ProtoMember(43, IsRequired = false, Name = "AskPrice5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double AskPrice5
		{
			get { return _AskPrice5; }
			set { _AskPrice5 = value; }
		}

		[ProtoMember(44, IsRequired = false, Name = "AskVolume5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int AskVolume5
		{
			get { return _AskVolume5; }
			set { _AskVolume5 = value; }
		}

		/// <summary>
		/// Stored as received; the class does not compute it from Turnover and Volume.
		/// </summary>
		[ProtoMember(45, IsRequired = false, Name = "AveragePrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double AveragePrice
		{
			get { return _AveragePrice; }
			set { _AveragePrice = value; }
		}

		/// <summary>
		/// As a 32-bit int, a cumulative total above 2,147,483,647 cannot be represented here.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(46, IsRequired = false, Name = "TotalVolume", DataFormat = DataFormat.TwosComplement)]
		public int TotalVolume
		{
			get { return _TotalVolume; }
			set { _TotalVolume = value; }
		}

		/// <summary>
		/// Tags 47 and 48 are strings like UpdateTime; the class attaches no format to them.
		/// </summary>
		[ProtoMember(47, IsRequired = false, Name = "TransmitTime", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string TransmitTime
		{
			get { return _TransmitTime; }
			set { _TransmitTime = value; }
		}

		[DefaultValue("")]
		[ProtoMember(48, IsRequired = false, Name = "TradingDay", DataFormat = DataFormat.Default)]
		public string TradingDay
		{
			get { return _TradingDay; }
			set { _TradingDay = value; }
		}

		/// <summary>
		/// A bool with DataFormat.Default is written as a varint 0 or 1; false is the default and
		/// may be omitted.
		/// </summary>
		[ProtoMember(49, IsRequired = false, Name = "IsFromCache", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool IsFromCache
		{
			get { return _IsFromCache; }
			set { _IsFromCache = value; }
		}

		/// <summary>
		/// Ask levels 6 to 9 use two tags per level starting at 50: AskPrice n is 50+2(n-6) and
		/// AskVolume n is 51+2(n-6). For example, level 8 gives 54 and 55.
		/// </summary>
		[ProtoMember(50, IsRequired = false, Name = "AskPrice6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double AskPrice6
		{
			get { return _AskPrice6; }
			set { _AskPrice6 = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(51, IsRequired = false, Name = "AskVolume6", DataFormat = DataFormat.TwosComplement)]
		public int AskVolume6
		{
			get { return _AskVolume6; }
			set { _AskVolume6 = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(52, IsRequired = false, Name = "AskPrice7", DataFormat = DataFormat.TwosComplement)]
		public double AskPrice7
		{
			get { return _AskPrice7; }
			set { _AskPrice7 = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(53, IsRequired = false, Name = "AskVolume7", DataFormat = DataFormat.TwosComplement)]
		public int AskVolume7
		{
			get { return _AskVolume7; }
			set { _AskVolume7 = value; }
		}

		[ProtoMember(54, IsRequired = false, Name = "AskPrice8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double AskPrice8
		{
			get { return _AskPrice8; }
			set { _AskPrice8 = value; }
		}

		[ProtoMember(55, IsRequired = false, Name = "AskVolume8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int AskVolume8
		{
			get { return _AskVolume8; }
			set { _AskVolume8 = value; }
		}

		[ProtoMember(56, IsRequired = false, Name = "AskPrice9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double AskPrice9
		{
			get { return _AskPrice9; }
			set { _AskPrice9 = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(57, IsRequired = false, Name = "AskVolume9", DataFormat = DataFormat.TwosComplement)]
		public int AskVolume9
		{
			get { return _AskVolume9; }
			set { _AskVolume9 = value; }
		}

		/// <summary>
		/// AskPrice10 takes tag 58 as the pattern predicts, but its volume does not take the next
		/// number.
		/// </summary>
		[ProtoMember(58, IsRequired = false, Name = "AskPrice10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double AskPrice10
		{
			get { return _AskPrice10; }
			set { _AskPrice10 = value; }
		}

		/// <summary>
		/// AskVolume10 is tag 60, not 59. Tag 59 is left unassigned, and peers decode this volume
		/// by the number 60.
		/// </summary>
		[ProtoMember(60, IsRequired = false, Name = "AskVolume10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int AskVolume10
		{
			get { return _AskVolume10; }
			set { _AskVolume10 = value; }
		}

		/// <summary>
		/// Bid levels 6 to 10 use two tags per level starting at 61: BidPrice n is 61+2(n-6) and
		/// BidVolume n is 62+2(n-6). For example, level 8 gives 65 and 66, and level 10 ends the
		/// contract at tag 70.
		/// </summary>
		[ProtoMember(61, IsRequired = false, Name = "BidPrice6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double BidPrice6
		{
			get { return _BidPrice6; }
			set { _BidPrice6 = value; }
		}

		[ProtoMember(62, IsRequired = false, Name = "BidVolume6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int BidVolume6
		{
			get { return _BidVolume6; }
			set { _BidVolume6 = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(63, IsRequired = false, Name = "BidPrice7", DataFormat = DataFormat.TwosComplement)]
		public double BidPrice7
		{
			get { return _BidPrice7; }
			set { _BidPrice7 = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(64, IsRequired = false, Name = "BidVolume7", DataFormat = DataFormat.TwosComplement)]
		public int BidVolume7
		{
			get { return _BidVolume7; }
			set { _BidVolume7 = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(65, IsRequired = false, Name = "BidPrice8", DataFormat = DataFormat.TwosComplement)]
		public double BidPrice8
		{
			get { return _BidPrice8; }
			set { _BidPrice8 = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(66, IsRequired = false, Name = "BidVolume8", DataFormat = DataFormat.TwosComplement)]
		public int BidVolume8
		{
			get { return _BidVolume8; }
			set { _BidVolume8 = value; }
		}

		[DefaultValue(0.0)]
		[ProtoMember(67, IsRequired = false, Name = "BidPrice9", DataFormat = DataFormat.TwosComplement)]
		public double BidPrice9
		{
			get { return _BidPrice9; }
			set { _BidPrice9 = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(68, IsRequired = false, Name = "BidVolume9", DataFormat = DataFormat.TwosComplement)]
		public int BidVolume9
		{
			get { return _BidVolume9; }
			set { _BidVolume9 = value; }
		}

		[ProtoMember(69, IsRequired = false, Name = "BidPrice10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double BidPrice10
		{
			get { return _BidPrice10; }
			set { _BidPrice10 = value; }
		}

		/// <summary>
		/// Tag 70 is the highest tag in the contract, so any new field needs a number above 70 or
		/// one of the unused numbers 6 and 59.
		/// </summary>
		[ProtoMember(70, IsRequired = false, Name = "BidVolume10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int BidVolume10
		{
			get { return _BidVolume10; }
			set { _BidVolume10 = value; }
		}

		public bool IsStock()
		{
			return true;
		}

		public bool IsFuture()
		{
			return true;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
