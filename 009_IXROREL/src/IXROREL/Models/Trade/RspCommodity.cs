/*
 * Carries one commodity's reference data returned by the trading service, such as exchange, type,
 * codes, currency, contract multipliers, tick size, quoting precision and time zone. protobuf-net
 * maps each property to the numbered field on its ProtoMember attribute, and only those numbers
 * identify fields on the wire. Each backing field starts at the value named in its DefaultValue
 * attribute. A member still equal to that value is left out when serializing, and a field absent
 * from incoming data keeps that value. Fields the contract does not declare are held in the
 * extension object so they survive a read and re-write.
 */
using System;

using System.ComponentModel;
using ProtoBuf;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 源自于MLProto文件
    /// </summary>
    [Serializable, ProtoContract(Name = @"RspCommodity")]
    public class RspCommodity : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null when the response has no field 1; readers must check it before use, since nothing
        /// here fills it in.
        /// </summary>
        private RspBaseInfo _BaseInfo = null;

        /// <summary>
        /// 返回通信信息，用于回报当前请求的处理状态
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        /// <summary>
        /// Starts as "" to match DefaultValue(""), so an empty exchange code is not written and an
        /// absent one reads back as "" rather than null.
        /// </summary>
        private string _ExchangeNo = "";

        /// <summary>
        /// 交易所代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        /// <summary>
        /// Futures is both the initializer and the DefaultValue, so a futures commodity sends
        /// nothing for field 3 and a receiver cannot tell it from an omitted type; changing one
        /// without the other would make the two sides disagree.
        /// </summary>
        private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;

        /// <summary>
        /// 商品类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType
        {
            get { return _CommodityType; }
            set { _CommodityType = value; }
        }

        private string _CommodityNo = "";

        /// <summary>
        /// 商品代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        private string _CommodityName = "";

        /// <summary>
        /// 商品名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CommodityName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string CommodityName
        {
            get { return _CommodityName; }
            set { _CommodityName = value; }
        }

        private string _CommodityEngName = "";

        /// <summary>
        /// 英文名
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CommodityEngName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string CommodityEngName
        {
            get { return _CommodityEngName; }
            set { _CommodityEngName = value; }
        }

        private string _TradeCurrency = "";

        /// <summary>
        /// 交易币种
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TradeCurrency", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string TradeCurrency
        {
            get { return _TradeCurrency; }
            set { _TradeCurrency = value; }
        }

        /// <summary>
        /// A zero multiplier is never written and reads back as zero, so zero here means either
        /// truly zero or not sent.
        /// </summary>
        private double _ContractSize = 0;

        /// <summary>
        /// 每手乘数
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ContractSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(double))]
        public double ContractSize
        {
            get { return _ContractSize; }
            set { _ContractSize = value; }
        }

        private double _StrikePriceTimes = 0;

        /// <summary>
        /// 执行价格乘数
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"StrikePriceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(double))]
        public double StrikePriceTimes
        {
            get { return _StrikePriceTimes; }
            set { _StrikePriceTimes = value; }
        }

        /// <summary>
        /// Same zero default as the other doubles; a receiver that divides prices by this tick size
        /// will see zero whenever the field was omitted.
        /// </summary>
        private double _CommodityTickSize = 0;

        /// <summary>
        /// 商品最小变动价位
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"CommodityTickSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(double))]
        public double CommodityTickSize
        {
            get { return _CommodityTickSize; }
            set { _CommodityTickSize = value; }
        }

        /// <summary>
        /// The int fields use TwosComplement, which is plain varint encoding: small positive values
        /// take one or two bytes.
        /// </summary>
        private int _CommodityDenominator = 0;

        /// <summary>
        /// 商品分母
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"CommodityDenominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int CommodityDenominator
        {
            get { return _CommodityDenominator; }
            set { _CommodityDenominator = value; }
        }

        private int _DeliveryDays = 0;

        /// <summary>
        /// 交割日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"DeliveryDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int DeliveryDays
        {
            get { return _DeliveryDays; }
            set { _DeliveryDays = value; }
        }

        /// <summary>
        /// Kept as raw text; the T+1 rule in its doc comment is not applied or parsed anywhere in
        /// this class.
        /// </summary>
        private string _AddOneTime = "";

        /// <summary>
        /// 增加日,如果8:00以后增加的新合约为T+1,否则为当天
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"AddOneTime", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string AddOneTime
        {
            get { return _AddOneTime; }
            set { _AddOneTime = value; }
        }

        /// <summary>
        /// Because it uses TwosComplement rather than ZigZag, a negative offset such as -5 is
        /// written as a ten-byte varint, while +8 takes one byte.
        /// </summary>
        private int _CommodityTimeZone = 0;

        /// <summary>
        /// 合约时区
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"CommodityTimeZone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int CommodityTimeZone
        {
            get { return _CommodityTimeZone; }
            set { _CommodityTimeZone = value; }
        }

        /// <summary>
        /// Number of decimal places for prices, e.g. 2 means a price shows as 1234.56; zero is the
        /// default and is not sent.
        /// </summary>
        private int _MarketDot = 0;

        /// <summary>
        /// 报价小数位数
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"MarketDot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int MarketDot
        {
            get { return _MarketDot; }
            set { _MarketDot = value; }
        }

        private int _InsideOrOutsideFlag = 0;

        /// <summary>
        /// 盘内盘外
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"InsideOrOutsideFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int InsideOrOutsideFlag
        {
            get { return _InsideOrOutsideFlag; }
            set { _InsideOrOutsideFlag = value; }
        }

        /// <summary>
        /// Created lazily by protobuf-net to hold unrecognised fields; it stays null until needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation; with createIfMissing false it returns the current,
        /// possibly null, object, and with true it stores a new one in the field first.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
