/*
 * Protobuf-net message asking to remove the entry named by StopSurplusAndLossID. Its six tags
 * mirror ReqRemoveConditionOrder, with tag 3 carrying this ID instead, and unknown fields again
 * round-trip through the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
  [ProtoContract(Name = @"ReqRemoveStopSurplusAndLoss"), Serializable]
  public class ReqRemoveStopSurplusAndLoss : IExtensible
  {
    /// <summary>
    /// A string equal to "" matches its DefaultValue and is left out when writing. Tag numbers must
    /// stay fixed for peers to decode the message.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string UserID { get; set; }

    [ProtoMember(2, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string UserAccountNo { get; set; }

    [ProtoMember(3, IsRequired = false, Name = @"StopSurplusAndLossID", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string StopSurplusAndLossID { get; set; }

    /// <summary>
    /// A RequestID of 0 equals default(int) and is not sent. Under TwosComplement, negative values
    /// encode as ten-byte varints.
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
    /// Holds wire fields this class has no property for. GetExtensionObject creates it on demand
    /// only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
