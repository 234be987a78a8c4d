/*
 * Protobuf-net message asking to remove one condition order, identified by user, account and
 * ConditionOrderID. Wire fields this class does not know are kept in the extension object, so
 * reading and then writing a message keeps them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
  [ProtoContract(Name = @"ReqRemoveConditionOrder"), Serializable]
  public class ReqRemoveConditionOrder : IExtensible
  {

    /// <summary>
    /// Peers match fields by tag number, not by name, so renumbering breaks compatibility. A value
    /// equal to its DefaultValue is not written.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string UserID { get; set; }


    [ProtoMember(2, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string UserAccountNo { get; set; }

    [ProtoMember(3, IsRequired = false, Name = @"ConditionOrderID", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string ConditionOrderID { get; set; }

    /// <summary>
    /// TwosComplement writes a plain varint, so a negative RequestID takes ten bytes.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int RequestID { get; set; }

    [ProtoMember(5, IsRequired = false, Name = @"ClientUniqueId", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string ClientUniqueId { get; set; }

    [ProtoMember(6, IsRequired = false, Name = @"ClientComment", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string ClientComment { get; set; }
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
