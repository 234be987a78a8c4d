/*
 * Wraps a response header and a list of trade records into one protobuf-net message, using the
 * same RspTrade type for every element.
 */
namespace IXROREL.Models.Trade
{

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RspTradeHistory")]
public partial class RspTradeHistory : global::ProtoBuf.IExtensible
{
  private RspBaseInfo _BaseInfo;
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(RspBaseInfo))]
  public RspBaseInfo BaseInfo
  {
    get => _BaseInfo;
    set => _BaseInfo = value;
  }

  /// <summary>
  /// The list is created once and exposed without a setter, so protobuf-net appends decoded tag-2
  /// elements to it. An empty list writes nothing.
  /// </summary>
  private readonly global::System.Collections.Generic.List<RspTrade> _Trades = new global::System.Collections.Generic.List<RspTrade>();
  [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"Trades", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RspTrade> Trades => _Trades;

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

}
