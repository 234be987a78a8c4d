/*
 * Carries the response to removing a condition order as a protobuf-net message with six optional
 * members under tags 1 to 6, each a plain get/set property over a private field. The same rules
 * apply as in RspQryStopSurplusAndLoss: null values, or values equal to their DefaultValue, are
 * not written, absent tags leave the field initializers in place, and unknown tags are kept in the
 * extension object.
 */
using ProtoBuf;
using System;

namespace IXROREL.Models.Trade
{
    [ProtoContract(Name = @"RspRemoveConditionOrder")]
    [Serializable]
    public class RspRemoveConditionOrder : IExtensible
    {
        /// <summary>
        /// Response header under tag 1; it is null until set or decoded, so callers should check
        /// it.
        /// </summary>
        private RspBaseInfo _BaseInfo;

        private string _UserID = "";

        /// <summary>
        /// The only string here without an initializer, so it starts null and is not written until
        /// assigned.
        /// </summary>
        private string _UserAccountNo;

        private string _ConditionOrderID = "";

        private string _ClientUniqueId = "";

        private string _ClientComment = "";

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag numbers are the wire keys; changing them breaks decoding with peers.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"ConditionOrderID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ConditionOrderID
        {
            get { return _ConditionOrderID; }
            set { _ConditionOrderID = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"ClientUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientUniqueId
        {
            get { return _ClientUniqueId; }
            set { _ClientUniqueId = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"ClientComment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientComment
        {
            get { return _ClientComment; }
            set { _ClientComment = value; }
        }

        /// <summary>
        /// Lets the library store and fetch unknown fields, creating the buffer only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
