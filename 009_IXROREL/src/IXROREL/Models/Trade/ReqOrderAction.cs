/*
 * Describes the protobuf-net message for acting on an existing order, identified by the
 * LocalOrderNo an order query returned. It carries the action kind, a new price or a volume
 * change, and client tracking strings. Each member is optional on the wire, and a value equal to
 * its DefaultValue attribute is left out when serialising. An absent field reads back as the field
 * initializer, so each initializer and DefaultValue pair must stay equal. Fields with tags this
 * class does not declare survive in the extension object.
 */
namespace IXROREL.Models.Trade
{
    using System;
    using ProtoBuf;

    /// <summary>
    /// 委托操作
    /// </summary>
    [Serializable, ProtoContract(Name=@"ReqOrderAction")]
    public class ReqOrderAction : ProtoBuf.IExtensible
    {
        private string _LocalOrderNo = "";
        /// <summary>
        /// Because the start value is ML_ORDER_MODIFY, a modify request sends no ActionFlag field
        /// at all, and the receiver has to treat a missing tag 2 as modify.
        /// </summary>
        private MLOrderActType _ActionFlag = MLOrderActType.ML_ORDER_MODIFY;
        private double _LimitPrice = default(double);
        private int _VolumeChange = default(int);
        private string _UserID = "";
        private int _RequestID = default(int);
        private string _ClientOrderNo = "";
        private string _ClientUniqueId = "";
        private string _ClientComment = "";


        /// <summary>
        /// getorder返回的LocalOrderNo
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"LocalOrderNo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string LocalOrderNo
        {
            get { return _LocalOrderNo; }
            set { _LocalOrderNo = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"ActionFlag", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(MLOrderActType.ML_ORDER_MODIFY)]
        public MLOrderActType ActionFlag
        {
            get { return _ActionFlag; }
            set { _ActionFlag = value; }
        }

        /// <summary>
        /// 改单价时用的新委托价
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"LimitPrice", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double LimitPrice
        {
            // A price of 0.0 equals the default, so it is omitted on the wire exactly like an
            // unset price.
            get { return _LimitPrice; }
            set { _LimitPrice = value; }
        }

        /// <summary>
        /// 改单量时用的量变化
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"VolumeChange", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int VolumeChange
        {
            // A change of zero is indistinguishable from one never sent; under TwosComplement a
            // negative int is written as a plain varint and takes ten bytes.
            get { return _VolumeChange; }
            set { _VolumeChange = value; }
        }

        /// <summary>
        /// 申请用户登录号
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"UserID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        /// <summary>
        /// 本次请求的ID，每个请求应当独立
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name=@"RequestID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        /// <summary>
        /// Tags 7 to 9 carry client-chosen strings that this class passes through unchanged; empty
        /// strings are not sent.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name=@"ClientOrderNo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ClientOrderNo
        {
            get { return _ClientOrderNo; }
            set { _ClientOrderNo = value; }
        }

        [ProtoMember(8, IsRequired = false, Name=@"ClientUniqueId", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ClientUniqueId
        {
            get { return _ClientUniqueId; }
            set { _ClientUniqueId = value; }
        }

        [ProtoMember(9, IsRequired = false, Name=@"ClientComment", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ClientComment
        {
            get { return _ClientComment; }
            set { _ClientComment = value; }
        }
        /// <summary>
        /// Created on first need by Extensible.GetExtensionObject when createIfMissing is true; it
        /// holds fields whose tags this class does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
