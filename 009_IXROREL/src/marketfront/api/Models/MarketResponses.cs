/*
 * Defines the protobuf-net message contracts a market front end returns for login, logout,
 * subscribing and unsubscribing an instrument, plus one message that carries a list of handicap
 * entries for one instrument. The four replies put an RspBaseInfo at tag 1 and their own fields
 * after it, while HandicapConllectResponse starts its instrument fields at tag 1. Each class keeps
 * an extension object, so fields it does not declare survive a read followed by a rewrite.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXROREL.Models;

namespace marketfront.api.Models
{
    /// <summary>
    /// 行情登录应答
    /// </summary>
    [ProtoContract(Name = @"LoginResponse")]
    [Serializable]
    public class LoginResponse : IExtensible
    {
        /// <summary>
        /// Tag 1 in each reply: a null BaseInfo is simply not written, and reading a message
        /// without tag 1 leaves this field null.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        /// <summary>
        /// Peers match fields by the number in ProtoMember, not by the property name, so changing
        /// or reusing a tag breaks messages already exchanged, while renaming the property does
        /// not.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        private string _UserID;
        /// <summary>
        /// DefaultValue("") means an empty UserID is left out when writing; since the backing field
        /// has no initializer, reading a message that lacks tag 2 gives null, so empty and null
        /// both come back as null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// Dates and times travel here as plain strings; nothing in this class parses or checks
        /// their format.
        /// </summary>
        private string _TradingDay;
        [ProtoMember(3, IsRequired = false, Name = @"TradingDay", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TradingDay
        {
            get { return _TradingDay; }
            set { _TradingDay = value; }
        }

        private string _LoginTime;
        [ProtoMember(4, IsRequired = false, Name = @"LoginTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string LoginTime
        {
            get { return _LoginTime; }
            set { _LoginTime = value; }
        }

        private string _ServerTime;
        [ProtoMember(5, IsRequired = false, Name = @"ServerTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ServerTime
        {
            get { return _ServerTime; }
            set { _ServerTime = value; }
        }

        /// <summary>
        /// Holds fields read from the wire that this class has no member for, so they are written
        /// back when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit implementation called by protobuf-net; Extensible.GetExtensionObject creates
        /// the store lazily, and only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 行情登出应答
    /// </summary>
    [ProtoContract(Name = @"LogoutResponse")]
    [Serializable]
    public class LogoutResponse : IExtensible
    {
        /// <summary>
        /// Only the base reply and the user, at tags 1 and 2.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        private string _UserID;
        [ProtoMember(2, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 订阅行情应答
    /// </summary>
    [ProtoContract(Name = @"AddMarketResponse")]
    [Serializable]
    public class AddMarketResponse : IExtensible
    {
        /// <summary>
        /// BaseInfo at tag 1, then the exchange, commodity and instrument that identify the
        /// subscription at tags 2 to 4.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        private string _ExchangeID;
        [ProtoMember(2, IsRequired = false, Name = @"ExchangeID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeID
        {
            get { return _ExchangeID; }
            set { _ExchangeID = value; }
        }

        private string _CommodityNo;
        [ProtoMember(3, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        private string _InstrumentID;
        [ProtoMember(4, IsRequired = false, Name = @"InstrumentID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentID
        {
            get { return _InstrumentID; }
            set { _InstrumentID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 退订行情应答
    /// </summary>
    [ProtoContract(Name = @"RemoveMarketResponse")]
    [Serializable]
    public class RemoveMarketResponse : IExtensible
    {
        /// <summary>
        /// Same tag layout as AddMarketResponse, so the bytes of the two messages cannot be told
        /// apart; a reader has to know which of the two it expects.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        private string _ExchangeID;
        [ProtoMember(2, IsRequired = false, Name = @"ExchangeID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeID
        {
            get { return _ExchangeID; }
            set { _ExchangeID = value; }
        }

        private string _CommodityNo;
        [ProtoMember(3, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        private string _InstrumentID;
        [ProtoMember(4, IsRequired = false, Name = @"InstrumentID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentID
        {
            get { return _InstrumentID; }
            set { _InstrumentID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 一个合约的逐笔成交集合
    /// </summary>
    [ProtoContract(Name = @"HandicapConllectResponse")]
    [Serializable]
    public class HandicapConllectResponse : IExtensible
    {
        /// <summary>
        /// This message has no BaseInfo, so tag 1 here is the exchange rather than a base reply.
        /// </summary>
        private string _ExchangeID;
        [ProtoMember(1, IsRequired = false, Name = @"ExchangeID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeID
        {
            get { return _ExchangeID; }
            set { _ExchangeID = value; }
        }

        private string _CommodityNo;
        [ProtoMember(2, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        private string _InstrumentID;
        [ProtoMember(3, IsRequired = false, Name = @"InstrumentID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentID
        {
            get { return _InstrumentID; }
            set { _InstrumentID = value; }
        }

        /// <summary>
        /// Get-only and created with the object: protobuf-net adds each deserialized
        /// HandicapResponse to this existing list, and callers fill it with Add rather than by
        /// assigning a new list.
        /// </summary>
        private readonly List<HandicapResponse> _HandicapList = new List<HandicapResponse>();
        /// <summary>
        /// Repeated field at tag 4 with no DefaultValue; an empty list writes nothing and reads
        /// back as an empty list, not null.
        /// </summary>
        [ProtoMember(4, Name = @"HandicapList", DataFormat = DataFormat.Default)]
        public List<HandicapResponse> HandicapList
        {
            get { return _HandicapList; }
        }

        /// <summary>
        /// TransmitTime takes tag 5 after the list; protobuf-net writes fields in tag order, so a
        /// new member needs an unused tag rather than a renumbering.
        /// </summary>
        private string _TransmitTime;
        [ProtoMember(5, IsRequired = false, Name = @"TransmitTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TransmitTime
        {
            get { return _TransmitTime; }
            set { _TransmitTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
