/*
 * Defines a protobuf-net request message that carries a request number and a user identifier. Both
 * members are optional, so a message with RequestID 0 and a null UserID serializes to zero bytes.
 */
namespace IXROREL.Models.Trade;
using System;
using System.ComponentModel;
using ProtoBuf;


[Serializable]
[ProtoContract(Name="ReqQryLanguage")]
public class ReqQryLanguage : IExtensible
{
    /// <summary>
    /// Backing field for tag 1, written as a varint. For example, RequestID 7 goes on the wire as
    /// key byte 0x08 followed by 0x07, two bytes in all.
    /// </summary>
    private int _RequestID;

    private string _UserID;

    private IExtension extensionObject;

    [ProtoMember(1, IsRequired=false, Name="RequestID", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int RequestID
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._RequestID;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._RequestID = value;
        }
    }

    [DefaultValue("")]
    [ProtoMember(2, IsRequired=false, Name="UserID", DataFormat=DataFormat.Default)]
    public string UserID
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._UserID;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._UserID = value;
        }
    }

    /// <summary>
    /// Gives protobuf-net lazily created storage for fields that this contract does not know, so
    /// they survive a read followed by a rewrite.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
