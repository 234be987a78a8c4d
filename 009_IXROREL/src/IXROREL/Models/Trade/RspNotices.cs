/*
 * Defines a protobuf-net message that carries one notice: its id, title, content, source, creation
 * time, read flag, codes, level and a nested base-info message. Each property is bound to a fixed
 * tag number from 1 to 10. Tags the class does not declare are kept in an extension object, so
 * they are written back when the message is re-serialized.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace IXROREL.Models.Trade
{
  [Serializable]
  [ProtoContract(Name = "RspNotices")]
  public class RspNotices : IExtensible
  {
    /// <summary>
    /// Holds the unknown-field data. It stays null until Extensible.GetExtensionObject creates it.
    /// </summary>
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name = "Id", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Id { get; set; }

    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name = "Title", DataFormat = DataFormat.Default)]
    public string Title { get; set; }

    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name = "Content", DataFormat = DataFormat.Default)]
    public string Content { get; set; }

    /// <summary>
    /// ZigZag keeps small negative values short on the wire. A plain varint int takes ten bytes
    /// when it is negative.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = "Source", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int Source { get; set; }

    [ProtoMember(5, IsRequired = false, Name = "CreateTime", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string CreateTime { get; set; }

    [ProtoMember(6, IsRequired = false, Name = "IsRead", DataFormat = DataFormat.Default)]
    [DefaultValue(false)]
    public bool IsRead { get; set; }

    [DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name = "InsCode", DataFormat = DataFormat.Default)]
    public string InsCode { get; set; }

    [ProtoMember(8, IsRequired = false, Name = "UserCode", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string UserCode { get; set; }

    /// <summary>
    /// This nested message is written only when it is non-null.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(9, IsRequired = false, Name = "BaseInfo", DataFormat = DataFormat.Default)]
    public RspBaseInfo BaseInfo { get; set; }

    [ProtoMember(10, IsRequired = false, Name = "NoticeLevel", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int NoticeLevel { get; set; }

    /// <summary>
    /// This explicit interface member is called by protobuf-net. It passes createIfMissing as true
    /// when it has unknown fields to store.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
