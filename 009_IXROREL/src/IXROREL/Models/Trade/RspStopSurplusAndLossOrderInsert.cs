/*
 * Defines a protobuf-net message contract that carries the fields of a response about a
 * stop-surplus-and-loss order insert, each property bound to a fixed wire tag from 1 to 21. Every
 * property is a plain get/set over a private field whose initializer equals its DefaultValue
 * attribute, so unset fields round-trip as their defaults. The class keeps no logic or shared
 * state beyond these fields and the extension store, which holds tags this contract does not
 * declare.
 */
namespace IXROREL.Models.Trade
{
  /// <summary>
  /// Serialization keys on the ProtoMember tag numbers, not on the Name strings, so renumbering a
  /// member breaks compatibility with any peer that encodes or decodes this message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspStopSurplusAndLossOrderInsert")]
  public class RspStopSurplusAndLossOrderInsert : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An explicit public parameterless constructor leaves every field at its initializer, which is
    /// the state protobuf-net starts from before applying the fields present on the wire.
    /// </summary>
    public RspStopSurplusAndLossOrderInsert() {}
    
    /// <summary>
    /// Starts null, and DefaultValue(null) matches, so a missing BaseInfo is neither written nor
    /// created on read; callers must null-check before reading its members.
    /// </summary>
    private IXROREL.Models.RspBaseInfo _BaseInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public IXROREL.Models.RspBaseInfo BaseInfo
    {
      get { return _BaseInfo; }
      set { _BaseInfo = value; }
    }
    /// <summary>
    /// With DefaultValue 0, an ID of 0 is left off the wire and read back as 0 by the initializer,
    /// so 0 and absent look the same to the receiver.
    /// </summary>
    private int _StopSurplusAndLossID = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"StopSurplusAndLossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StopSurplusAndLossID
    {
      get { return _StopSurplusAndLossID; }
      set { _StopSurplusAndLossID = value; }
    }
    /// <summary>
    /// Initializer and DefaultValue both name ML_CONDITIONSTATE_NONE; changing one without the
    /// other makes a value equal to the attribute skipped on write yet read back as the
    /// initializer, so the two must move together.
    /// </summary>
    private IXROREL.Models.MLConditionStateType _StopSurplusAndLossStatus = IXROREL.Models.MLConditionStateType.ML_CONDITIONSTATE_NONE;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StopSurplusAndLossStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(IXROREL.Models.MLConditionStateType.ML_CONDITIONSTATE_NONE)]
    public IXROREL.Models.MLConditionStateType StopSurplusAndLossStatus
    {
      get { return _StopSurplusAndLossStatus; }
      set { _StopSurplusAndLossStatus = value; }
    }
    /// <summary>
    /// String fields start as empty rather than null, so readers get "" when the sender omitted
    /// them; an empty string equals the DefaultValue and is not written.
    /// </summary>
    private string _ModeType = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ModeType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ModeType
    {
      get { return _ModeType; }
      set { _ModeType = value; }
    }
    private string _RelationID = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RelationID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string RelationID
    {
      get { return _RelationID; }
      set { _RelationID = value; }
    }
    /// <summary>
    /// Stored as its underlying integer under the TwosComplement format, like the other enum
    /// members here.
    /// </summary>
    private IXROREL.Models.MLTriggerPriceType _TriggerPriceType = IXROREL.Models.MLTriggerPriceType.ML_TRIGGER_PRICE_NONE;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TriggerPriceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(IXROREL.Models.MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)]
    public IXROREL.Models.MLTriggerPriceType TriggerPriceType
    {
      get { return _TriggerPriceType; }
      set { _TriggerPriceType = value; }
    }
    private string _UserID = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserID
    {
      get { return _UserID; }
      set { _UserID = value; }
    }
    private string _UserAccountNo = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserAccountNo
    {
      get { return _UserAccountNo; }
      set { _UserAccountNo = value; }
    }
    private string _ExchangeNo = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExchangeNo
    {
      get { return _ExchangeNo; }
      set { _ExchangeNo = value; }
    }
    /// <summary>
    /// Defaults to ML_COMMODITY_TYPE_FUTURES, not a NONE value, so a sender that sets futures omits
    /// the tag and the receiver still reads futures from the initializer.
    /// </summary>
    private IXROREL.Models.MLCommodityType _CommodityType = IXROREL.Models.MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(IXROREL.Models.MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
    public IXROREL.Models.MLCommodityType CommodityType
    {
      get { return _CommodityType; }
      set { _CommodityType = value; }
    }
    private string _CommodityNo = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CommodityNo
    {
      get { return _CommodityNo; }
      set { _CommodityNo = value; }
    }
    private string _ContractNo = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ContractNo
    {
      get { return _ContractNo; }
      set { _ContractNo = value; }
    }
    /// <summary>
    /// Likewise defaults to ML_ORDER_TYPE_LIMIT, so a limit order is encoded by leaving tag 13 out.
    /// </summary>
    private IXROREL.Models.MLOrderType _OrderType = IXROREL.Models.MLOrderType.ML_ORDER_TYPE_LIMIT;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(IXROREL.Models.MLOrderType.ML_ORDER_TYPE_LIMIT)]
    public IXROREL.Models.MLOrderType OrderType
    {
      get { return _OrderType; }
      set { _OrderType = value; }
    }
    /// <summary>
    /// Volume 0 is skipped on write and reads back as 0, the same as a message with no tag 14.
    /// </summary>
    private int _Volume = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Volume
    {
      get { return _Volume; }
      set { _Volume = value; }
    }
    /// <summary>
    /// Price fields default to 0.0, which equals the DefaultValue and is not serialized, so a
    /// trigger price of exactly 0.0 cannot be told apart from an absent one.
    /// </summary>
    private double _StopLossTriggerPrice = default(double);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"StopLossTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double StopLossTriggerPrice
    {
      get { return _StopLossTriggerPrice; }
      set { _StopLossTriggerPrice = value; }
    }
    private double _StopSurplusTriggerPrice = default(double);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"StopSurplusTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double StopSurplusTriggerPrice
    {
      get { return _StopSurplusTriggerPrice; }
      set { _StopSurplusTriggerPrice = value; }
    }
    /// <summary>
    /// Integer point counts follow the same rule: 0 is omitted and restored from the initializer.
    /// </summary>
    private int _StopLossOverPricePoints = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"StopLossOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StopLossOverPricePoints
    {
      get { return _StopLossOverPricePoints; }
      set { _StopLossOverPricePoints = value; }
    }
    private int _LevelOverPricePoints = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"LevelOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelOverPricePoints
    {
      get { return _LevelOverPricePoints; }
      set { _LevelOverPricePoints = value; }
    }
    /// <summary>
    /// Defaults to ML_ORDER_TIMEINFORCE_GFD, so that time condition travels as an absent tag 19.
    /// </summary>
    private IXROREL.Models.MLTimeInForceType _TimeCondition = IXROREL.Models.MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"TimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(IXROREL.Models.MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
    public IXROREL.Models.MLTimeInForceType TimeCondition
    {
      get { return _TimeCondition; }
      set { _TimeCondition = value; }
    }
    /// <summary>
    /// Carried as a string, not a DateTime, so this contract applies no parsing or format check to
    /// it.
    /// </summary>
    private string _ExpireDateTime = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ExpireDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExpireDateTime
    {
      get { return _ExpireDateTime; }
      set { _ExpireDateTime = value; }
    }
    /// <summary>
    /// Last declared tag is 21; any new member needs an unused tag number to stay readable by peers
    /// built against this contract.
    /// </summary>
    private IXROREL.Models.MLTriggerControlType _TriggerControl = IXROREL.Models.MLTriggerControlType.ML_TRIGGERCONTROL_NONE;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"TriggerControl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(IXROREL.Models.MLTriggerControlType.ML_TRIGGERCONTROL_NONE)]
    public IXROREL.Models.MLTriggerControlType TriggerControl
    {
      get { return _TriggerControl; }
      set { _TriggerControl = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they are kept and
    /// written back out when the object is re-serialized; it stays null until first needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that delegates to Extensible.GetExtensionObject, which
    /// creates the store only when createIfMissing is true and otherwise may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
