/*
 * Carries one trade record as a protobuf-net message. Each property maps to a fixed field tag from
 * 1 to 31 and is backed by a private field with a plain get/set, so the class only holds data and
 * does no checking or computing. Strings start empty, numbers at zero and enums at a named member,
 * and those same values appear in the DefaultValue attributes. A field still at its default is
 * therefore left out when written, and reads back as that default when absent. Field data with
 * tags the class does not declare is kept through the IExtensible hook at the end, so it survives
 * a read and rewrite.
 */
namespace IXROREL.Models.Trade
{

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RspTrade")]
public partial class RspTrade : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Tag 1 holds the nested response header that every response message in this namespace puts at
  /// tag 1. The DefaultValue of default(RspBaseInfo) means that while the member is at that default
  /// it is not written.
  /// </summary>
  private RspBaseInfo _BaseInfo;
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(RspBaseInfo))]
  public RspBaseInfo BaseInfo
  {
    get => _BaseInfo;
    set => _BaseInfo = value;
  }

  /// <summary>
  /// Tag numbers, not property names, identify fields on the wire. Renaming a property keeps
  /// compatibility, but changing or reusing a tag breaks it with peers that use the old numbering.
  /// </summary>
  private string _LocalMatchNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"LocalMatchNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string LocalMatchNo
  {
    get => _LocalMatchNo;
    set => _LocalMatchNo = value;
  }

  /// <summary>
  /// Each initializer must equal its DefaultValue. The writer skips values equal to the attribute,
  /// while the reader leaves an absent field at the initializer, so a mismatch would change the
  /// value on a round trip.
  /// </summary>
  private string _LocalOrderNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"LocalOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string LocalOrderNo
  {
    get => _LocalOrderNo;
    set => _LocalOrderNo = value;
  }

  private string _ContractNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ContractNo
  {
    get => _ContractNo;
    set => _ContractNo = value;
  }

  private string _ContractName = "";
  [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ContractName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ContractName
  {
    get => _ContractName;
    set => _ContractName = value;
  }

  /// <summary>
  /// Enum fields are written as varints of their underlying value. ML_PositionEffect_NONE is both
  /// the initial value and the DefaultValue, so an untouched position effect is never sent.
  /// </summary>
  private MLPositionEffectType _PositionEffect = MLPositionEffectType.ML_PositionEffect_NONE;
  [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"PositionEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(MLPositionEffectType.ML_PositionEffect_NONE)]
  public MLPositionEffectType PositionEffect
  {
    get => _PositionEffect;
    set => _PositionEffect = value;
  }

  /// <summary>
  /// Direction follows the same pattern: ML_SIDE_NONE is omitted on the wire and restored when the
  /// field is missing. A reader cannot tell an absent side from an explicit NONE.
  /// </summary>
  private MLSideType _Direction = MLSideType.ML_SIDE_NONE;
  [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"Direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_NONE)]
  public MLSideType Direction
  {
    get => _Direction;
    set => _Direction = value;
  }

  /// <summary>
  /// The hedge flag is free text; nothing here limits it to particular values.
  /// </summary>
  private string _HedgeFlag = "";
  [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"HedgeFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string HedgeFlag
  {
    get => _HedgeFlag;
    set => _HedgeFlag = value;
  }

  private string _ServiceMatchNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"ServiceMatchNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ServiceMatchNo
  {
    get => _ServiceMatchNo;
    set => _ServiceMatchNo = value;
  }

  /// <summary>
  /// A price of exactly 0.0 matches the default and is left out when written. The reader's field
  /// already starts at 0.0, so the value still round-trips unchanged.
  /// </summary>
  private double _Price = default;
  [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double Price
  {
    get => _Price;
    set => _Price = value;
  }

  /// <summary>
  /// Volume is sent as a plain varint rather than zigzag. A negative count such as -1 takes ten
  /// bytes, while 1 takes one.
  /// </summary>
  private int _Volume = default;
  [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int Volume
  {
    get => _Volume;
    set => _Volume = value;
  }

  /// <summary>
  /// Commission, like CloseProfit and OpenPrice, is stored as received; the class does not derive
  /// it from Price or Volume.
  /// </summary>
  private double _Commission = default;
  [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"Commission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double Commission
  {
    get => _Commission;
    set => _Commission = value;
  }

  private string _CurrencyNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"CurrencyNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string CurrencyNo
  {
    get => _CurrencyNo;
    set => _CurrencyNo = value;
  }

  /// <summary>
  /// Trade and service times travel as strings, so their format is whatever the sender puts in.
  /// Nothing here parses or validates them.
  /// </summary>
  private string _TradeDateTime = "";
  [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"TradeDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string TradeDateTime
  {
    get => _TradeDateTime;
    set => _TradeDateTime = value;
  }

  private string _UserId = "";
  [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string UserId
  {
    get => _UserId;
    set => _UserId = value;
  }

  private string _UserName = "";
  [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string UserName
  {
    get => _UserName;
    set => _UserName = value;
  }

  private string _UserAccountNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string UserAccountNo
  {
    get => _UserAccountNo;
    set => _UserAccountNo = value;
  }

  private string _CommodityNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string CommodityNo
  {
    get => _CommodityNo;
    set => _CommodityNo = value;
  }

  private string _CommodityName = "";
  [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"CommodityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string CommodityName
  {
    get => _CommodityName;
    set => _CommodityName = value;
  }

  /// <summary>
  /// Unlike the other enums, the default here is the futures member rather than a NONE member. A
  /// futures trade therefore omits this field, and a reader that finds it missing treats the trade
  /// as futures.
  /// </summary>
  private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
  [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
  public MLCommodityType CommodityType
  {
    get => _CommodityType;
    set => _CommodityType = value;
  }

  private string _ExchangeNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ExchangeNo
  {
    get => _ExchangeNo;
    set => _ExchangeNo = value;
  }

  private string _ExchangeName = "";
  [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"ExchangeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ExchangeName
  {
    get => _ExchangeName;
    set => _ExchangeName = value;
  }

  private string _TopAccountNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"TopAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string TopAccountNo
  {
    get => _TopAccountNo;
    set => _TopAccountNo = value;
  }

  private string _TopAccountName = "";
  [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"TopAccountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string TopAccountName
  {
    get => _TopAccountName;
    set => _TopAccountName = value;
  }

  private string _TradeChannel = "";
  [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"TradeChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string TradeChannel
  {
    get => _TradeChannel;
    set => _TradeChannel = value;
  }

  private string _AgentId = "";
  [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"AgentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string AgentId
  {
    get => _AgentId;
    set => _AgentId = value;
  }

  private string _AgentName = "";
  [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name=@"AgentName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string AgentName
  {
    get => _AgentName;
    set => _AgentName = value;
  }

  private string _ServiceTradeTime = "";
  [global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name=@"ServiceTradeTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ServiceTradeTime
  {
    get => _ServiceTradeTime;
    set => _ServiceTradeTime = value;
  }

  /// <summary>
  /// These three figures start at zero like the other numbers. A zero CloseVolume and an omitted
  /// one read back identically.
  /// </summary>
  private double _CloseProfit = default;
  [global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name=@"CloseProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double CloseProfit
  {
    get => _CloseProfit;
    set => _CloseProfit = value;
  }

  private double _OpenPrice = default;
  [global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name=@"OpenPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double OpenPrice
  {
    get => _OpenPrice;
    set => _OpenPrice = value;
  }

  private int _CloseVolume = default;
  [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name=@"CloseVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int CloseVolume
  {
    get => _CloseVolume;
    set => _CloseVolume = value;
  }

  /// <summary>
  /// Holds field data with tags this class does not declare, so it is written back out on
  /// re-serialization instead of dropped. It stays null until the extension store is first
  /// requested with creation allowed.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Explicit IExtensible member used by protobuf-net. With createIfMissing false it may return
  /// null; with true the helper creates the store and assigns it to the field through the ref
  /// argument.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

}
