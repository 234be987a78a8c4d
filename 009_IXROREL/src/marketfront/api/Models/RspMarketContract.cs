/*
 * Holds one protobuf-net response message describing a single contract: the same RspBaseInfo block
 * and exchange and commodity keys as the commodity response, followed by contract identifiers, a
 * run of date fields, prices, per-user margin and fee figures, and several bool and int flags. All
 * dates and the trading-time value travel as strings and are neither parsed nor compared here, so
 * their format is whatever the sender puts in them. Defaults are mirrored between initializers and
 * DefaultValue attributes, which keeps a default value off the wire and restores it on reading;
 * unknown fields are preserved through IExtensible.
 */
using System;
using System.ComponentModel;
using IXROREL.Models;
using ProtoBuf;

#region Messages
namespace marketfront.api.Models
{
    /// <summary>
    /// Tags 1 to 4 repeat the layout of RspMarketCommodity, and members 5 to 21 are specific to
    /// this message; a new member must take a tag not already used here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RspMarketContract")]
    public class RspMarketContract : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null when field 1 is absent, so code reading the base info must check it first.
        /// </summary>
        private RspBaseInfo _BaseInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        private string _ExchangeNo = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        /// <summary>
        /// Starts as FUTURES to match the DefaultValue attribute, so a FUTURES contract sends no
        /// field 3 and is rebuilt as FUTURES on the receiving side.
        /// </summary>
        private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType
        {
            get { return _CommodityType; }
            set { _CommodityType = value; }
        }

        private string _CommodityNo = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        /// <summary>
        /// Empty rather than null when absent, so a lookup by contract number sees an empty string
        /// for a contract the peer did not identify.
        /// </summary>
        private string _ContractNo = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }

        private string _ContractName = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ContractName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractName
        {
            get { return _ContractName; }
            set { _ContractName = value; }
        }

        /// <summary>
        /// The date strings from here to tag 12 are stored exactly as received; this class does not
        /// enforce any ordering, such as first trading date before last trading date.
        /// </summary>
        private string _FirstTradingDate = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"FirstTradingDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FirstTradingDate
        {
            get { return _FirstTradingDate; }
            set { _FirstTradingDate = value; }
        }

        private string _DeliveryDate = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"DeliveryDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeliveryDate
        {
            get { return _DeliveryDate; }
            set { _DeliveryDate = value; }
        }

        private string _ContractExpDate = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ContractExpDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractExpDate
        {
            get { return _ContractExpDate; }
            set { _ContractExpDate = value; }
        }

        private string _LastTradingDate = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"LastTradingDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LastTradingDate
        {
            get { return _LastTradingDate; }
            set { _LastTradingDate = value; }
        }

        private string _FirstNoticeDate = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"FirstNoticeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FirstNoticeDate
        {
            get { return _FirstNoticeDate; }
            set { _FirstNoticeDate = value; }
        }

        private string _ExpireDate = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"ExpireDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExpireDate
        {
            get { return _ExpireDate; }
            set { _ExpireDate = value; }
        }

        /// <summary>
        /// A strike price of 0.0 is the skipped default, so a receiver cannot tell a zero strike
        /// from one that was never set.
        /// </summary>
        private double _StrikePrice = default(double);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"StrikePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StrikePrice
        {
            get { return _StrikePrice; }
            set { _StrikePrice = value; }
        }

        /// <summary>
        /// False is the default and is not written, so only a true value appears on the wire for
        /// tag 14.
        /// </summary>
        private bool _IsPrimary = default(bool);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"IsPrimary", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsPrimary
        {
            get { return _IsPrimary; }
            set { _IsPrimary = value; }
        }

        /// <summary>
        /// Margin and fee default to 0.0 and are omitted when zero, so consumers see 0.0 both for
        /// an absent value and for a real zero.
        /// </summary>
        private double _UserBasicMargin = default(double);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"UserBasicMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double UserBasicMargin
        {
            get { return _UserBasicMargin; }
            set { _UserBasicMargin = value; }
        }

        private double _UserTradeFee = default(double);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"UserTradeFee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double UserTradeFee
        {
            get { return _UserTradeFee; }
            set { _UserTradeFee = value; }
        }

        /// <summary>
        /// Free-form string that is not parsed here; any structure inside it is left to the code
        /// that reads it.
        /// </summary>
        private string _AllowTradeTime = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"AllowTradeTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AllowTradeTime
        {
            get { return _AllowTradeTime; }
            set { _AllowTradeTime = value; }
        }

        /// <summary>
        /// TwosComplement varint: a negative value is sign-extended and takes ten bytes, while a
        /// value under 128 takes one.
        /// </summary>
        private int _CommodityTimeZone = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"CommodityTimeZone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CommodityTimeZone
        {
            get { return _CommodityTimeZone; }
            set { _CommodityTimeZone = value; }
        }

        /// <summary>
        /// Separate from IsPrimary at tag 14; the two flags are independent here, and nothing stops
        /// both being true.
        /// </summary>
        private bool _IsPrimarySerial = default(bool);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"IsPrimarySerial", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsPrimarySerial
        {
            get { return _IsPrimarySerial; }
            set { _IsPrimarySerial = value; }
        }

        /// <summary>
        /// Plain int, so any value the peer sends is kept without a range or enum check.
        /// </summary>
        private int _InsideOrOutsideFlag = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"InsideOrOutsideFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InsideOrOutsideFlag
        {
            get { return _InsideOrOutsideFlag; }
            set { _InsideOrOutsideFlag = value; }
        }

        /// <summary>
        /// Like the other bools, only true is serialized for tag 21.
        /// </summary>
        private bool _IsBasicINDEX = default(bool);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"IsBasicINDEX", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsBasicINDEX
        {
            get { return _IsBasicINDEX; }
            set { _IsBasicINDEX = value; }
        }

        /// <summary>
        /// Holds fields sent under tags this class lacks, created lazily when createIfMissing is
        /// true, so a newer peer's extra data is kept and written back on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#endregion
