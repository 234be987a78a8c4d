#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace IXROREL.Models.Trade
{

    /// <summary>
    /// The Name sets the message name used in schema output. The numeric tags below identify data
    /// on the wire, and the CLR class or property names do not. So an existing tag must never be
    /// renumbered or given to another member, or old and new peers will read each other's fields
    /// into the wrong slots.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RspQryConditionOrder")]
    public class RspQryConditionOrder : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields start at CLR defaults: null strings, zero numbers and zero-valued enums.
        /// The three members with initializers are the exception. protobuf-net assigns only the
        /// tags present in a message, so a member whose tag is missing keeps its starting value
        /// after deserialization.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        private string _ConditionOrderID;
        private MLConditionStateType _ConditionStatus;
        private string _UserID;
        private string _UserAccountNo;
        private string _ExchangeNo;
        private string _ExchangeName;
        private MLCommodityType _CommodityType;
        private string _CommodityNo;
        private string _CommodityName;
        private string _ContractNo;
        private string _ContractName;
        private MLTriggerConditionType _TriggerCondition;
        private double _StopPrice;
        /// <summary>
        /// This starts at the same member its DefaultValue names. A message that omits tag 15 and
        /// one that sends LIMIT therefore both give LIMIT. _Direction and
        /// _StopSurplusAndLossOrderType use the same pairing.
        /// </summary>
        private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
        private MLSideType _Direction = MLSideType.ML_SIDE_BUY;
        private double _LimitPrice;
        private int _Volume;
        private MLTimeInForceType _TimeCondition;
        private string _ExpireDateTime;
        private string _LocalOrderNo;
        private string _FailReason;
        private string _StopSurplusAndLossID;
        private MLConditionStateType _StopSurplusAndLossStatus;
        private string _RelationID;
        private MLTriggerPriceType _TriggerPriceType;
        private MLOrderType _StopSurplusAndLossOrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
        private int _StopSurplusAndLossVolume;
        private double _StopLossTriggerPrice;
        private double _StopSurplusTriggerPrice;
        private int _StopLossOverPricePoints;
        private int _LevelOverPricePoints;
        private MLTimeInForceType _StopSurplusAndLossTimeCondition;
        private MLTriggerControlType _TriggerControl;
        private string _StopSurplusAndLossLocalOrderNo;
        private string _StopSurplusAndLossFailReason;
        /// <summary>
        /// This is text, while _Volume and _StopSurplusAndLossVolume are ints. It travels as a
        /// length-delimited string, and this class does no numeric check or conversion on it.
        /// </summary>
        private string _StopSurplusAndLossTriggerVolume;
        private string _InsertDateTime;
        private string _ClientUniqueId;
        private string _ClientComment;
        /// <summary>
        /// Stores fields whose tags this contract does not declare. A message from a sender with
        /// more tags keeps that data, and it is written back out when this object is serialized
        /// again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A nested message with a null default. An unset header is not written, and reading a
        /// message without tag 1 leaves it null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RspBaseInfo BaseInfo {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        /// <summary>
        /// For every string member, protobuf-net skips a null. Because of DefaultValue(""), it also
        /// skips an empty string. The backing field has no initializer, so the receiver gets null
        /// in both cases.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ConditionOrderID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ConditionOrderID {
            get { return _ConditionOrderID; }
            set { _ConditionOrderID = value; }
        }

        /// <summary>
        /// TwosComplement writes the enum's integer value as a plain varint. The field has no
        /// initializer, so a new instance holds the enum's zero value. The serializer compares
        /// against the member named in DefaultValue, not against that zero, when it decides whether
        /// to skip the field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ConditionStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
        public MLConditionStateType ConditionStatus {
            get { return _ConditionStatus; }
            set { _ConditionStatus = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserID {
            get { return _UserID; }
            set { _UserID = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserAccountNo {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeNo {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ExchangeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeName {
            get { return _ExchangeName; }
            set { _ExchangeName = value; }
        }

        /// <summary>
        /// When the value equals the futures member, it is left off the wire. The receiver then
        /// keeps the starting state of its own backing field for tag 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType {
            get { return _CommodityType; }
            set { _CommodityType = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityNo {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"CommodityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityName {
            get { return _CommodityName; }
            set { _CommodityName = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractNo {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"ContractName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractName {
            get { return _ContractName; }
            set { _ContractName = value; }
        }

        /// <summary>
        /// No code here links this condition to StopPrice or TriggerPriceType. Each one is stored
        /// and sent on its own tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"TriggerCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerConditionType.LastPriceGreaterEqualStopPrice)]
        public MLTriggerConditionType TriggerCondition {
            get { return _TriggerCondition; }
            set { _TriggerCondition = value; }
        }

        /// <summary>
        /// A price of 0 equals its DefaultValue and is omitted. A receiver therefore cannot tell an
        /// explicit zero from a missing price. The same holds for LimitPrice, both trigger prices
        /// and every int member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"StopPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopPrice {
            get { return _StopPrice; }
            set { _StopPrice = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public MLOrderType OrderType {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        /// <summary>
        /// On a freshly built instance, Direction is BUY on both ends. A BUY value is never
        /// written, and a missing tag 16 reads back as BUY through the initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"Direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_BUY)]
        public MLSideType Direction {
            get { return _Direction; }
            set { _Direction = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"LimitPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double LimitPrice {
            get { return _LimitPrice; }
            set { _LimitPrice = value; }
        }

        /// <summary>
        /// Written as a standard varint of the int. A negative value sign-extends and takes ten
        /// bytes, while small positive counts take one or two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Volume {
            get { return _Volume; }
            set { _Volume = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"TimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public MLTimeInForceType TimeCondition {
            get { return _TimeCondition; }
            set { _TimeCondition = value; }
        }

        /// <summary>
        /// Date-times are stored as text with no parsing or format check in this class. The format
        /// is whatever the sender produced, and InsertDateTime works the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"ExpireDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExpireDateTime {
            get { return _ExpireDateTime; }
            set { _ExpireDateTime = value; }
        }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"LocalOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LocalOrderNo {
            get { return _LocalOrderNo; }
            set { _LocalOrderNo = value; }
        }

        /// <summary>
        /// Holds the main order's failure text, separate from StopSurplusAndLossFailReason at tag
        /// 36, so either part can report its own failure.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"FailReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FailReason {
            get { return _FailReason; }
            set { _FailReason = value; }
        }

        /// <summary>
        /// Tags 23 to 37 describe the attached stop-profit/stop-loss part. They repeat the main
        /// order's fields under their own tags: ID, status, order type, volume, time condition,
        /// local order number and fail reason. One message can therefore report both parts.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"StopSurplusAndLossID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossID {
            get { return _StopSurplusAndLossID; }
            set { _StopSurplusAndLossID = value; }
        }

        /// <summary>
        /// Uses the same enum as ConditionStatus at tag 3, so the main order and the attached part
        /// can be in different states at once.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"StopSurplusAndLossStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
        public MLConditionStateType StopSurplusAndLossStatus {
            get { return _StopSurplusAndLossStatus; }
            set { _StopSurplusAndLossStatus = value; }
        }

        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"RelationID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string RelationID {
            get { return _RelationID; }
            set { _RelationID = value; }
        }

        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"TriggerPriceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)]
        public MLTriggerPriceType TriggerPriceType {
            get { return _TriggerPriceType; }
            set { _TriggerPriceType = value; }
        }

        /// <summary>
        /// Like OrderType, this starts at LIMIT through its field initializer. So an omitted tag 27
        /// and an explicit LIMIT both read back the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"StopSurplusAndLossOrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public MLOrderType StopSurplusAndLossOrderType {
            get { return _StopSurplusAndLossOrderType; }
            set { _StopSurplusAndLossOrderType = value; }
        }

        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"StopSurplusAndLossVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StopSurplusAndLossVolume {
            get { return _StopSurplusAndLossVolume; }
            set { _StopSurplusAndLossVolume = value; }
        }

        /// <summary>
        /// Tags 29 and 30 are separate doubles. Neither is checked against the other, against
        /// StopPrice or against LimitPrice.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"StopLossTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopLossTriggerPrice {
            get { return _StopLossTriggerPrice; }
            set { _StopLossTriggerPrice = value; }
        }

        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"StopSurplusTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopSurplusTriggerPrice {
            get { return _StopSurplusTriggerPrice; }
            set { _StopSurplusTriggerPrice = value; }
        }

        /// <summary>
        /// Point offsets are ints kept apart from the double prices. Any turning of points into a
        /// price step happens outside this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"StopLossOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StopLossOverPricePoints {
            get { return _StopLossOverPricePoints; }
            set { _StopLossOverPricePoints = value; }
        }

        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"LevelOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LevelOverPricePoints {
            get { return _LevelOverPricePoints; }
            set { _LevelOverPricePoints = value; }
        }

        /// <summary>
        /// Has its own time condition, separate from TimeCondition at tag 19. It starts at the
        /// enum's zero value and is skipped on the wire only when it equals the member named in its
        /// DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"StopSurplusAndLossTimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public MLTimeInForceType StopSurplusAndLossTimeCondition {
            get { return _StopSurplusAndLossTimeCondition; }
            set { _StopSurplusAndLossTimeCondition = value; }
        }

        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"TriggerControl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerControlType.ML_TRIGGERCONTROL_NONE)]
        public MLTriggerControlType TriggerControl {
            get { return _TriggerControl; }
            set { _TriggerControl = value; }
        }

        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"StopSurplusAndLossLocalOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossLocalOrderNo {
            get { return _StopSurplusAndLossLocalOrderNo; }
            set { _StopSurplusAndLossLocalOrderNo = value; }
        }

        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"StopSurplusAndLossFailReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossFailReason {
            get { return _StopSurplusAndLossFailReason; }
            set { _StopSurplusAndLossFailReason = value; }
        }

        /// <summary>
        /// Unlike StopSurplusAndLossVolume at tag 28, this is declared as a string. It is therefore
        /// written as length-delimited text, not as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"StopSurplusAndLossTriggerVolume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossTriggerVolume {
            get { return _StopSurplusAndLossTriggerVolume; }
            set { _StopSurplusAndLossTriggerVolume = value; }
        }

        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"InsertDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InsertDateTime {
            get { return _InsertDateTime; }
            set { _InsertDateTime = value; }
        }

        /// <summary>
        /// ClientUniqueId and ClientComment hold the highest tags, 39 and 40. A new member needs an
        /// unused number. Older readers then route it into extensionObject and do not misread it as
        /// an existing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"ClientUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientUniqueId {
            get { return _ClientUniqueId; }
            set { _ClientUniqueId = value; }
        }

        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"ClientComment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientComment {
            get { return _ClientComment; }
            set { _ClientComment = value; }
        }
        /// <summary>
        /// This explicit IExtensible implementation is reachable only through the interface. It
        /// passes the field by ref, so when createIfMissing is true the library can create the
        /// extension store and keep it on this instance. When the flag is false and nothing has
        /// been stored, the field stays null and null is returned.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
