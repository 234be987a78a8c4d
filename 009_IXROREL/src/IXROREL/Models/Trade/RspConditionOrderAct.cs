/*
 * Defines a protobuf-net message that pairs a base response block with an order's identifiers,
 * trigger settings and order parameters, plus a second group of StopSurplusAndLoss settings. Each
 * private field backs one public property, and each property carries a fixed ProtoMember tag from
 * 1 to 32 that the serializer uses to read and write it. The DefaultValue attributes tell
 * protobuf-net which values it may leave off the wire when a non-required member holds them. Tags
 * the class does not declare are kept in an extension store through IExtensible, so they survive a
 * read-and-write round trip. No call order is required, because the object only holds data.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
	/// <summary>
	/// Serializable lets .NET field-based serializers copy every private field here, including the
	/// extension store, separately from the protobuf contract declared below.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "RspConditionOrderAct")]
	public class RspConditionOrderAct : IExtensible
	{
		/// <summary>
		/// BaseInfo is a nested message, so it stays null until it is set or read, and a null value
		/// is simply not written under tag 1.
		/// </summary>
		private RspBaseInfo _BaseInfo;

		/// <summary>
		/// String fields start as null. Null is not written, and a value equal to the empty-string
		/// default is also left off, so a reader sees null in both cases.
		/// </summary>
		private string _ConditionOrderID;

		/// <summary>
		/// Enum fields without initializers start at the enum's zero value. They are skipped on
		/// write only when the value equals the DefaultValue named on the property.
		/// </summary>
		private MLConditionStateType _ConditionStatus;

		private string _UserID;

		private string _UserAccountNo;

		private string _ExchangeNo;

		private MLCommodityType _CommodityType;

		private string _CommodityNo;

		private string _ContractNo;

		private MLTriggerConditionType _TriggerCondition;

		private double _StopPrice;

		/// <summary>
		/// The initializer matches the DefaultValue on OrderType, so a message that omits tag 12
		/// reads back as a limit order, which is the same value the writer skipped.
		/// </summary>
		private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;

		/// <summary>
		/// As with _OrderType, a missing tag 13 leaves the buy side in place, so a buy direction
		/// never needs to travel on the wire.
		/// </summary>
		private MLSideType _Direction = MLSideType.ML_SIDE_BUY;

		private double _LimitPrice;

		private int _Volume;

		private MLTimeInForceType _TimeCondition;

		private string _ExpireDateTime;

		/// <summary>
		/// The StopSurplusAndLoss fields form a second group with their own ID, status, order type,
		/// volume and time condition, parallel to those of the main order in the same message.
		/// </summary>
		private string _StopSurplusAndLossID;

		private MLConditionStateType _StopSurplusAndLossStatus;

		private string _RelationID;

		private MLTriggerPriceType _TriggerPriceType;

		/// <summary>
		/// Like _OrderType, this is a limit order both in memory and in the attribute default, so
		/// tag 22 is omitted whenever it holds limit.
		/// </summary>
		private MLOrderType _StopSurplusAndLossOrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;

		private int _StopSurplusAndLossVolume;

		private double _StopLossTriggerPrice;

		private double _StopSurplusTriggerPrice;

		private int _StopLossOverPricePoints;

		private int _LevelOverPricePoints;

		private MLTimeInForceType _StopSurplusAndLossTimeCondition;

		private MLTriggerControlType _TriggerControl;

		private MLActType _ActType;

		private string _ClientUniqueId;

		private string _ClientComment;

		/// <summary>
		/// Holds tags this class does not declare and is created lazily through GetExtensionObject.
		/// It has no ProtoMember attribute, so it is never written as a field of its own.
		/// </summary>
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name = "BaseInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public RspBaseInfo BaseInfo
		{
			get { return _BaseInfo; }
			set { _BaseInfo = value; }
		}

		/// <summary>
		/// Tag numbers, not property names, identify members on the wire. Renaming a property is
		/// harmless, but renumbering any tag breaks messages exchanged with peers that use the old
		/// numbers.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "ConditionOrderID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ConditionOrderID
		{
			get { return _ConditionOrderID; }
			set { _ConditionOrderID = value; }
		}

		/// <summary>
		/// TwosComplement on an enum writes its underlying integer as a plain varint, which is the
		/// usual protobuf encoding for enums.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "ConditionStatus", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
		public MLConditionStateType ConditionStatus
		{
			get { return _ConditionStatus; }
			set { _ConditionStatus = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = "UserID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string UserID
		{
			get { return _UserID; }
			set { _UserID = value; }
		}

		[ProtoMember(5, IsRequired = false, Name = "UserAccountNo", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string UserAccountNo
		{
			get { return _UserAccountNo; }
			set { _UserAccountNo = value; }
		}

		[ProtoMember(6, IsRequired = false, Name = "ExchangeNo", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ExchangeNo
		{
			get { return _ExchangeNo; }
			set { _ExchangeNo = value; }
		}

		[ProtoMember(7, IsRequired = false, Name = "CommodityType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
		public MLCommodityType CommodityType
		{
			get { return _CommodityType; }
			set { _CommodityType = value; }
		}

		[ProtoMember(8, IsRequired = false, Name = "CommodityNo", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string CommodityNo
		{
			get { return _CommodityNo; }
			set { _CommodityNo = value; }
		}

		[ProtoMember(9, IsRequired = false, Name = "ContractNo", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ContractNo
		{
			get { return _ContractNo; }
			set { _ContractNo = value; }
		}

		[ProtoMember(10, IsRequired = false, Name = "TriggerCondition", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLTriggerConditionType.LastPriceGreaterEqualStopPrice)]
		public MLTriggerConditionType TriggerCondition
		{
			get { return _TriggerCondition; }
			set { _TriggerCondition = value; }
		}

		[ProtoMember(11, IsRequired = false, Name = "StopPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double StopPrice
		{
			get { return _StopPrice; }
			set { _StopPrice = value; }
		}

		[ProtoMember(12, IsRequired = false, Name = "OrderType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
		public MLOrderType OrderType
		{
			get { return _OrderType; }
			set { _OrderType = value; }
		}

		[ProtoMember(13, IsRequired = false, Name = "Direction", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLSideType.ML_SIDE_BUY)]
		public MLSideType Direction
		{
			get { return _Direction; }
			set { _Direction = value; }
		}

		[ProtoMember(14, IsRequired = false, Name = "LimitPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double LimitPrice
		{
			get { return _LimitPrice; }
			set { _LimitPrice = value; }
		}

		/// <summary>
		/// Volume uses plain varint encoding, so a value like 5 costs one byte while any negative
		/// number costs ten. Switching it to ZigZag would change the wire format for existing
		/// readers.
		/// </summary>
		[ProtoMember(15, IsRequired = false, Name = "Volume", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Volume
		{
			get { return _Volume; }
			set { _Volume = value; }
		}

		[ProtoMember(16, IsRequired = false, Name = "TimeCondition", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
		public MLTimeInForceType TimeCondition
		{
			get { return _TimeCondition; }
			set { _TimeCondition = value; }
		}

		[ProtoMember(17, IsRequired = false, Name = "ExpireDateTime", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ExpireDateTime
		{
			get { return _ExpireDateTime; }
			set { _ExpireDateTime = value; }
		}

		[ProtoMember(18, IsRequired = false, Name = "StopSurplusAndLossID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string StopSurplusAndLossID
		{
			get { return _StopSurplusAndLossID; }
			set { _StopSurplusAndLossID = value; }
		}

		[ProtoMember(19, IsRequired = false, Name = "StopSurplusAndLossStatus", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
		public MLConditionStateType StopSurplusAndLossStatus
		{
			get { return _StopSurplusAndLossStatus; }
			set { _StopSurplusAndLossStatus = value; }
		}

		[ProtoMember(20, IsRequired = false, Name = "RelationID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string RelationID
		{
			get { return _RelationID; }
			set { _RelationID = value; }
		}

		[ProtoMember(21, IsRequired = false, Name = "TriggerPriceType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)]
		public MLTriggerPriceType TriggerPriceType
		{
			get { return _TriggerPriceType; }
			set { _TriggerPriceType = value; }
		}

		[ProtoMember(22, IsRequired = false, Name = "StopSurplusAndLossOrderType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
		public MLOrderType StopSurplusAndLossOrderType
		{
			get { return _StopSurplusAndLossOrderType; }
			set { _StopSurplusAndLossOrderType = value; }
		}

		[ProtoMember(23, IsRequired = false, Name = "StopSurplusAndLossVolume", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int StopSurplusAndLossVolume
		{
			get { return _StopSurplusAndLossVolume; }
			set { _StopSurplusAndLossVolume = value; }
		}

		[ProtoMember(24, IsRequired = false, Name = "StopLossTriggerPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double StopLossTriggerPrice
		{
			get { return _StopLossTriggerPrice; }
			set { _StopLossTriggerPrice = value; }
		}

		[ProtoMember(25, IsRequired = false, Name = "StopSurplusTriggerPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0.0)]
		public double StopSurplusTriggerPrice
		{
			get { return _StopSurplusTriggerPrice; }
			set { _StopSurplusTriggerPrice = value; }
		}

		[ProtoMember(26, IsRequired = false, Name = "StopLossOverPricePoints", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int StopLossOverPricePoints
		{
			get { return _StopLossOverPricePoints; }
			set { _StopLossOverPricePoints = value; }
		}

		[ProtoMember(27, IsRequired = false, Name = "LevelOverPricePoints", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int LevelOverPricePoints
		{
			get { return _LevelOverPricePoints; }
			set { _LevelOverPricePoints = value; }
		}

		[ProtoMember(28, IsRequired = false, Name = "StopSurplusAndLossTimeCondition", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
		public MLTimeInForceType StopSurplusAndLossTimeCondition
		{
			get { return _StopSurplusAndLossTimeCondition; }
			set { _StopSurplusAndLossTimeCondition = value; }
		}

		[ProtoMember(29, IsRequired = false, Name = "TriggerControl", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLTriggerControlType.ML_TRIGGERCONTROL_NONE)]
		public MLTriggerControlType TriggerControl
		{
			get { return _TriggerControl; }
			set { _TriggerControl = value; }
		}

		/// <summary>
		/// ActType's attribute default is insert, but _ActType has no initializer, so a freshly
		/// built object holds the enum's zero value until it is assigned.
		/// </summary>
		[ProtoMember(30, IsRequired = false, Name = "ActType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(MLActType.ML_ACT_INSERT)]
		public MLActType ActType
		{
			get { return _ActType; }
			set { _ActType = value; }
		}

		/// <summary>
		/// ClientUniqueId and ClientComment use the last two tags, 31 and 32. Any new member needs
		/// a number not already taken, such as 33 onward.
		/// </summary>
		[ProtoMember(31, IsRequired = false, Name = "ClientUniqueId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ClientUniqueId
		{
			get { return _ClientUniqueId; }
			set { _ClientUniqueId = value; }
		}

		[ProtoMember(32, IsRequired = false, Name = "ClientComment", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ClientComment
		{
			get { return _ClientComment; }
			set { _ClientComment = value; }
		}

		/// <summary>
		/// Explicit interface implementation keeps this hook off the public surface. protobuf-net
		/// calls it to store unknown fields on read and to replay them on write.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Passing the field by ref lets Extensible create the store on first need and assign
			// it back here. With createIfMissing false and nothing stored yet, the result is null.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
