/*
 * Request messages for the market-data front, one protobuf-net contract per operation, with
 * contract names equal to the class names. SendMessage therefore routes ModelAddMarket to
 * "/ModelAddMarket". They cover login and logout, subscribe and unsubscribe, and a trade
 * subscription that rests on earlier subscriptions. The rest are the auth code and reference-data
 * queries.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FENDEVEX.Api.Future.IxvaLor.Models.MKT
{
    /// <summary>
    /// 行情登录，应答 LoginResponse
    /// </summary>
    [ProtoContract(Name = @"ModelMarketLogin")]
    [Serializable]
    public class ModelMarketLogin : IExtensible
    {
        /// <summary>
        /// Tags 1 to 5 hold Username, Password, APPID, Signtype and RequestID, with RequestID last.
        /// </summary>
        private string _Username;
        [ProtoMember(1, IsRequired = false, Name = @"Username", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        private string _Password;
        /// <summary>
        /// An empty Password equals the [DefaultValue] and is not written, so the receiver cannot
        /// tell empty from absent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"Password", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private string _APPID;
        [ProtoMember(3, IsRequired = false, Name = @"APPID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string APPID
        {
            get { return _APPID; }
            set { _APPID = value; }
        }

        private string _Signtype;
        [ProtoMember(4, IsRequired = false, Name = @"Signtype", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Signtype
        {
            get { return _Signtype; }
            set { _Signtype = value; }
        }

        private int _RequestID;
        /// <summary>
        /// An id of 0 is left off the wire and still decodes as 0, the field's initial value.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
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
    /// 行情登出，应答 LogoutResponse
    /// </summary>
    [ProtoContract(Name = @"ModelMarketLogout")]
    [Serializable]
    public class ModelMarketLogout : IExtensible
    {
        /// <summary>
        /// Username at tag 1 and RequestID at tag 2. ModelHandicap has the same layout, so the two
        /// differ on the wire only by their Uri.
        /// </summary>
        private string _Username;
        [ProtoMember(1, IsRequired = false, Name = @"Username", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        private int _RequestID;
        [ProtoMember(2, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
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
    /// 订阅合约行情，应答 AddMarketResponse，随后推送 SendMarketRespose
    /// </summary>
    [ProtoContract(Name = @"ModelAddMarket")]
    [Serializable]
    public class ModelAddMarket : IExtensible
    {
        /// <summary>
        /// ModelAddMarket and ModelRemoveMarket have identical fields and tags, so a payload built
        /// for one decodes as the other. Only the Uri from the contract name decides between
        /// subscribe and unsubscribe.
        /// </summary>
        private string _Username;
        [ProtoMember(1, IsRequired = false, Name = @"Username", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        private string _ExchangeID;
        /// <summary>
        /// These names differ from ExchangeNo and ContractNo in the query messages. So
        /// MLFieldConverter.Map between ReqQryContract and this class copies only CommodityNo and
        /// RequestID.
        /// </summary>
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

        private int _RequestID;
        [ProtoMember(5, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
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
    /// 退订合约行情，应答 RemoveMarketResponse
    /// </summary>
    [ProtoContract(Name = @"ModelRemoveMarket")]
    [Serializable]
    public class ModelRemoveMarket : IExtensible
    {
        /// <summary>
        /// A field-for-field copy of ModelAddMarket.
        /// MLFieldConverter.To&lt;ModelRemoveMarket&gt;(add) copies all five members, because names
        /// and types agree.
        /// </summary>
        private string _Username;
        [ProtoMember(1, IsRequired = false, Name = @"Username", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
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

        private int _RequestID;
        [ProtoMember(5, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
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
    /// 订阅已订阅合约的逐笔成交，推送 HandicapResponse
    /// </summary>
    [ProtoContract(Name = @"ModelHandicap")]
    [Serializable]
    public class ModelHandicap : IExtensible
    {
        /// <summary>
        /// No contract is named here. What it covers follows from ModelAddMarket requests made
        /// before it for this Username, so it reports nothing without them.
        /// </summary>
        private string _Username;
        [ProtoMember(1, IsRequired = false, Name = @"Username", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        private int _RequestID;
        [ProtoMember(2, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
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
    /// 请求行情授权码，应答 RspMarketAuthCode
    /// </summary>
    [ProtoContract(Name = @"ModelReqAuthCode")]
    [Serializable]
    public class ModelReqAuthCode : IExtensible
    {
        /// <summary>
        /// Same tags as the trading ReqAuthCode: RequestID at 1 and a user string at 2. The member
        /// is Username here but UserID there, so Map between the two copies only RequestID.
        /// </summary>
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _Username;
        [ProtoMember(2, IsRequired = false, Name = @"Username", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 查询交易所，应答 RspMarketExchange
    /// </summary>
    [ProtoContract(Name = @"ModelReqQryExchange")]
    [Serializable]
    public class ModelReqQryExchange : IExtensible
    {
        /// <summary>
        /// Same names and tags as the trading ReqQryExchange. Map copies both members, and only the
        /// contract name keeps the Uri apart.
        /// </summary>
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _ExchangeNo;
        [ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 查询品种，应答 RspMarketCommodity
    /// </summary>
    [ProtoContract(Name = @"ModelReqQryCommod")]
    [Serializable]
    public class ModelReqQryCommod : IExtensible
    {
        /// <summary>
        /// The contract name is "ModelReqQryCommod", so the Uri is "/ModelReqQryCommod" and not the
        /// full word. Fields match ReqQryCommodity.
        /// </summary>
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _ExchangeNo;
        [ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        private string _CommodityNo;
        [ProtoMember(3, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 查询合约，应答 RspMarketContract
    /// </summary>
    [ProtoContract(Name = @"ModelReqQryInstrument")]
    [Serializable]
    public class ModelReqQryInstrument : IExtensible
    {
        /// <summary>
        /// Same four members and tags as the trading ReqQryContract, so Map copies all of them.
        /// </summary>
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _ExchangeNo;
        [ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        private string _CommodityNo;
        [ProtoMember(3, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        private string _ContractNo;
        /// <summary>
        /// An empty ContractNo is not written, and the bytes then equal those of a
        /// ModelReqQryCommod with the same values.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"ContractNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps unknown tags so they survive a read-write round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
