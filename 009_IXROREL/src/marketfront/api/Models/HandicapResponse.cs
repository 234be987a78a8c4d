/*
 * Carries one market quote record as a protobuf-net message with thirteen optional fields keyed by
 * numbered tags. Each property only reads and writes its backing field, so nothing is checked or
 * converted on assignment. The only logic classifies the raw CommodityType integer:
 * CommodityTypeEnum casts it, and IsStock and IsFuture compare that cast against fixed values.
 * Fields with tags the class does not declare are kept in an extension object so they survive a
 * read and rewrite.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using ProtoBuf;
using IXROREL.IFutureTrade;

namespace marketfront.api.Models
{
	/// <summary>
	/// The contract name and the ProtoMember tag numbers define the wire layout, so renumbering or
	/// reusing a tag breaks reading of payloads written with the old numbers.
	/// </summary>
	[ProtoContract(Name = "HandicapResponse")]
	[Serializable]
	public class HandicapResponse : IContractTypeJudge, IExtensible
	{
		private string _TradingDay;

		private string _ExchangeID;

		private string _CommodityNo;

		private string _InstrumentID;

		private double _LastPrice;

		private int _Volume;

		private int _TotalVolume;

		private string _UpdateTime;

		private double _UpdateMillisec;

		private double _PriceUpDown;

		private MLMarketTradeRecordPositionEffectType _PositionEffectType;

		private int _ZCVolume;

		private int _CommodityType;

		/// <summary>
		/// Created lazily by protobuf-net to store fields whose tags this class does not declare.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// The cast has no range check, so an integer with no matching enum member still gives an
		/// enum value instead of throwing.
		/// </summary>
		public MLCommodityType CommodityTypeEnum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (MLCommodityType)CommodityType;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsStock()
		{
			return CommodityTypeEnum == (MLCommodityType)2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsFuture()
		{
			// Matches six enum values. Any other value, including 0 when CommodityType was never
			// set, makes both IsStock and IsFuture return false.
			return CommodityTypeEnum == (MLCommodityType)1000 || CommodityTypeEnum == (MLCommodityType)79 || CommodityTypeEnum == (MLCommodityType)13 || CommodityTypeEnum == (MLCommodityType)5 || CommodityTypeEnum == (MLCommodityType)15 || CommodityTypeEnum == (MLCommodityType)25;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HandicapResponse()
		{
		}

		/// <summary>
		/// With IsRequired false, protobuf-net skips writing a member whose value equals its
		/// DefaultValue, so an empty string here does not appear in the stream.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name = "TradingDay", DataFormat = DataFormat.Default)]
		public string TradingDay
		{
			get { return _TradingDay; }
			set { _TradingDay = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = "ExchangeID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ExchangeID
		{
			get { return _ExchangeID; }
			set { _ExchangeID = value; }
		}

		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name = "CommodityNo", DataFormat = DataFormat.Default)]
		public string CommodityNo
		{
			get { return _CommodityNo; }
			set { _CommodityNo = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = "InstrumentID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string InstrumentID
		{
			get { return _InstrumentID; }
			set { _InstrumentID = value; }
		}

		/// <summary>
		/// Zero prices and volumes are skipped on write in the same way, because they match the
		/// declared default.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = "LastPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0d)]
		public double LastPrice
		{
			get { return _LastPrice; }
			set { _LastPrice = value; }
		}

		[ProtoMember(6, IsRequired = false, Name = "Volume", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Volume
		{
			get { return _Volume; }
			set { _Volume = value; }
		}

		[ProtoMember(7, IsRequired = false, Name = "TotalVolume", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int TotalVolume
		{
			get { return _TotalVolume; }
			set { _TotalVolume = value; }
		}

		[ProtoMember(8, IsRequired = false, Name = "UpdateTime", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string UpdateTime
		{
			get { return _UpdateTime; }
			set { _UpdateTime = value; }
		}

		[DefaultValue(0d)]
		[ProtoMember(9, IsRequired = false, Name = "UpdateMillisec", DataFormat = DataFormat.TwosComplement)]
		public double UpdateMillisec
		{
			get { return _UpdateMillisec; }
			set { _UpdateMillisec = value; }
		}

		[DefaultValue(0d)]
		[ProtoMember(10, IsRequired = false, Name = "PriceUpDown", DataFormat = DataFormat.TwosComplement)]
		public double PriceUpDown
		{
			get { return _PriceUpDown; }
			set { _PriceUpDown = value; }
		}

		/// <summary>
		/// A value equal to None matches the default and is omitted on write.
		/// </summary>
		[DefaultValue(MLMarketTradeRecordPositionEffectType.None)]
		[ProtoMember(11, IsRequired = false, Name = "PositionEffectType", DataFormat = DataFormat.TwosComplement)]
		public MLMarketTradeRecordPositionEffectType PositionEffectType
		{
			get { return _PositionEffectType; }
			set { _PositionEffectType = value; }
		}

		[ProtoMember(12, IsRequired = false, Name = "ZCVolume", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ZCVolume
		{
			get { return _ZCVolume; }
			set { _ZCVolume = value; }
		}

		/// <summary>
		/// This raw integer is read by CommodityTypeEnum, IsStock and IsFuture, and nothing here
		/// limits which values it may hold.
		/// </summary>
		[ProtoMember(13, IsRequired = false, Name = "CommodityType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int CommodityType
		{
			get { return _CommodityType; }
			set { _CommodityType = value; }
		}

		/// <summary>
		/// protobuf-net calls this to reach the extension store. With createIfMissing false, it can
		/// return null when no unknown fields have been read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
