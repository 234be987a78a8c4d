/*
 * Carries one order record as a protobuf-net contract: fifty optional wire fields, tagged 1 to 50,
 * each backed by a private field and exposed through a plain get/set property. Serialization is
 * driven entirely by the attributes. The tag number identifies a field on the wire. DefaultValue
 * decides which values are left off. The field initializers supply those same values when a
 * received message omits a field. Unknown fields met while reading are kept through the
 * IExtensible hook, so they survive a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// The contract name is only used when a .proto schema is generated from this type; the binary
    /// wire format carries tag numbers, not names. [Serializable] is a separate opt-in for .NET
    /// runtime serialization and has no effect on the protobuf encoding.
    /// </summary>
    [ProtoContract(Name = @"RtnOrder")]
    [Serializable]
    public class RtnOrder : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nested message under tag 1. A null value is simply not written, and a message without
        /// tag 1 leaves this null after reading, so every reader of BaseInfo has to handle null.
        /// </summary>
        private IXROREL.Models.RspBaseInfo _BaseInfo;
        /// <summary>
        /// String fields have no initializer and start as null. Because DefaultValue is "",
        /// protobuf-net skips writing both null and the empty string. Either one therefore comes
        /// back as null after a round trip, and code comparing against "" must treat null the same
        /// way.
        /// </summary>
        private string _LocalOrderNo;
        private string _ServiceOrderNo;
        private string _UserID;
        private string _UserName;
        private string _UserAccountNo;
        private string _CurrencyNo;
        /// <summary>
        /// This initializer has to match the DefaultValue on tag 8. A value equal to the attribute
        /// is not written, and the receiver gets it back only from this initializer. If the two
        /// differed, sending ML_ORDER_STATE_SUBMIT would arrive as whatever the initializer said.
        /// </summary>
        private IXROREL.Models.MLOrderStateType _OrderState = IXROREL.Models.MLOrderStateType.ML_ORDER_STATE_SUBMIT;
        private string _InsertDateTime;
        /// <summary>
        /// Same initializer/attribute pairing as above, for tag 10; change both together or
        /// neither.
        /// </summary>
        private IXROREL.Models.MLOrderSourceType _OrderSourceType = IXROREL.Models.MLOrderSourceType.ML_ORDER_SOURCE_Client;
        private string _ExchangeNo;
        private string _ExchangeName;
        /// <summary>
        /// Paired with the DefaultValue on tag 13, so a futures-type order costs no bytes on the
        /// wire.
        /// </summary>
        private IXROREL.Models.MLCommodityType _CommodityType = IXROREL.Models.MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
        private string _CommodityNo;
        private string _CommodityName;
        private string _ContractNo;
        private string _ContractName;
        /// <summary>
        /// Tags 18 and 19 both rely on these initializers to restore the omitted defaults
        /// ML_ORDER_TYPE_LIMIT and ML_ORDER_TIMEINFORCE_GFD on the receiving side.
        /// </summary>
        private IXROREL.Models.MLOrderType _OrderType = IXROREL.Models.MLOrderType.ML_ORDER_TYPE_LIMIT;
        private IXROREL.Models.MLTimeInForceType _TimeCondition = IXROREL.Models.MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;
        /// <summary>
        /// Numeric fields default to zero on both sides, so zero is never written. A receiver
        /// cannot tell "sent as 0" from "not sent at all".
        /// </summary>
        private int _MinVolume = default(int);
        private string _ExpireDateTime;
        /// <summary>
        /// Initializers for tags 22 and 23 must stay equal to their attributes, as with the other
        /// enums.
        /// </summary>
        private IXROREL.Models.MLPositionEffectType _PositionEffect = IXROREL.Models.MLPositionEffectType.ML_PositionEffect_NONE;
        private IXROREL.Models.MLSideType _Direction = IXROREL.Models.MLSideType.ML_SIDE_NONE;
        private int _Volume = default(int);
        /// <summary>
        /// Double members also use zero as their default, so a zero price or amount is omitted on
        /// the wire and read back as zero.
        /// </summary>
        private double _LimitPrice = default(double);
        private int _FreezeVolume = default(int);
        private double _PerMargin = default(double);
        private double _FrozenMargin = default(double);
        private double _PerCommission = default(double);
        private double _FrozenCommission = default(double);
        private int _ShowVolume = default(int);
        private double _StopPrice = default(double);
        /// <summary>
        /// Matches the DefaultValue on tag 33; an order with ML_HEDGEFLAG_NONE carries no hedge
        /// field.
        /// </summary>
        private IXROREL.Models.MLHedgeFlagType _HedgeFlag = IXROREL.Models.MLHedgeFlagType.ML_HEDGEFLAG_NONE;
        private string _CombHedgeFlag;
        private string _CombOffsetFlag;
        private int _VolumeTraded = default(int);
        private double _PriceTraded = default(double);
        private double _Commission = default(double);
        private string _FailReason;
        private string _TopAccountNo;
        private string _TopAccountName;
        private string _TradeChannel;
        private string _AgentID;
        private string _AgentName;
        /// <summary>
        /// False is the default, so only true is actually written under tag 45.
        /// </summary>
        private bool _HasSetStopSurplusAndLoss = default(bool);
        private int _StopLossPoints = default(int);
        private int _StopSurplusPoints = default(int);
        private string _ClientOrderNo;
        private string _ClientUniqueId;
        private string _ClientComment;
        /// <summary>
        /// Store for fields whose tags this class does not declare. It stays null until
        /// protobuf-net first asks for it with createIfMissing set, which happens only when such a
        /// field is actually read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tag numbers are the wire identity of each member: renaming a property is harmless, but
        /// changing a number breaks every peer holding the old mapping. Tags 1 to 15 encode their
        /// key in one byte and 16 and up in two, which matters only if members are renumbered.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public IXROREL.Models.RspBaseInfo BaseInfo
        {
            // Accessors do no validation or notification; any value, including null, is stored as
            // is, and deserialization assigns through these setters too.
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        /// <summary>
        /// Order number strings under tags 2 and 3 follow the null-or-empty rule described for the
        /// string fields, so an unset number reads back as null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"LocalOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LocalOrderNo
        {
            get { return _LocalOrderNo; }
            set { _LocalOrderNo = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"ServiceOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ServiceOrderNo
        {
            get { return _ServiceOrderNo; }
            set { _ServiceOrderNo = value; }
        }

        /// <summary>
        /// Tags 4 to 7 are independent strings; nothing in this class ties a user ID to its name or
        /// account, so consistency is left to whoever fills the object.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"CurrencyNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CurrencyNo
        {
            get { return _CurrencyNo; }
            set { _CurrencyNo = value; }
        }

        /// <summary>
        /// Enums are written as the varint of their numeric value. Renumbering a member of
        /// MLOrderStateType therefore changes the meaning of data already encoded elsewhere.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"OrderState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(IXROREL.Models.MLOrderStateType.ML_ORDER_STATE_SUBMIT)]
        public IXROREL.Models.MLOrderStateType OrderState
        {
            get { return _OrderState; }
            set { _OrderState = value; }
        }

        /// <summary>
        /// Date-time fields here are plain strings with no parsing or format check; whatever text
        /// is set is what the peer receives.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"InsertDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string InsertDateTime
        {
            get { return _InsertDateTime; }
            set { _InsertDateTime = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"OrderSourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(IXROREL.Models.MLOrderSourceType.ML_ORDER_SOURCE_Client)]
        public IXROREL.Models.MLOrderSourceType OrderSourceType
        {
            get { return _OrderSourceType; }
            set { _OrderSourceType = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        [ProtoMember(12, IsRequired = false, Name = @"ExchangeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeName
        {
            get { return _ExchangeName; }
            set { _ExchangeName = value; }
        }

        [ProtoMember(13, IsRequired = false, Name = @"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(IXROREL.Models.MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public IXROREL.Models.MLCommodityType CommodityType
        {
            get { return _CommodityType; }
            set { _CommodityType = value; }
        }

        [ProtoMember(14, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        [ProtoMember(15, IsRequired = false, Name = @"CommodityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CommodityName
        {
            get { return _CommodityName; }
            set { _CommodityName = value; }
        }

        [ProtoMember(16, IsRequired = false, Name = @"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }

        [ProtoMember(17, IsRequired = false, Name = @"ContractName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ContractName
        {
            get { return _ContractName; }
            set { _ContractName = value; }
        }

        [ProtoMember(18, IsRequired = false, Name = @"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(IXROREL.Models.MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public IXROREL.Models.MLOrderType OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        [ProtoMember(19, IsRequired = false, Name = @"TimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(IXROREL.Models.MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public IXROREL.Models.MLTimeInForceType TimeCondition
        {
            get { return _TimeCondition; }
            set { _TimeCondition = value; }
        }

        /// <summary>
        /// TwosComplement for an int is a plain varint. For example, 5 takes one byte after the
        /// key, while any negative number takes ten bytes.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"MinVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MinVolume
        {
            get { return _MinVolume; }
            set { _MinVolume = value; }
        }

        /// <summary>
        /// Like InsertDateTime, stored and sent as unchecked text.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"ExpireDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ExpireDateTime
        {
            get { return _ExpireDateTime; }
            set { _ExpireDateTime = value; }
        }

        [ProtoMember(22, IsRequired = false, Name = @"PositionEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(IXROREL.Models.MLPositionEffectType.ML_PositionEffect_NONE)]
        public IXROREL.Models.MLPositionEffectType PositionEffect
        {
            get { return _PositionEffect; }
            set { _PositionEffect = value; }
        }

        [ProtoMember(23, IsRequired = false, Name = @"Direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(IXROREL.Models.MLSideType.ML_SIDE_NONE)]
        public IXROREL.Models.MLSideType Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        /// <summary>
        /// A volume of 0 is skipped entirely. A volume of 3 is written as the key for tag 24
        /// followed by a single byte 3.
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = @"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        /// <summary>
        /// The default is 0.0, so an unset limit price and an explicit 0.0 look the same to the
        /// receiver.
        /// </summary>
        [ProtoMember(25, IsRequired = false, Name = @"LimitPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double LimitPrice
        {
            get { return _LimitPrice; }
            set { _LimitPrice = value; }
        }

        /// <summary>
        /// Tags 26 to 30 are stored independently. This class does not derive the frozen amounts
        /// from the per-unit amounts and volume, so setting one never updates another.
        /// </summary>
        [ProtoMember(26, IsRequired = false, Name = @"FreezeVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int FreezeVolume
        {
            get { return _FreezeVolume; }
            set { _FreezeVolume = value; }
        }

        [ProtoMember(27, IsRequired = false, Name = @"PerMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double PerMargin
        {
            get { return _PerMargin; }
            set { _PerMargin = value; }
        }

        [ProtoMember(28, IsRequired = false, Name = @"FrozenMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double FrozenMargin
        {
            get { return _FrozenMargin; }
            set { _FrozenMargin = value; }
        }

        [ProtoMember(29, IsRequired = false, Name = @"PerCommission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double PerCommission
        {
            get { return _PerCommission; }
            set { _PerCommission = value; }
        }

        [ProtoMember(30, IsRequired = false, Name = @"FrozenCommission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double FrozenCommission
        {
            get { return _FrozenCommission; }
            set { _FrozenCommission = value; }
        }

        [ProtoMember(31, IsRequired = false, Name = @"ShowVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ShowVolume
        {
            get { return _ShowVolume; }
            set { _ShowVolume = value; }
        }

        /// <summary>
        /// Zero again means "not sent", so a stop price of 0 cannot be distinguished from no stop
        /// price on the wire.
        /// </summary>
        [ProtoMember(32, IsRequired = false, Name = @"StopPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double StopPrice
        {
            get { return _StopPrice; }
            set { _StopPrice = value; }
        }

        [ProtoMember(33, IsRequired = false, Name = @"HedgeFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(IXROREL.Models.MLHedgeFlagType.ML_HEDGEFLAG_NONE)]
        public IXROREL.Models.MLHedgeFlagType HedgeFlag
        {
            get { return _HedgeFlag; }
            set { _HedgeFlag = value; }
        }

        /// <summary>
        /// The combined flags are free-form strings, separate from the enum HedgeFlag on tag 33;
        /// nothing here keeps the two in agreement.
        /// </summary>
        [ProtoMember(34, IsRequired = false, Name = @"CombHedgeFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CombHedgeFlag
        {
            get { return _CombHedgeFlag; }
            set { _CombHedgeFlag = value; }
        }

        [ProtoMember(35, IsRequired = false, Name = @"CombOffsetFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CombOffsetFlag
        {
            get { return _CombOffsetFlag; }
            set { _CombOffsetFlag = value; }
        }

        /// <summary>
        /// Tags 36 to 38 follow the numeric zero-default rule, so an order with nothing traded
        /// sends none of them.
        /// </summary>
        [ProtoMember(36, IsRequired = false, Name = @"VolumeTraded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int VolumeTraded
        {
            get { return _VolumeTraded; }
            set { _VolumeTraded = value; }
        }

        [ProtoMember(37, IsRequired = false, Name = @"PriceTraded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double PriceTraded
        {
            get { return _PriceTraded; }
            set { _PriceTraded = value; }
        }

        [ProtoMember(38, IsRequired = false, Name = @"Commission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double Commission
        {
            get { return _Commission; }
            set { _Commission = value; }
        }

        /// <summary>
        /// Follows the string rule, so an empty reason and no reason both arrive as null.
        /// </summary>
        [ProtoMember(39, IsRequired = false, Name = @"FailReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string FailReason
        {
            get { return _FailReason; }
            set { _FailReason = value; }
        }

        /// <summary>
        /// Tags 40 to 44 are plain strings, each omitted when null or empty.
        /// </summary>
        [ProtoMember(40, IsRequired = false, Name = @"TopAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TopAccountNo
        {
            get { return _TopAccountNo; }
            set { _TopAccountNo = value; }
        }

        [ProtoMember(41, IsRequired = false, Name = @"TopAccountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TopAccountName
        {
            get { return _TopAccountName; }
            set { _TopAccountName = value; }
        }

        [ProtoMember(42, IsRequired = false, Name = @"TradeChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TradeChannel
        {
            get { return _TradeChannel; }
            set { _TradeChannel = value; }
        }

        [ProtoMember(43, IsRequired = false, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        [ProtoMember(44, IsRequired = false, Name = @"AgentName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AgentName
        {
            get { return _AgentName; }
            set { _AgentName = value; }
        }

        /// <summary>
        /// Bool with the default format is a varint of 0 or 1. With false as the DefaultValue, only
        /// true ever reaches the wire.
        /// </summary>
        [ProtoMember(45, IsRequired = false, Name = @"HasSetStopSurplusAndLoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool HasSetStopSurplusAndLoss
        {
            get { return _HasSetStopSurplusAndLoss; }
            set { _HasSetStopSurplusAndLoss = value; }
        }

        /// <summary>
        /// The type allows negative point counts. Such values are valid but cost ten bytes each
        /// under the plain-varint format shared with tag 47.
        /// </summary>
        [ProtoMember(46, IsRequired = false, Name = @"StopLossPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int StopLossPoints
        {
            get { return _StopLossPoints; }
            set { _StopLossPoints = value; }
        }

        /// <summary>
        /// Stored separately from HasSetStopSurplusAndLoss; the class does not clear these points
        /// when that flag is false.
        /// </summary>
        [ProtoMember(47, IsRequired = false, Name = @"StopSurplusPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int StopSurplusPoints
        {
            get { return _StopSurplusPoints; }
            set { _StopSurplusPoints = value; }
        }

        /// <summary>
        /// Tags 48 to 50 are the highest in use. A new member needs a number above 50, or one no
        /// peer has ever used, so old and new readers agree.
        /// </summary>
        [ProtoMember(48, IsRequired = false, Name = @"ClientOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ClientOrderNo
        {
            get { return _ClientOrderNo; }
            set { _ClientOrderNo = value; }
        }

        [ProtoMember(49, IsRequired = false, Name = @"ClientUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ClientUniqueId
        {
            get { return _ClientUniqueId; }
            set { _ClientUniqueId = value; }
        }

        /// <summary>
        /// Last declared member; anything a sender writes with a higher tag ends up in
        /// extensionObject instead of a property.
        /// </summary>
        [ProtoMember(50, IsRequired = false, Name = @"ClientComment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ClientComment
        {
            get { return _ClientComment; }
            set { _ClientComment = value; }
        }
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. protobuf-net calls it to park unknown fields while reading and to fetch them
        /// again when writing.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by ref so the helper can assign a newly created store into this
            // instance. Without ref, a store created on one call would be lost before the next.
            // When createIfMissing is false and nothing was stored, the result can be null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
