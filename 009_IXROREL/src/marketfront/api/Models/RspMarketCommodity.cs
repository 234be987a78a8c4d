/*
 * Holds one protobuf-net response message with a shared RspBaseInfo block and a flat set of
 * string, enum, double and int fields describing one commodity. Nothing here computes or checks
 * values: each property just stores what was set or deserialized. Each initializer matches its
 * DefaultValue attribute, so a field at its default is left off the wire and the receiver's
 * constructor restores that same value. As a result, a zero, an empty string or FUTURES sent by
 * the peer cannot be told apart from a field it never sent.
 */
using System;
using System.ComponentModel;
using IXROREL.Models;
using ProtoBuf;

#region Messages
namespace marketfront.api.Models
{
    /// <summary>
    /// Tag numbers 1 through 16 define the wire layout; existing members must keep their tags to
    /// stay readable by peers built from the same contract, and new members need a tag not already
    /// used here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RspMarketCommodity")]
    public class RspMarketCommodity : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null unless the peer sent field 1, so check it before dereferencing.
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
        /// The initializer and the DefaultValue attribute below must name the same member: if they
        /// diverged, a value equal to the attribute would be skipped on writing, yet the receiver
        /// would start from the initializer and read a different type.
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

        private string _CommodityName = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CommodityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityName
        {
            get { return _CommodityName; }
            set { _CommodityName = value; }
        }

        private string _CommodityEngName = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CommodityEngName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityEngName
        {
            get { return _CommodityEngName; }
            set { _CommodityEngName = value; }
        }

        private string _TradeCurrency = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TradeCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TradeCurrency
        {
            get { return _TradeCurrency; }
            set { _TradeCurrency = value; }
        }

        /// <summary>
        /// Zero is both the initial value and the skipped default, so a contract size of 0.0 is
        /// never written and an absent field also reads as 0.0.
        /// </summary>
        private double _ContractSize = default(double);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ContractSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double ContractSize
        {
            get { return _ContractSize; }
            set { _ContractSize = value; }
        }

        private double _StrikePriceTimes = default(double);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"StrikePriceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StrikePriceTimes
        {
            get { return _StrikePriceTimes; }
            set { _StrikePriceTimes = value; }
        }

        private double _CommodityTickSize = default(double);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"CommodityTickSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double CommodityTickSize
        {
            get { return _CommodityTickSize; }
            set { _CommodityTickSize = value; }
        }

        /// <summary>
        /// An absent field leaves this at 0, so any caller that divides by it has to handle zero
        /// itself; this class applies no range check.
        /// </summary>
        private int _CommodityDenominator = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"CommodityDenominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CommodityDenominator
        {
            get { return _CommodityDenominator; }
            set { _CommodityDenominator = value; }
        }

        private int _DeliveryDays = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"DeliveryDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DeliveryDays
        {
            get { return _DeliveryDays; }
            set { _DeliveryDays = value; }
        }

        /// <summary>
        /// Kept as an opaque string; nothing in this class parses it or checks its format.
        /// </summary>
        private string _AddOneTime = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"AddOneTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AddOneTime
        {
            get { return _AddOneTime; }
            set { _AddOneTime = value; }
        }

        /// <summary>
        /// Encoded as a varint with TwosComplement, so a negative value costs ten bytes on the wire
        /// while values under 128 take one.
        /// </summary>
        private int _CommodityTimeZone = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"CommodityTimeZone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CommodityTimeZone
        {
            get { return _CommodityTimeZone; }
            set { _CommodityTimeZone = value; }
        }

        /// <summary>
        /// Defaults to 0 like the other ints, and no bounds are applied here.
        /// </summary>
        private int _MarketDot = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"MarketDot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MarketDot
        {
            get { return _MarketDot; }
            set { _MarketDot = value; }
        }

        /// <summary>
        /// Plain int rather than an enum, so any integer the peer sends is accepted unchanged.
        /// </summary>
        private int _InsideOrOutsideFlag = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"InsideOrOutsideFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InsideOrOutsideFlag
        {
            get { return _InsideOrOutsideFlag; }
            set { _InsideOrOutsideFlag = value; }
        }

        /// <summary>
        /// Unknown fields from a peer with a larger contract land in extensionObject, which is
        /// created on first need when createIfMissing is true, and they are written back out on
        /// reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#endregion
