/*
 * Protobuf-net message classes: RtnTrade carries one pushed trade fill, while RspInsInfo and
 * RspLanguage carry institution and language responses, and each embeds an RspBaseInfo header.
 * Every property is mapped by its ProtoMember tag, and that tag, not the name or declaration
 * order, identifies the field on the wire, so renumbering breaks compatibility with the peer. Each
 * class implements IExtensible through an extensionObject that protobuf-net fills with tags the
 * class does not declare, so such fields are kept when a message is read and written again.
 */
using System;
using ProtoBuf;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 推送的成交信息
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"RtnTrade")]
    public class RtnTrade : IExtensible
    {
        private RspBaseInfo _BaseInfo;
        private string _LocalMatchNo;
        private string _LocalOrderNo;
        private string _ContractNo;
        private string _ContractName;
        private MLPositionEffectType _PositionEffect;
        private MLSideType _Direction;
        private string _HedgeFlag;
        private string _ServiceMatchNo;
        private double _Price;
        private int _Volume;
        private double _Commission;
        private string _CurrencyNo;
        private string _TradeDateTime;
        private string _UserId;
        private string _UserName;
        private string _UserAccountNo;
        private string _CommodityNo;
        private string _CommodityName;
        private MLCommodityType _CommodityType;
        private string _ExchangeNo;
        private string _ExchangeName;
        private string _TopAccountNo;
        private string _TopAccountName;
        private string _TradeChannel;
        private string _AgentId;
        private string _AgentName;
        private string _ServiceTradeTime;
        private double _CloseProfit;

        /// <summary>
        /// Tag 1 holds the shared response header as a nested message; a null BaseInfo matches
        /// DefaultValue(null) and is left out of the output, and a reader that gets no tag 1 keeps
        /// BaseInfo null.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public RspBaseInfo BaseInfo { get; set; }

        /// <summary>
        /// For every string member, DefaultValue("") lets protobuf-net omit an empty string when
        /// writing, but a missing tag on reading leaves the auto-property at null rather than "",
        /// so readers should treat null and empty alike.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"LocalMatchNo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string LocalMatchNo { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"LocalOrderNo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string LocalOrderNo { get; set; }

        [ProtoMember(4, IsRequired = false, Name = @"ContractNo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ContractNo { get; set; }

        [ProtoMember(5, IsRequired = false, Name = @"ContractName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ContractName { get; set; }

        /// <summary>
        /// PositionEffect and Direction are enums stored by numeric value; a value equal to its
        /// NONE default is not written, so an unset field and an explicit NONE look the same to the
        /// receiver.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"PositionEffect", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(MLPositionEffectType.ML_PositionEffect_NONE)]
        public MLPositionEffectType PositionEffect { get; set; }

        [ProtoMember(7, IsRequired = false, Name = @"Direction", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_NONE)]
        public MLSideType Direction { get; set; }

        [ProtoMember(8, IsRequired = false, Name = @"HedgeFlag", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string HedgeFlag { get; set; }

        [ProtoMember(9, IsRequired = false, Name = @"ServiceMatchNo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ServiceMatchNo { get; set; }

        /// <summary>
        /// Price, Volume and Commission have zero defaults, so a zero price or commission sends no
        /// tag and reads back as 0.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"Price", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double Price { get; set; }

        [ProtoMember(11, IsRequired = false, Name = @"Volume", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Volume { get; set; }

        [ProtoMember(12, IsRequired = false, Name = @"Commission", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double Commission { get; set; }

        [ProtoMember(13, IsRequired = false, Name = @"CurrencyNo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string CurrencyNo { get; set; }

        /// <summary>
        /// TradeDateTime and ServiceTradeTime travel as strings, not DateTime, so their format is
        /// whatever the sender writes and any parsing is left to consumers.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"TradeDateTime", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TradeDateTime { get; set; }

        [ProtoMember(15, IsRequired = false, Name = @"UserId", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string UserId { get; set; }

        [ProtoMember(16, IsRequired = false, Name = @"UserName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string UserName { get; set; }

        [ProtoMember(17, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string UserAccountNo { get; set; }

        [ProtoMember(18, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string CommodityNo { get; set; }

        [ProtoMember(19, IsRequired = false, Name = @"CommodityName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string CommodityName { get; set; }

        /// <summary>
        /// Unlike the other enums, the default here is FUTURES rather than a NONE member: a
        /// CommodityType equal to ML_COMMODITY_TYPE_FUTURES is omitted when written, and a reader
        /// then gets the enum's zero value unless that value is FUTURES.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"CommodityType", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType { get; set; }

        [ProtoMember(21, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ExchangeNo { get; set; }

        [ProtoMember(22, IsRequired = false, Name = @"ExchangeName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ExchangeName { get; set; }

        [ProtoMember(23, IsRequired = false, Name = @"TopAccountNo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TopAccountNo { get; set; }

        [ProtoMember(24, IsRequired = false, Name = @"TopAccountName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TopAccountName { get; set; }

        [ProtoMember(25, IsRequired = false, Name = @"TradeChannel", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TradeChannel { get; set; }

        [ProtoMember(26, IsRequired = false, Name = @"AgentId", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string AgentId { get; set; }

        [ProtoMember(27, IsRequired = false, Name = @"AgentName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string AgentName { get; set; }

        [ProtoMember(28, IsRequired = false, Name = @"ServiceTradeTime", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ServiceTradeTime { get; set; }

        /// <summary>
        /// Tags 1 to 29 are used without gaps, so a new member needs tag 30 or above to avoid
        /// clashing with an existing field.
        /// </summary>
        [ProtoMember(29, IsRequired = false, Name = @"CloseProfit", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double CloseProfit { get; set; }
        /// <summary>
        /// Store for unknown fields used by IExtensible; it is created only when
        /// Extensible.GetExtensionObject is asked to create it, so it stays null for messages
        /// carrying only declared tags.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit implementation, reachable only through IExtensible; passing the field by ref
        /// lets the helper store a newly created extension in this instance when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Institution response; here BaseInfo sits at tag 8 after the payload fields, while RtnTrade
    /// puts it at tag 1, so tag numbers are chosen per message and need not match between classes.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"RspInsInfo")]
    public class RspInsInfo : IExtensible
    {
        private string _InsCode;
        private string _Name;
        private string _InsUserMgrUrl;
        private string _InsUserMgrApi;
        private bool _IsTestIns;
        private string _AuthCode;
        private string _GroupName;
        private RspBaseInfo _BaseInfo;

        [ProtoMember(1, IsRequired = false, Name = @"InsCode", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string InsCode { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Name { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"InsUserMgrUrl", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string InsUserMgrUrl { get; set; }

        [ProtoMember(4, IsRequired = false, Name = @"InsUserMgrApi", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string InsUserMgrApi { get; set; }

        /// <summary>
        /// With DefaultValue(false), false is omitted when writing, so only a true IsTestIns
        /// appears on the wire.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"IsTestIns", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
        public bool IsTestIns { get; set; }

        [ProtoMember(6, IsRequired = false, Name = @"AuthCode", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string AuthCode { get; set; }

        [ProtoMember(7, IsRequired = false, Name = @"GroupName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string GroupName { get; set; }

        [ProtoMember(8, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public RspBaseInfo BaseInfo { get; set; }
        /// <summary>
        /// Same unknown-field store as in RtnTrade; each message instance keeps its own.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Language response: four name variants of one language, plus the shared BaseInfo header at
    /// tag 1.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"RspLanguage")]
    public class RspLanguage : IExtensible
    {
        private RspBaseInfo _BaseInfo;
        private string _Name;
        private string _NativeName;
        private string _DisplayName;
        private string _EnglishName;

        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public RspBaseInfo BaseInfo { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Name { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"NativeName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string NativeName { get; set; }

        [ProtoMember(4, IsRequired = false, Name = @"DisplayName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string DisplayName { get; set; }

        [ProtoMember(5, IsRequired = false, Name = @"EnglishName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string EnglishName { get; set; }
        private IExtension extensionObject;

        /// <summary>
        /// Hands protobuf-net this instance's extension store, created on demand as in the classes
        /// above.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
