/*
 * Defines a protobuf-net response message whose only known member is the BaseInfo header at tag 1,
 * plus storage for unknown tags.
 */
namespace IXROREL.Models.Trade;
using System;
using System.ComponentModel;
using ProtoBuf;


[Serializable]
[ProtoContract(Name="RspBalanceBillConfirm")]
public class RspBalanceBillConfirm : IExtensible
{
    /// <summary>
    /// A null header writes no bytes. A message with the header unset therefore serializes to an
    /// empty payload, apart from any preserved unknown fields.
    /// </summary>
    private RspBaseInfo _BaseInfo;

    private IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoMember(1, IsRequired=false, Name="BaseInfo", DataFormat=DataFormat.Default)]
    public RspBaseInfo BaseInfo
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._BaseInfo;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._BaseInfo = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
