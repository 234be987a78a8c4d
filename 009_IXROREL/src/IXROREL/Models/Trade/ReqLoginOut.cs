/*
 * Defines the protobuf-net message for a logout request. It carries only a request ID under wire
 * tag 5. An ID of 0 equals the DefaultValue and is not written, and unknown incoming fields are
 * held in the extension object so they are written back out.
 */
namespace IXROREL.Models.Trade
{
    using System;
    using ProtoBuf;
    
    /// <summary>
    /// 退出交易
    /// </summary>
    [Serializable, ProtoContract(Name=@"ReqLoginOut")]
    public class ReqLoginOut : ProtoBuf.IExtensible
    {
        private int _RequestID = default(int);
        /// <summary>
        /// 本次请求的ID，每个请求应当独立
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"RequestID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
