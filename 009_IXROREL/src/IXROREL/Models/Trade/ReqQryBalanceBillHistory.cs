/*
 * Defines the protobuf-net message for a bill query on a given trade date. It carries a request ID
 * under tag 1 and the date text under tag 2, and unknown incoming fields are kept in the extension
 * object.
 */
using System;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 查询账单
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReqQryBalanceBillHistory")]
    public class ReqQryBalanceBillHistory : global::ProtoBuf.IExtensible
    {
        private int _RequestID = default(int);
        /// <summary>
        /// 本次请求的ID，每个请求应当独立
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }
        /// <summary>
        /// Expected as year, month and day in eight characters. The class stores any string
        /// unchecked, and an empty value is omitted from the message, so the receiver sees no date
        /// at all.
        /// </summary>
        private string _TradeDateTime = "";
        /// <summary>
        /// YYYYMMdd格式化的文本
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TradeDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TradeDateTime
        {
            get { return _TradeDateTime; }
            set { _TradeDateTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
