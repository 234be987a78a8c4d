/*
 * Carries margin and fee figures for one exchange, commodity type and commodity as a protobuf-net
 * message. The response header sits at tag 1, and the properties use plain get/set. Numbers
 * default to zero and strings to empty, and values equal to those defaults are left out when
 * written.
 */
namespace IXROREL.Models.Trade
{

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RspUserCommodityMarginAndFee")]
public partial class RspUserCommodityMarginAndFee : global::ProtoBuf.IExtensible
{
  private RspBaseInfo _BaseInfo;
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(RspBaseInfo))]
  public RspBaseInfo BaseInfo
  {
    get => _BaseInfo;
    set => _BaseInfo = value;
  }

  private string _ExchangeNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ExchangeNo
  {
    get => _ExchangeNo;
    set => _ExchangeNo = value;
  }

  /// <summary>
  /// The futures member is the default here as in RspTrade, so a futures entry sends no tag 3, and
  /// a missing tag 3 reads back as futures.
  /// </summary>
  private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
  [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
  public MLCommodityType CommodityType
  {
    get => _CommodityType;
    set => _CommodityType = value;
  }

  private string _CommodityNo = "";
  [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string CommodityNo
  {
    get => _CommodityNo;
    set => _CommodityNo = value;
  }

  /// <summary>
  /// Both figures are stored as received. Nothing here says whether they are amounts or rates, or
  /// computes one from the other.
  /// </summary>
  private double _UserBasicMargin = default;
  [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"UserBasicMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double UserBasicMargin
  {
    get => _UserBasicMargin;
    set => _UserBasicMargin = value;
  }

  /// <summary>
  /// A fee of exactly zero matches the default and is omitted, so a reader cannot tell an explicit
  /// zero from an absent field.
  /// </summary>
  private double _PerFee = default;
  [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"PerFee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double PerFee
  {
    get => _PerFee;
    set => _PerFee = value;
  }

  /// <summary>
  /// Unknown tags are kept here so they survive a read and rewrite, as in the other messages.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

}
