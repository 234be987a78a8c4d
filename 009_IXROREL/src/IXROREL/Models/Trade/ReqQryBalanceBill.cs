/*
 * Defines the protobuf-net message for a bill query, whose only content is a request ID under tag
 * 1. An ID of 0 equals the default and is omitted, so such a request encodes to an empty message
 * apart from any extension fields kept from a received copy.
 */
namespace IXROREL.Models.Trade
{
    using System;
    
    /// <summary>
    /// 查询账单
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqQryBalanceBill")]
    public class ReqQryBalanceBill : global::ProtoBuf.IExtensible
    {
        private int _RequestID = default(int);
        /// <summary>
        /// 本次请求的ID，每个请求应当独立
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RequestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
