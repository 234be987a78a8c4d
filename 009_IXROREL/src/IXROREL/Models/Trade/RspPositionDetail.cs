/*
 * Defines a protobuf-net message contract for one position detail record: an RspBaseInfo header,
 * then contract, price, volume, margin, profit, account, commodity and exchange fields. Each
 * property wraps a private field with a plain get and set and maps to a fixed protobuf tag from 1
 * to 30, and each tag is used once. protobuf-net does the encoding and decoding by reading these
 * attributes, and the class stores values without computing anything. Field numbers it does not
 * recognise on input are kept in a separate extension object, so they can be written back out.
 */
namespace IXROREL.Models.Trade
{
    using global::ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The ProtoContract name fixes the message name protobuf-net uses for this type. Serializable
    /// also marks the class for .NET runtime serialization.
    /// </summary>
    [Serializable, ProtoContract(Name="RspPositionDetail")]
    public class RspPositionDetail : IExtensible
    {
        /// <summary>
        /// Holds unknown fields captured during deserialization. It stays null until something
        /// requests it with createIfMissing set, and it is reached only through the explicit
        /// interface method at the end of the class.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Fields start at their CLR defaults: strings and BaseInfo are null, numbers are zero and
        /// the enums hold the value 0. This holds even where a property's DefaultValue attribute
        /// names "" or a named enum member.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        private string _LocalPositionNo;
        private MLSideType _Direction;
        private string _ContractNo;
        private string _ContractName;
        private double _Price;
        private int _Volume;
        private int _FreezeVolume;
        private int _VolumeTotal;
        private double _Margin;
        private double _PerMargin;
        private double _LastPrice;
        private double _PositionProfit;
        private double _CloseProfit;
        private string _PositionDateTime;
        private string _UserId;
        private string _UserName;
        private string _UserAccountNo;
        private string _CurrencyNo;
        private string _CommodityNo;
        private string _CommodityName;
        private MLCommodityType _CommodityType;
        private string _ExchangeNo;
        private string _ExchangeName;
        private string _TopAccountNo;
        private string _TopAccountName;
        private string _AgentId;
        private string _AgentName;
        private string _TradeChannel;
        private string _TradingDay;

        /// <summary>
        /// The empty constructor leaves every field at those defaults. By default protobuf-net uses
        /// a parameterless constructor to create the instance before it assigns the fields read
        /// from the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RspPositionDetail()
        {
        }

        /// <summary>
        /// Properties are not declared in tag order. The ProtoMember number, not the position in
        /// the class, identifies each field on the wire, so renumbering a property makes it
        /// unreadable against data encoded with the old number. TwosComplement sends enum and
        /// integer values as plain varints.
        /// </summary>
        [ProtoMember(22, IsRequired=false, Name="CommodityType", DataFormat=DataFormat.TwosComplement), DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CommodityType; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CommodityType = value; } }

        /// <summary>
        /// With IsRequired false and a DefaultValue, protobuf-net leaves a field out when its value
        /// equals the default. For example, a CloseProfit of exactly 0.0 is not written, and the
        /// receiver keeps the 0.0 its field already starts with.
        /// </summary>
        [ProtoMember(14, IsRequired=false, Name="CloseProfit", DataFormat=DataFormat.TwosComplement), DefaultValue((double) 0.0)]
        public double CloseProfit { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CloseProfit; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CloseProfit = value; } }

        [ProtoMember(20, IsRequired=false, Name="CommodityNo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string CommodityNo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CommodityNo; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CommodityNo = value; } }

        [ProtoMember(23, IsRequired=false, Name="ExchangeNo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string ExchangeNo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _ExchangeNo; } [MethodImpl(MethodImplOptions.NoInlining)] set { _ExchangeNo = value; } }

        [ProtoMember(5, IsRequired=false, Name="ContractName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string ContractName { [MethodImpl(MethodImplOptions.NoInlining)] get { return _ContractName; } [MethodImpl(MethodImplOptions.NoInlining)] set { _ContractName = value; } }

        [ProtoMember(4, IsRequired=false, Name="ContractNo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string ContractNo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _ContractNo; } [MethodImpl(MethodImplOptions.NoInlining)] set { _ContractNo = value; } }

        /// <summary>
        /// BaseInfo is a nested message under tag 1. A null value is not written, and when tag 1 is
        /// absent on input the property stays null, so readers should check it before use.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="BaseInfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public RspBaseInfo BaseInfo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _BaseInfo; } [MethodImpl(MethodImplOptions.NoInlining)] set { _BaseInfo = value; } }

        [DefaultValue((double) 0.0), ProtoMember(6, IsRequired=false, Name="Price", DataFormat=DataFormat.TwosComplement)]
        public double Price { [MethodImpl(MethodImplOptions.NoInlining)] get { return _Price; } [MethodImpl(MethodImplOptions.NoInlining)] set { _Price = value; } }

        [ProtoMember(30, IsRequired=false, Name="TradingDay", DataFormat=DataFormat.Default), DefaultValue("")]
        public string TradingDay { [MethodImpl(MethodImplOptions.NoInlining)] get { return _TradingDay; } [MethodImpl(MethodImplOptions.NoInlining)] set { _TradingDay = value; } }

        [ProtoMember(19, IsRequired=false, Name="CurrencyNo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string CurrencyNo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CurrencyNo; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CurrencyNo = value; } }

        /// <summary>
        /// PositionDateTime and TradingDay are plain strings. The class does no parsing or format
        /// checking, so they hold exactly the text the sender put in.
        /// </summary>
        [ProtoMember(15, IsRequired=false, Name="PositionDateTime", DataFormat=DataFormat.Default), DefaultValue("")]
        public string PositionDateTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return _PositionDateTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { _PositionDateTime = value; } }

        /// <summary>
        /// FreezeVolume, Volume and VolumeTotal are stored independently, and no relation between
        /// them is kept here. Under TwosComplement a negative int such as -1 is encoded in ten
        /// bytes.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="FreezeVolume", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int FreezeVolume { [MethodImpl(MethodImplOptions.NoInlining)] get { return _FreezeVolume; } [MethodImpl(MethodImplOptions.NoInlining)] set { _FreezeVolume = value; } }

        /// <summary>
        /// ML_SIDE_NONE is the value protobuf-net treats as the default for Direction. Whether a
        /// fresh instance already equals it depends on that member's numeric value, and equality
        /// decides whether the field is omitted.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="Direction", DataFormat=DataFormat.TwosComplement), DefaultValue(MLSideType.ML_SIDE_NONE)]
        public MLSideType Direction { [MethodImpl(MethodImplOptions.NoInlining)] get { return _Direction; } [MethodImpl(MethodImplOptions.NoInlining)] set { _Direction = value; } }

        [ProtoMember(10, IsRequired=false, Name="Margin", DataFormat=DataFormat.TwosComplement), DefaultValue((double) 0.0)]
        public double Margin { [MethodImpl(MethodImplOptions.NoInlining)] get { return _Margin; } [MethodImpl(MethodImplOptions.NoInlining)] set { _Margin = value; } }

        [ProtoMember(27, IsRequired=false, Name="AgentId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string AgentId { [MethodImpl(MethodImplOptions.NoInlining)] get { return _AgentId; } [MethodImpl(MethodImplOptions.NoInlining)] set { _AgentId = value; } }

        [ProtoMember(28, IsRequired=false, Name="AgentName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string AgentName { [MethodImpl(MethodImplOptions.NoInlining)] get { return _AgentName; } [MethodImpl(MethodImplOptions.NoInlining)] set { _AgentName = value; } }

        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="Volume", DataFormat=DataFormat.TwosComplement)]
        public int Volume { [MethodImpl(MethodImplOptions.NoInlining)] get { return _Volume; } [MethodImpl(MethodImplOptions.NoInlining)] set { _Volume = value; } }

        [ProtoMember(9, IsRequired=false, Name="VolumeTotal", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int VolumeTotal { [MethodImpl(MethodImplOptions.NoInlining)] get { return _VolumeTotal; } [MethodImpl(MethodImplOptions.NoInlining)] set { _VolumeTotal = value; } }

        [ProtoMember(21, IsRequired=false, Name="CommodityName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string CommodityName { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CommodityName; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CommodityName = value; } }

        /// <summary>
        /// The tags written in hex here and below are 24 (ExchangeName), 26 (TopAccountName), 25
        /// (TopAccountNo) and 29 (TradeChannel). They fill the gaps between the decimal-numbered
        /// tags, so 1 to 30 are each used exactly once.
        /// </summary>
        [ProtoMember(0x18, IsRequired=false, Name="ExchangeName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string ExchangeName { [MethodImpl(MethodImplOptions.NoInlining)] get { return _ExchangeName; } [MethodImpl(MethodImplOptions.NoInlining)] set { _ExchangeName = value; } }

        [ProtoMember(0x1a, IsRequired=false, Name="TopAccountName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string TopAccountName { [MethodImpl(MethodImplOptions.NoInlining)] get { return _TopAccountName; } [MethodImpl(MethodImplOptions.NoInlining)] set { _TopAccountName = value; } }

        [ProtoMember(0x19, IsRequired=false, Name="TopAccountNo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string TopAccountNo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _TopAccountNo; } [MethodImpl(MethodImplOptions.NoInlining)] set { _TopAccountNo = value; } }

        [ProtoMember(12, IsRequired=false, Name="LastPrice", DataFormat=DataFormat.TwosComplement), DefaultValue((double) 0.0)]
        public double LastPrice { [MethodImpl(MethodImplOptions.NoInlining)] get { return _LastPrice; } [MethodImpl(MethodImplOptions.NoInlining)] set { _LastPrice = value; } }

        [ProtoMember(16, IsRequired=false, Name="UserId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string UserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UserId; } [MethodImpl(MethodImplOptions.NoInlining)] set { _UserId = value; } }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="LocalPositionNo", DataFormat=DataFormat.Default)]
        public string LocalPositionNo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _LocalPositionNo; } [MethodImpl(MethodImplOptions.NoInlining)] set { _LocalPositionNo = value; } }

        [DefaultValue(""), ProtoMember(17, IsRequired=false, Name="UserName", DataFormat=DataFormat.Default)]
        public string UserName { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UserName; } [MethodImpl(MethodImplOptions.NoInlining)] set { _UserName = value; } }

        [ProtoMember(0x1d, IsRequired=false, Name="TradeChannel", DataFormat=DataFormat.Default), DefaultValue("")]
        public string TradeChannel { [MethodImpl(MethodImplOptions.NoInlining)] get { return _TradeChannel; } [MethodImpl(MethodImplOptions.NoInlining)] set { _TradeChannel = value; } }

        [DefaultValue(""), ProtoMember(18, IsRequired=false, Name="UserAccountNo", DataFormat=DataFormat.Default)]
        public string UserAccountNo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UserAccountNo; } [MethodImpl(MethodImplOptions.NoInlining)] set { _UserAccountNo = value; } }

        [ProtoMember(13, IsRequired=false, Name="PositionProfit", DataFormat=DataFormat.TwosComplement), DefaultValue((double) 0.0)]
        public double PositionProfit { [MethodImpl(MethodImplOptions.NoInlining)] get { return _PositionProfit; } [MethodImpl(MethodImplOptions.NoInlining)] set { _PositionProfit = value; } }

        /// <summary>
        /// PerMargin sits under tag 11, between Margin (10) and LastPrice (12). Like every property
        /// here it only stores a value, so it is not recomputed when Margin or Volume changes.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = "PerMargin", DataFormat = DataFormat.TwosComplement), DefaultValue((double) 0.0)]
        public double PerMargin { [MethodImpl(MethodImplOptions.NoInlining)] get { return _PerMargin; } [MethodImpl(MethodImplOptions.NoInlining)] set { _PerMargin = value; } }

        /// <summary>
        /// This explicit implementation of protobuf-net's IExtensible is reachable only through an
        /// IExtensible reference. protobuf-net calls it while reading, to keep unknown tags, and
        /// while writing, to emit them again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by ref so that Extensible.GetExtensionObject can create an
            // extension object and store it in extensionObject when createIfMissing is true and
            // none exists yet. With createIfMissing false it returns the current value, which may
            // be null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
