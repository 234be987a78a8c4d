/*
 * Holds one contract record as a protobuf-net message. Each property wraps a private field and is
 * bound to a fixed field tag, and protobuf-net reads and writes the object through these
 * properties. The field initializers match each property's DefaultValue attribute, so protobuf-net
 * leaves members at those values off the wire, and members a received message omits keep those
 * values. Fields whose tag the class does not declare are kept in the extension object, so they
 * survive a read followed by a rewrite.
 */
namespace IXROREL.Models.Trade
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The contract name and the tag numbers below fix the wire layout, not the property names or
    /// their declaration order. Renumbering or reusing a tag breaks compatibility with messages
    /// written under the old numbering.
    /// </summary>
    [ProtoContract(Name="RspContract")]
    [Serializable]
    public class RspContract : IExtensible
    {
        /// <summary>
        /// Each initializer here equals the DefaultValue of the matching property. If one is
        /// changed without the other, a freshly built object may start writing a field it used to
        /// omit, or a missing field may read back as a different value.
        /// </summary>
        private RspBaseInfo _BaseInfo = null;
        private string _ExchangeNo = "";
        /// <summary>
        /// Futures is both the starting value and the declared default. A futures contract is
        /// therefore sent with tag 3 absent, and a reader that finds no tag 3 keeps futures.
        /// </summary>
        private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
        private string _CommodityNo = "";
        private string _ContractNo = "";
        private string _ContractName = "";
        private string _FirstTradingDate = "";
        private string _DeliveryDate = "";
        private string _ContractExpDate = "";
        private string _LastTradingDate = "";
        private string _FirstNoticeDate = "";
        private string _ExpireDate = "";
        private double _StrikePrice;
        private bool _IsPrimary;
        private double _UserBasicMargin;
        private double _UserTradeFee;
        private string _AllowTradeTime = "";
        private int _CommodityTimeZone;
        private bool _IsPrimarySerial;
        private int _InsideOrOutsideFlag;
        private bool _IsBasicINDEX;
        /// <summary>
        /// Holds fields read from a message whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it to be created.
        /// </summary>
        private IExtension extensionObject;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RspContract()
        {
        }

        /// <summary>
        /// Tag 1 nests a whole RspBaseInfo message, and a null value is not written at all.
        /// </summary>
        [ProtoMember(1, IsRequired=false, DataFormat=DataFormat.Default, Name="BaseInfo"), DefaultValue((string) null)]
        public RspBaseInfo BaseInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _BaseInfo; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _BaseInfo = value; }
        }

        /// <summary>
        /// Properties are declared out of tag order, which does not affect the layout. This one is
        /// tag 10, and tags 2 to 9 are declared further down.
        /// </summary>
        [DefaultValue(""), ProtoMember(10, IsRequired=false, DataFormat=DataFormat.Default, Name="LastTradingDate")]
        public string LastTradingDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _LastTradingDate; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _LastTradingDate = value; }
        }

        [ProtoMember(11, IsRequired=false, DataFormat=DataFormat.Default, Name="FirstNoticeDate"), DefaultValue("")]
        public string FirstNoticeDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _FirstNoticeDate; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _FirstNoticeDate = value; }
        }

        [ProtoMember(12, IsRequired=false, DataFormat=DataFormat.Default, Name="ExpireDate"), DefaultValue("")]
        public string ExpireDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _ExpireDate; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _ExpireDate = value; }
        }

        /// <summary>
        /// A strike price of exactly 0.0 equals the default and is omitted, so a receiver cannot
        /// tell an unset price from a zero one.
        /// </summary>
        [DefaultValue(0.0), ProtoMember(13, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="StrikePrice")]
        public double StrikePrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _StrikePrice; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _StrikePrice = value; }
        }

        [DefaultValue(false), ProtoMember(14, IsRequired=false, DataFormat=DataFormat.Default, Name="IsPrimary")]
        public bool IsPrimary
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _IsPrimary; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _IsPrimary = value; }
        }

        /// <summary>
        /// Tags from here are written in hex. 0xf is 15 and 0x10 is 16, continuing the run after
        /// IsPrimary at 14 up to 0x15, which is 21.
        /// </summary>
        [ProtoMember(0xf, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="UserBasicMargin"), DefaultValue(0.0)]
        public double UserBasicMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _UserBasicMargin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _UserBasicMargin = value; }
        }

        [ProtoMember(0x10, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="UserTradeFee"), DefaultValue(0.0)]
        public double UserTradeFee
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _UserTradeFee; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _UserTradeFee = value; }
        }

        [DefaultValue(""), ProtoMember(0x11, IsRequired=false, DataFormat=DataFormat.Default, Name="AllowTradeTime")]
        public string AllowTradeTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _AllowTradeTime; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _AllowTradeTime = value; }
        }

        [DefaultValue(0), ProtoMember(0x12, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="CommodityTimeZone")]
        public int CommodityTimeZone
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _CommodityTimeZone; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _CommodityTimeZone = value; }
        }

        [ProtoMember(0x13, IsRequired=false, DataFormat=DataFormat.Default, Name="IsPrimarySerial"), DefaultValue(false)]
        public bool IsPrimarySerial
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _IsPrimarySerial; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _IsPrimarySerial = value; }
        }

        /// <summary>
        /// Tag 20 sits between 0x13 (19) and 0x15 (21), so the numbering stays contiguous across
        /// the switch between decimal and hex.
        /// </summary>
        [ProtoMember(20, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="InsideOrOutsideFlag"), DefaultValue(0)]
        public int InsideOrOutsideFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _InsideOrOutsideFlag; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _InsideOrOutsideFlag = value; }
        }

        [ProtoMember(0x15, IsRequired=false, DataFormat=DataFormat.Default, Name="IsBasicINDEX"), DefaultValue(false)]
        public bool IsBasicINDEX
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _IsBasicINDEX; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _IsBasicINDEX = value; }
        }

        /// <summary>
        /// ExchangeNo, CommodityNo, ContractNo and the other identifying strings take tags 2 to 9.
        /// An empty string matches the default and is not sent, so an empty value and an absent one
        /// read back alike.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired=false, DataFormat=DataFormat.Default, Name="ExchangeNo")]
        public string ExchangeNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _ExchangeNo; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _ExchangeNo = value; }
        }

        [DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES), ProtoMember(3, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="CommodityType")]
        public MLCommodityType CommodityType
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _CommodityType; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _CommodityType = value; }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, DataFormat=DataFormat.Default, Name="CommodityNo")]
        public string CommodityNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _CommodityNo; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _CommodityNo = value; }
        }

        [ProtoMember(5, IsRequired=false, DataFormat=DataFormat.Default, Name="ContractNo"), DefaultValue("")]
        public string ContractNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _ContractNo; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _ContractNo = value; }
        }

        [ProtoMember(6, IsRequired=false, DataFormat=DataFormat.Default, Name="ContractName"), DefaultValue("")]
        public string ContractName
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _ContractName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _ContractName = value; }
        }

        [ProtoMember(7, IsRequired=false, DataFormat=DataFormat.Default, Name="FirstTradingDate"), DefaultValue("")]
        public string FirstTradingDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _FirstTradingDate; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _FirstTradingDate = value; }
        }

        [ProtoMember(8, IsRequired=false, DataFormat=DataFormat.Default, Name="DeliveryDate"), DefaultValue("")]
        public string DeliveryDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _DeliveryDate; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _DeliveryDate = value; }
        }

        [DefaultValue(""), ProtoMember(9, IsRequired=false, DataFormat=DataFormat.Default, Name="ContractExpDate")]
        public string ContractExpDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _ContractExpDate; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _ContractExpDate = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns the stored extension object, creating and storing it first only when
            // createIfMissing is true. Otherwise a null field comes back as null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
