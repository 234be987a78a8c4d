/*
 * Describes a report on a condition order as a protobuf-net message. It covers order identity,
 * account, instrument, trigger rule and price, the order settings, and a second StopSurplusAndLoss
 * block with its own ID, status, order type, volume, prices and fail reason. Every member is
 * optional and keyed by a fixed tag from 1 to 40. A value equal to its DefaultValue is not
 * written, so receivers must treat absence as that default or as the field's initial value. Tags
 * outside 1 to 40 are kept in the extension object so they survive a round trip.
 */
using System;
using ProtoBuf;
using IXROREL;
using IXROREL.Models.Trade;
using IXROREL.Models;
namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 条件单回报
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RtnConditionOrder")]
    [global::System.Serializable]
    public class RtnConditionOrder : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, the shared response header as a nested message. Null is not written and an absent
        /// tag reads back as null, so callers should check it before use.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(RspBaseInfo))]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }
        /// <summary>
        /// Tag 2. This and the other string members use length-delimited encoding. An empty string
        /// matches the default and is omitted, and an absent string reads back as null rather than
        /// empty.
        /// </summary>
        private string _ConditionOrderID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ConditionOrderID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ConditionOrderID
        {
            get { return _ConditionOrderID; }
            set { _ConditionOrderID = value; }
        }
        /// <summary>
        /// Tag 3. The field has no initializer, so a message read without tag 3 holds
        /// default(MLConditionStateType). ML_CONDITIONSTATE_NONE itself is not written.
        /// </summary>
        private MLConditionStateType _ConditionStatus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ConditionStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
        public MLConditionStateType ConditionStatus
        {
            get { return _ConditionStatus; }
            set { _ConditionStatus = value; }
        }
        /// <summary>
        /// Tags 4 and 5 follow the string rule above, so an empty value cannot be told apart from
        /// one that was never sent.
        /// </summary>
        private string _UserID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        private string _UserAccountNo;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }
        /// <summary>
        /// Tags 6 and 7 pair an exchange code with a name. They are independent fields, and nothing
        /// here keeps them consistent.
        /// </summary>
        private string _ExchangeNo;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }
        private string _ExchangeName;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ExchangeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeName
        {
            get { return _ExchangeName; }
            set { _ExchangeName = value; }
        }
        /// <summary>
        /// Tag 8, an enum encoded as a varint. ML_COMMODITY_TYPE_FUTURES is omitted on write, and
        /// with no initializer a missing tag leaves default(MLCommodityType).
        /// </summary>
        private MLCommodityType _CommodityType;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType
        {
            get { return _CommodityType; }
            set { _CommodityType = value; }
        }
        /// <summary>
        /// Tags 9 through 12 hold commodity and contract codes and names, each optional on its own.
        /// </summary>
        private string _CommodityNo;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }
        private string _CommodityName;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"CommodityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityName
        {
            get { return _CommodityName; }
            set { _CommodityName = value; }
        }
        private string _ContractNo;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }
        private string _ContractName;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"ContractName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractName
        {
            get { return _ContractName; }
            set { _ContractName = value; }
        }
        /// <summary>
        /// Tag 13 selects how the trigger is evaluated against StopPrice.
        /// LastPriceGreaterEqualStopPrice is the declared default and is skipped on write.
        /// </summary>
        private MLTriggerConditionType _TriggerCondition;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"TriggerCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerConditionType.LastPriceGreaterEqualStopPrice)]
        public MLTriggerConditionType TriggerCondition
        {
            get { return _TriggerCondition; }
            set { _TriggerCondition = value; }
        }

        /// <summary>
        /// Tag 14. A price of 0.0 equals the default and is not sent.
        /// </summary>
        private double _StopPrice;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"StopPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopPrice
        {
            get { return _StopPrice; }
            set { _StopPrice = value; }
        }
        /// <summary>
        /// Tag 15. The initializer matches the DefaultValue, so an omitted tag still reads back as
        /// ML_ORDER_TYPE_LIMIT. Changing one without the other would make an omitted value read
        /// back as a different type.
        /// </summary>
        private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public MLOrderType OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }
        /// <summary>
        /// Tag 16 uses the same pairing of initializer and default, so a message without tag 16
        /// reads as ML_SIDE_BUY.
        /// </summary>
        private MLSideType _Direction = MLSideType.ML_SIDE_BUY;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"Direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_BUY)]
        public MLSideType Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }
        /// <summary>
        /// Tag 17. Zero is omitted, so a zero limit price and an absent one look the same to the
        /// reader.
        /// </summary>
        private double _LimitPrice;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"LimitPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double LimitPrice
        {
            get { return _LimitPrice; }
            set { _LimitPrice = value; }
        }
        /// <summary>
        /// Tag 18, a varint. A negative value would be sign-extended and take ten bytes on the
        /// wire.
        /// </summary>
        private int _Volume;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }
        /// <summary>
        /// Tag 19. ML_ORDER_TIMEINFORCE_GFD is the declared default, but the field has no
        /// initializer, so an absent tag yields default(MLTimeInForceType).
        /// </summary>
        private MLTimeInForceType _TimeCondition;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"TimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public MLTimeInForceType TimeCondition
        {
            get { return _TimeCondition; }
            set { _TimeCondition = value; }
        }
        /// <summary>
        /// Tag 20, an expiry carried as text. Nothing here parses it, so sender and receiver must
        /// agree on its format.
        /// </summary>
        private string _ExpireDateTime;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"ExpireDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExpireDateTime
        {
            get { return _ExpireDateTime; }
            set { _ExpireDateTime = value; }
        }
        /// <summary>
        /// Tag 21, a local order number kept as a string and omitted when empty.
        /// </summary>
        private string _LocalOrderNo;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"LocalOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LocalOrderNo
        {
            get { return _LocalOrderNo; }
            set { _LocalOrderNo = value; }
        }

        /// <summary>
        /// Tag 22, text left off the wire when empty.
        /// </summary>
        private string _FailReason;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"FailReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FailReason
        {
            get { return _FailReason; }
            set { _FailReason = value; }
        }
        /// <summary>
        /// Tags 23 to 37 form a second block, named StopSurplusAndLoss, StopLoss or StopSurplus,
        /// with its own ID, status, order settings, prices and fail reason. Tag 23 is its
        /// identifier.
        /// </summary>
        private string _StopSurplusAndLossID;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"StopSurplusAndLossID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossID
        {
            get { return _StopSurplusAndLossID; }
            set { _StopSurplusAndLossID = value; }
        }
        /// <summary>
        /// Tag 24 uses the same enum as ConditionStatus but is held separately, so the two statuses
        /// can differ within one message.
        /// </summary>
        private MLConditionStateType _StopSurplusAndLossStatus;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"StopSurplusAndLossStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
        public MLConditionStateType StopSurplusAndLossStatus
        {
            get { return _StopSurplusAndLossStatus; }
            set { _StopSurplusAndLossStatus = value; }
        }
        /// <summary>
        /// Tag 25, a string identifier. Nothing in this class checks that it refers to an existing
        /// record.
        /// </summary>
        private string _RelationID;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"RelationID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string RelationID
        {
            get { return _RelationID; }
            set { _RelationID = value; }
        }
        /// <summary>
        /// Tag 26. ML_TRIGGER_PRICE_NONE is skipped on write, and with no initializer an absent tag
        /// yields default(MLTriggerPriceType).
        /// </summary>
        private MLTriggerPriceType _TriggerPriceType;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"TriggerPriceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)]
        public MLTriggerPriceType TriggerPriceType
        {
            get { return _TriggerPriceType; }
            set { _TriggerPriceType = value; }
        }
        /// <summary>
        /// Tag 27 is initialized to match its DefaultValue, like OrderType, so an omitted tag reads
        /// back as ML_ORDER_TYPE_LIMIT.
        /// </summary>
        private MLOrderType _StopSurplusAndLossOrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"StopSurplusAndLossOrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public MLOrderType StopSurplusAndLossOrderType
        {
            get { return _StopSurplusAndLossOrderType; }
            set { _StopSurplusAndLossOrderType = value; }
        }
        /// <summary>
        /// Tag 28 is an int volume, whereas tag 37 carries a volume as a string.
        /// </summary>
        private int _StopSurplusAndLossVolume;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"StopSurplusAndLossVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StopSurplusAndLossVolume
        {
            get { return _StopSurplusAndLossVolume; }
            set { _StopSurplusAndLossVolume = value; }
        }
        /// <summary>
        /// Tags 29 and 30 are two separate trigger prices. A value of 0.0 is omitted on write and
        /// reads back as 0.0.
        /// </summary>
        private double _StopLossTriggerPrice;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"StopLossTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopLossTriggerPrice
        {
            get { return _StopLossTriggerPrice; }
            set { _StopLossTriggerPrice = value; }
        }
        private double _StopSurplusTriggerPrice;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"StopSurplusTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopSurplusTriggerPrice
        {
            get { return _StopSurplusTriggerPrice; }
            set { _StopSurplusTriggerPrice = value; }
        }
        /// <summary>
        /// Tags 31 and 32 are int counts of price points, not prices themselves. Zero is omitted.
        /// </summary>
        private int _StopLossOverPricePoints;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"StopLossOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StopLossOverPricePoints
        {
            get { return _StopLossOverPricePoints; }
            set { _StopLossOverPricePoints = value; }
        }
        private int _LevelOverPricePoints;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"LevelOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LevelOverPricePoints
        {
            get { return _LevelOverPricePoints; }
            set { _LevelOverPricePoints = value; }
        }
        /// <summary>
        /// Tag 33 behaves like TimeCondition: with no initializer, an absent tag yields
        /// default(MLTimeInForceType).
        /// </summary>
        private MLTimeInForceType _StopSurplusAndLossTimeCondition;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"StopSurplusAndLossTimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public MLTimeInForceType StopSurplusAndLossTimeCondition
        {
            get { return _StopSurplusAndLossTimeCondition; }
            set { _StopSurplusAndLossTimeCondition = value; }
        }
        /// <summary>
        /// Tag 34. ML_TRIGGERCONTROL_NONE is omitted on write.
        /// </summary>
        private MLTriggerControlType _TriggerControl;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"TriggerControl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerControlType.ML_TRIGGERCONTROL_NONE)]
        public MLTriggerControlType TriggerControl
        {
            get { return _TriggerControl; }
            set { _TriggerControl = value; }
        }
        /// <summary>
        /// Tags 35 and 36 mirror LocalOrderNo and FailReason for the StopSurplusAndLoss block.
        /// </summary>
        private string _StopSurplusAndLossLocalOrderNo;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"StopSurplusAndLossLocalOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossLocalOrderNo
        {
            get { return _StopSurplusAndLossLocalOrderNo; }
            set { _StopSurplusAndLossLocalOrderNo = value; }
        }
        private string _StopSurplusAndLossFailReason;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"StopSurplusAndLossFailReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossFailReason
        {
            get { return _StopSurplusAndLossFailReason; }
            set { _StopSurplusAndLossFailReason = value; }
        }
        /// <summary>
        /// Tag 37 is a string, so a consumer that needs a number must parse it and handle empty or
        /// null text.
        /// </summary>
        private string _StopSurplusAndLossTriggerVolume;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"StopSurplusAndLossTriggerVolume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossTriggerVolume
        {
            get { return _StopSurplusAndLossTriggerVolume; }
            set { _StopSurplusAndLossTriggerVolume = value; }
        }
        /// <summary>
        /// Tag 38, a time carried as text with no parsing or validation here.
        /// </summary>
        private string _InsertDateTime;
        /// <summary>
        /// 报单时间
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"InsertDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InsertDateTime
        {
            get { return _InsertDateTime; }
            set { _InsertDateTime = value; }
        }
        /// <summary>
        /// Tags 39 and 40 are free-form strings. This class places no limit on their length or
        /// content.
        /// </summary>
        private string _ClientUniqueId;

        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"ClientUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientUniqueId
        {
            get { return _ClientUniqueId; }
            set { _ClientUniqueId = value; }
        }
        private string _ClientComment;

        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"ClientComment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientComment
        {
            get { return _ClientComment; }
            set { _ClientComment = value; }
        }


        /// <summary>
        /// Stores any tags read from the wire beyond 1 to 40, so they are written out again on
        /// serialization instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, reachable only through IExtensible. Extensible
        /// allocates the backing store on first request when createIfMissing is true, and otherwise
        /// returns whatever is already stored, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
