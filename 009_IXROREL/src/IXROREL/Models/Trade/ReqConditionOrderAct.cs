/*
 * Defines the protobuf-net message for acting on a condition order: a plain holder of 34 tagged
 * properties plus an extension store, with no logic of its own. A caller fills the properties, and
 * protobuf-net writes each one under its ProtoMember tag. On the receiving side, fields missing
 * from the stream keep their initializer values. Every property pairs its private field
 * initializer with an identical DefaultValue attribute, so a value equal to its default is left
 * off the wire and comes back unchanged on decode. Instances share no state and need no particular
 * call order.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
	/// <summary>
	/// 条件单委托请求
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReqConditionOrderAct")]
	  public class ReqConditionOrderAct : global::ProtoBuf.IExtensible
	  {
		  

		  /// <summary>
		  /// Tag 1. The initializer and the DefaultValue attribute both name ML_ACT_INSERT, so an
		  /// insert action is never written to the stream, and a message without tag 1 decodes as
		  /// an insert. If only one of the two were changed, the value skipped on write and the
		  /// value assumed on read would no longer agree.
		  /// </summary>
		  private MLActType _ActType = MLActType.ML_ACT_INSERT;
		  /// <summary>
		  /// Fields are identified on the wire by their tag numbers, not by property names, so
		  /// renumbering a ProtoMember breaks decoding of messages built with the old numbers.
		  /// TwosComplement stores enums and ints as plain varints, so a negative value takes ten
		  /// bytes.
		  /// </summary>
		  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ActType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLActType.ML_ACT_INSERT)]
		  public MLActType ActType
		  {
			get { return _ActType; }
			set { _ActType = value; }
		  }

		  /// <summary>
		  /// String fields start as empty rather than null. A null assigned here is not written, so
		  /// after a round trip the receiver sees the empty initializer instead of null.
		  /// </summary>
		  private string _UserID = "";
		  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string UserID
		  {
			get { return _UserID; }
			set { _UserID = value; }
		  }

		  private string _UserAccountNo = "";
		  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string UserAccountNo
		  {
			get { return _UserAccountNo; }
			set { _UserAccountNo = value; }
		  }

		  private string _ConditionOrderID = "";
		  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ConditionOrderID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string ConditionOrderID
		  {
			get { return _ConditionOrderID; }
			set { _ConditionOrderID = value; }
		  }

		  /// <summary>
		  /// This property and StopSurplusAndLossStatus (tag 19) use the same enum and the same
		  /// default. After decoding, an unset status cannot be told apart from an explicit
		  /// ML_CONDITIONSTATE_NONE.
		  /// </summary>
		  private MLConditionStateType _ConditionStatus = MLConditionStateType.ML_CONDITIONSTATE_NONE;
		  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ConditionStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
		  public MLConditionStateType ConditionStatus
		  {
			get { return _ConditionStatus; }
			set { _ConditionStatus = value; }
		  }

		  private string _ExchangeNo = "";
		  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string ExchangeNo
		  {
			get { return _ExchangeNo; }
			set { _ExchangeNo = value; }
		  }

		  /// <summary>
		  /// A message that leaves out tag 7 is read as ML_COMMODITY_TYPE_FUTURES. A sender
		  /// targeting any other commodity type must set this property explicitly.
		  /// </summary>
		  private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
		  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
		  public MLCommodityType CommodityType
		  {
			get { return _CommodityType; }
			set { _CommodityType = value; }
		  }

		  private string _CommodityNo = "";
		  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string CommodityNo
		  {
			get { return _CommodityNo; }
			set { _CommodityNo = value; }
		  }

		  private string _ContractNo = "";
		  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string ContractNo
		  {
			get { return _ContractNo; }
			set { _ContractNo = value; }
		  }

		  /// <summary>
		  /// The trigger condition falls back to LastPriceGreaterEqualStopPrice whenever tag 10 is
		  /// absent. That rule only has meaning together with StopPrice below.
		  /// </summary>
		  private MLTriggerConditionType _TriggerCondition = MLTriggerConditionType.LastPriceGreaterEqualStopPrice;
		  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"TriggerCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLTriggerConditionType.LastPriceGreaterEqualStopPrice)]
		  public MLTriggerConditionType TriggerCondition
		  {
			get { return _TriggerCondition; }
			set { _TriggerCondition = value; }
		  }

		  /// <summary>
		  /// Prices default to 0.0, and a 0.0 is omitted from the stream, so a receiver cannot
		  /// distinguish a stop price of zero from one never set. For example, StopPrice = 0 writes
		  /// no tag 11 bytes and decodes as 0.
		  /// </summary>
		  private double _StopPrice = default(double);
		  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"StopPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(double))]
		  public double StopPrice
		  {
			get { return _StopPrice; }
			set { _StopPrice = value; }
		  }

		  /// <summary>
		  /// This is the order type of the main order. StopSurplusAndLossOrderType (tag 23) is a
		  /// separate field with the same limit default, and setting one does not change the other.
		  /// </summary>
		  private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
		  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
		  public MLOrderType OrderType
		  {
			get { return _OrderType; }
			set { _OrderType = value; }
		  }

		  /// <summary>
		  /// Direction defaults to ML_SIDE_BUY. A sell must be set explicitly, and a buy is never
		  /// written to the stream.
		  /// </summary>
		  private MLSideType _Direction = MLSideType.ML_SIDE_BUY;
		  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_BUY)]
		  public MLSideType Direction
		  {
			get { return _Direction; }
			set { _Direction = value; }
		  }

		  private double _LimitPrice = default(double);
		  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"LimitPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(double))]
		  public double LimitPrice
		  {
			get { return _LimitPrice; }
			set { _LimitPrice = value; }
		  }

		  /// <summary>
		  /// Volume is not checked here. Zero is omitted and read back as zero, and a negative
		  /// count is encoded as a ten-byte varint rather than rejected.
		  /// </summary>
		  private int _Volume = default(int);
		  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int Volume
		  {
			get { return _Volume; }
			set { _Volume = value; }
		  }

		  /// <summary>
		  /// The time-in-force defaults to GFD. StopSurplusAndLossTimeCondition (tag 29) has the
		  /// same default but is independent of this field.
		  /// </summary>
		  private MLTimeInForceType _TimeCondition = MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;
		  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"TimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
		  public MLTimeInForceType TimeCondition
		  {
			get { return _TimeCondition; }
			set { _TimeCondition = value; }
		  }

		  /// <summary>
		  /// The expiry is carried as a string, and this class neither parses nor validates it. Its
		  /// format is whatever sender and receiver agree on, and an empty value is not written.
		  /// </summary>
		  private string _ExpireDateTime = "";
		  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ExpireDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string ExpireDateTime
		  {
			get { return _ExpireDateTime; }
			set { _ExpireDateTime = value; }
		  }

		  /// <summary>
		  /// The ID and status under tags 18 and 19 travel alongside ConditionOrderID (tag 4) as
		  /// separate fields. Nothing in this class links their values.
		  /// </summary>
		  private string _StopSurplusAndLossID = "";
		  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"StopSurplusAndLossID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string StopSurplusAndLossID
		  {
			get { return _StopSurplusAndLossID; }
			set { _StopSurplusAndLossID = value; }
		  }

		  private MLConditionStateType _StopSurplusAndLossStatus = MLConditionStateType.ML_CONDITIONSTATE_NONE;
		  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"StopSurplusAndLossStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
		  public MLConditionStateType StopSurplusAndLossStatus
		  {
			get { return _StopSurplusAndLossStatus; }
			set { _StopSurplusAndLossStatus = value; }
		  }

		  /// <summary>
		  /// ModeType defaults to ML_MODETYPE_CONDITION, so a message that omits tag 20 is read in
		  /// that mode.
		  /// </summary>
		  private MLStopSurplusAndLossModeType _ModeType = MLStopSurplusAndLossModeType.ML_MODETYPE_CONDITION;
		  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ModeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLStopSurplusAndLossModeType.ML_MODETYPE_CONDITION)]
		  public MLStopSurplusAndLossModeType ModeType
		  {
			get { return _ModeType; }
			set { _ModeType = value; }
		  }

		  private string _RelationID = "";
		  [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"RelationID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string RelationID
		  {
			get { return _RelationID; }
			set { _RelationID = value; }
		  }

		  /// <summary>
		  /// ML_TRIGGER_PRICE_NONE is the value assumed when tag 22 is missing from the stream.
		  /// </summary>
		  private MLTriggerPriceType _TriggerPriceType = MLTriggerPriceType.ML_TRIGGER_PRICE_NONE;
		  [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"TriggerPriceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)]
		  public MLTriggerPriceType TriggerPriceType
		  {
			get { return _TriggerPriceType; }
			set { _TriggerPriceType = value; }
		  }

		  private MLOrderType _StopSurplusAndLossOrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
		  [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"StopSurplusAndLossOrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
		  public MLOrderType StopSurplusAndLossOrderType
		  {
			get { return _StopSurplusAndLossOrderType; }
			set { _StopSurplusAndLossOrderType = value; }
		  }

		  private int _StopSurplusAndLossVolume = default(int);
		  [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"StopSurplusAndLossVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int StopSurplusAndLossVolume
		  {
			get { return _StopSurplusAndLossVolume; }
			set { _StopSurplusAndLossVolume = value; }
		  }

		  /// <summary>
		  /// The two trigger prices under tags 25 and 26 follow the same zero rule as StopPrice. A
		  /// 0.0 is neither written nor distinguishable from unset.
		  /// </summary>
		  private double _StopLossTriggerPrice = default(double);
		  [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"StopLossTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(double))]
		  public double StopLossTriggerPrice
		  {
			get { return _StopLossTriggerPrice; }
			set { _StopLossTriggerPrice = value; }
		  }

		  private double _StopSurplusTriggerPrice = default(double);
		  [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"StopSurplusTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(double))]
		  public double StopSurplusTriggerPrice
		  {
			get { return _StopSurplusTriggerPrice; }
			set { _StopSurplusTriggerPrice = value; }
		  }

		  /// <summary>
		  /// These point offsets are whole ints rather than prices. Zero means nothing is sent for
		  /// tags 27 and 28.
		  /// </summary>
		  private int _StopLossOverPricePoints = default(int);
		  [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"StopLossOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int StopLossOverPricePoints
		  {
			get { return _StopLossOverPricePoints; }
			set { _StopLossOverPricePoints = value; }
		  }

		  private int _LevelOverPricePoints = default(int);
		  [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"LevelOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int LevelOverPricePoints
		  {
			get { return _LevelOverPricePoints; }
			set { _LevelOverPricePoints = value; }
		  }

		  private MLTimeInForceType _StopSurplusAndLossTimeCondition = MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;
		  [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"StopSurplusAndLossTimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
		  public MLTimeInForceType StopSurplusAndLossTimeCondition
		  {
			get { return _StopSurplusAndLossTimeCondition; }
			set { _StopSurplusAndLossTimeCondition = value; }
		  }

		  /// <summary>
		  /// TriggerControl defaults to ML_TRIGGERCONTROL_POSITION when tag 30 is absent.
		  /// </summary>
		  private MLTriggerControlType _TriggerControl = MLTriggerControlType.ML_TRIGGERCONTROL_POSITION;
		  [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"TriggerControl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLTriggerControlType.ML_TRIGGERCONTROL_POSITION)]
		  public MLTriggerControlType TriggerControl
		  {
			get { return _TriggerControl; }
			set { _TriggerControl = value; }
		  }

		  /// <summary>
		  /// PrePointPrice is a double with the same zero-is-omitted behaviour as the other prices.
		  /// </summary>
		  private double _PrePointPrice = default(double);
		  [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"PrePointPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(double))]
		  public double PrePointPrice
		  {
			get { return _PrePointPrice; }
			set { _PrePointPrice = value; }
		  }

		  /// <summary>
		  /// The class never assigns a request ID itself, so the caller must set one. A value of 0
		  /// is not written. The same property name uses tag 32 here, tag 1 in ReqInsInfo and tag 5
		  /// in ReqLogin, because tags are scoped per message.
		  /// </summary>
		  private int _RequestID = default(int);
		  [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"RequestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int RequestID
		  {
			get { return _RequestID; }
			set { _RequestID = value; }
		  }

		  /// <summary>
		  /// The client-side identifier and comment under tags 33 and 34 are free strings with no
		  /// length or format check in this class.
		  /// </summary>
		  private string _ClientUniqueId = "";
		  [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"ClientUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string ClientUniqueId
		  {
			get { return _ClientUniqueId; }
			set { _ClientUniqueId = value; }
		  }

		  private string _ClientComment = "";
		  [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"ClientComment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string ClientComment
		  {
			get { return _ClientComment; }
			set { _ClientComment = value; }
		  }
		  /// <summary>
		  /// This field holds any fields read from the stream whose tags this class does not
		  /// declare, so they survive a decode-then-encode pass. It stays null until protobuf-net
		  /// asks for it.
		  /// </summary>
		  private global::ProtoBuf.IExtension extensionObject;
		  /// <summary>
		  /// This is an explicit IExtensible implementation, reachable only through the interface.
		  /// Extensible.GetExtensionObject creates the store on demand when createIfMissing is
		  /// true; otherwise it can hand back null.
		  /// </summary>
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		  }
		}
}
