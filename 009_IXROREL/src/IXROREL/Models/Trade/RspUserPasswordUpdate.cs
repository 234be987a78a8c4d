/*
 * Carries an old and a new password string with the response header as a protobuf-net message. The
 * class stores them exactly as set and does no comparison or checking.
 */
namespace IXROREL.Models.Trade
{

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RspUserPasswordUpdate")]
public partial class RspUserPasswordUpdate : global::ProtoBuf.IExtensible
{
  private RspBaseInfo _BaseInfo;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(RspBaseInfo))]
  public RspBaseInfo BaseInfo
  {
    get => _BaseInfo;
    set => _BaseInfo = value;
  }

  /// <summary>
  /// Both passwords default to empty, so an empty string is not written. A missing field reads back
  /// as empty, which is indistinguishable from one set to empty.
  /// </summary>
  private string _OldPassword = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OldPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string OldPassword
  {
    get => _OldPassword;
    set => _OldPassword = value;
  }

  private string _NewPassword = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NewPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string NewPassword
  {
    get => _NewPassword;
    set => _NewPassword = value;
  }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

}
