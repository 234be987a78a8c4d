/*
 * Request messages for the trading account queries and the bill confirmation, each its own
 * protobuf-net contract whose name becomes the Uri when sent with SendMessage. Four of them share
 * one layout: UserID at tag 1, UserAccountNo at tag 2 and RequestID at tag 3. ReqQryCurrency
 * carries only RequestID. ReqBalanceBillConfirm puts RequestID at tag 1 and the bill number at tag
 * 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXROREL.Models;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 查询当前用户的委托，应答 RspOrder
    /// </summary>
    [ProtoContract(Name = @"ReqQryOrder")]
    [Serializable]
    public class ReqQryOrder : IExtensible
    {
        /// <summary>
        /// Renaming a property leaves the wire alone, because the tag identifies the field. It
        /// would, however, stop MLFieldConverter from matching the property by name.
        /// </summary>
        private string _UserID;
        /// <summary>
        /// protobuf-net leaves out null strings and any value equal to the [DefaultValue]. So an
        /// empty UserID and a null UserID are both sent as nothing, and both arrive as null, the
        /// backing field's initial value.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _UserAccountNo;
        [ProtoMember(2, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        private int _RequestID;
        /// <summary>
        /// TwosComplement is the plain varint encoding: small non-negative ids take one or two
        /// bytes, and a negative id takes ten. An id of 0 equals the default, so it is not written,
        /// and it decodes as 0 anyway.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        /// <summary>
        /// Created only when GetExtensionObject is called with createIfMissing true. It keeps
        /// unknown tags for a later write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 查询持仓统计，应答 RspPositionStatis
    /// </summary>
    [ProtoContract(Name = @"ReqQryPositionStatis")]
    [Serializable]
    public class ReqQryPositionStatis : IExtensible
    {
        /// <summary>
        /// Same tags and names as ReqQryOrder, so the payloads are byte-for-byte alike; only the
        /// Uri "/ReqQryPositionStatis" tells them apart.
        /// </summary>
        private string _UserID;
        [ProtoMember(1, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _UserAccountNo;
        [ProtoMember(2, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        private int _RequestID;
        [ProtoMember(3, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 查询资金账户（每币种一行），应答 RspCurrencyAccount
    /// </summary>
    [ProtoContract(Name = @"ReqQryCurrencyAccount")]
    [Serializable]
    public class ReqQryCurrencyAccount : IExtensible
    {
        /// <summary>
        /// Again the shared three-field layout.
        /// MLFieldConverter.To&lt;ReqQryCurrencyAccount&gt;(orderRequest) copies all three members,
        /// because names and types agree.
        /// </summary>
        private string _UserID;
        [ProtoMember(1, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _UserAccountNo;
        [ProtoMember(2, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        private int _RequestID;
        [ProtoMember(3, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 查询条件单，应答 RspQryConditionOrder
    /// </summary>
    [ProtoContract(Name = @"ReqQryConditionOrder")]
    [Serializable]
    public class ReqQryConditionOrder : IExtensible
    {
        /// <summary>
        /// The fourth class with the shared layout, routed as "/ReqQryConditionOrder".
        /// </summary>
        private string _UserID;
        [ProtoMember(1, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _UserAccountNo;
        [ProtoMember(2, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        private int _RequestID;
        [ProtoMember(3, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 查询币种，应答 RspCurrency
    /// </summary>
    [ProtoContract(Name = @"ReqQryCurrency")]
    [Serializable]
    public class ReqQryCurrency : IExtensible
    {
        /// <summary>
        /// RequestID is the only field, so a request with RequestID 0 encodes to an empty payload.
        /// </summary>
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 确认结算单，应答 RspBalanceBillConfirm
    /// </summary>
    [ProtoContract(Name = @"ReqBalanceBillConfirm")]
    [Serializable]
    public class ReqBalanceBillConfirm : IExtensible
    {
        private int _RequestID;
        /// <summary>
        /// RequestID sits at tag 1 here, not at tag 3 as in the query classes above, so a byte
        /// payload of one cannot be read as the other.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _BalanceBillNo;
        /// <summary>
        /// Like the other strings, an empty or null BalanceBillNo is not written.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"BalanceBillNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string BalanceBillNo
        {
            get { return _BalanceBillNo; }
            set { _BalanceBillNo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
