/*
 * Defines the protobuf-net message returned by a stop-surplus-and-loss query. It is a flat record
 * of 36 optional members. Each member is a private field behind a plain get/set property, and its
 * ProtoMember tag fixes its identity on the wire. Nothing is computed here: the serializer or a
 * caller fills the properties and reads them back. A member equal to its DefaultValue, or null, is
 * not written, and a member missing from incoming bytes keeps its field initializer, so those two
 * together decide what a sparse message decodes to. Tags the class does not know are kept in the
 * extension object, so they survive a read and re-write.
 */
using ProtoBuf;
using System;

namespace IXROREL.Models.Trade
{
    [ProtoContract(Name = @"RspQryStopSurplusAndLoss")]
    [Serializable]
    public class RspQryStopSurplusAndLoss : IExtensible
    {
        /// <summary>
        /// Shared response header, sent as a nested message under tag 1; it is written only when
        /// not null, and a decoded response without tag 1 leaves it null, so readers should check
        /// it before use.
        /// </summary>
        private RspBaseInfo _BaseInfo;

        /// <summary>
        /// Has no initializer, so it starts null; null is not written, and a decoded message
        /// lacking tag 2 leaves it null rather than the empty string that DefaultValue names.
        /// </summary>
        private string _StopSurplusAndLossID;

        /// <summary>
        /// Initializer and DefaultValue are both the NONE state, so a record in that state sends no
        /// tag 3 and a receiver reads it back as NONE.
        /// </summary>
        private MLConditionStateType _StopSurplusAndLossStatus = MLConditionStateType.ML_CONDITIONSTATE_NONE;

        private string _ModeType;

        /// <summary>
        /// Starts as the empty string, which equals its DefaultValue, so an empty relation is never
        /// put on the wire.
        /// </summary>
        private string _RelationID = "";

        private MLTriggerPriceType _TriggerPriceType = MLTriggerPriceType.ML_TRIGGER_PRICE_NONE;

        private string _UserID = "";

        /// <summary>
        /// Starts null, unlike UserID above it, and stays null after decoding when tag 8 is absent.
        /// </summary>
        private string _UserAccountNo;

        private string _ExchangeNo;

        private string _ExchangeName = "";

        /// <summary>
        /// Futures is both the initializer and the DefaultValue, so a futures record sends no tag
        /// 11, and a receiver cannot tell an explicit futures value from an unset one.
        /// </summary>
        private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;

        private string _CommodityNo;

        private string _CommodityName = "";

        private string _ContractNo;

        private string _ContractName = "";

        /// <summary>
        /// Limit is the initializer and the DefaultValue, so a limit order omits tag 16 and decodes
        /// back as limit.
        /// </summary>
        private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;

        /// <summary>
        /// Zero matches the default, so a volume of 0 is omitted and reads back as 0; zero and
        /// absent are indistinguishable to the receiver.
        /// </summary>
        private int _Volume = 0;

        private int _TriggerVolume = 0;

        /// <summary>
        /// A price of exactly 0.0 equals the default, so it is not written and decodes as 0.
        /// </summary>
        private double _StopLossTriggerPrice = 0;

        private double _StopSurplusTriggerPrice = 0;

        private int _StopLossOverPricePoints = 0;

        private int _LevelOverPricePoints = 0;

        /// <summary>
        /// The initializer equals the DefaultValue, so a record that keeps this time condition
        /// omits tag 23.
        /// </summary>
        private MLTimeInForceType _TimeCondition = MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;

        private string _ExpireDateTime = "";

        private MLTriggerControlType _TriggerControl = MLTriggerControlType.ML_TRIGGERCONTROL_NONE;

        /// <summary>
        /// Buy is the default, so a buy direction sends no tag 26 and only the other side value
        /// appears on the wire.
        /// </summary>
        private MLSideType _PositionDirection = MLSideType.ML_SIDE_BUY;

        private double _PrePointPrice = 0;

        /// <summary>
        /// Starts null, so it is skipped on write until something assigns it.
        /// </summary>
        private string _LocalOrderNo;

        private string _FailReason = "";

        /// <summary>
        /// Starts null, not the empty string, and stays null when tag 30 is absent.
        /// </summary>
        private string _InsertDateTime;

        private string _TriggerDateTime = "";

        /// <summary>
        /// The NONE trigger type is the default, so an untriggered record carries no tag 32.
        /// </summary>
        private MLStopSurplusAndLossTriggerType _TriggerType = MLStopSurplusAndLossTriggerType.ML_TRIGGER_NONE;

        private double _FLoss = 0;

        private int _FLossPoint = 0;

        private string _ClientUniqueId = "";

        private string _ClientComment = "";

        /// <summary>
        /// Holds unknown fields read from the wire; it stays null until GetExtensionObject is asked
        /// to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tags 1 to 36 are the keys that peers match on. Renaming a property does not affect the
        /// wire, but changing or reusing a tag number breaks decoding of messages from the other
        /// side.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"StopSurplusAndLossID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossID
        {
            get { return _StopSurplusAndLossID; }
            set { _StopSurplusAndLossID = value; }
        }

        /// <summary>
        /// TwosComplement on an enum writes its underlying integer as a varint, so the numeric
        /// values of the enum members must stay aligned with the peer.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"StopSurplusAndLossStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
        public MLConditionStateType StopSurplusAndLossStatus
        {
            get { return _StopSurplusAndLossStatus; }
            set { _StopSurplusAndLossStatus = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"ModeType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ModeType
        {
            get { return _ModeType; }
            set { _ModeType = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"RelationID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string RelationID
        {
            get { return _RelationID; }
            set { _RelationID = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"TriggerPriceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)]
        public MLTriggerPriceType TriggerPriceType
        {
            get { return _TriggerPriceType; }
            set { _TriggerPriceType = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        [ProtoMember(9, IsRequired = false, Name = @"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"ExchangeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeName
        {
            get { return _ExchangeName; }
            set { _ExchangeName = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType
        {
            get { return _CommodityType; }
            set { _CommodityType = value; }
        }

        [ProtoMember(12, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        [ProtoMember(13, IsRequired = false, Name = @"CommodityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityName
        {
            get { return _CommodityName; }
            set { _CommodityName = value; }
        }

        [ProtoMember(14, IsRequired = false, Name = @"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }

        [ProtoMember(15, IsRequired = false, Name = @"ContractName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractName
        {
            get { return _ContractName; }
            set { _ContractName = value; }
        }

        [ProtoMember(16, IsRequired = false, Name = @"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public MLOrderType OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        /// <summary>
        /// TwosComplement writes a plain varint; a negative value such as -1 is sign-extended and
        /// takes ten bytes, while small positive counts take one or two.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        [ProtoMember(18, IsRequired = false, Name = @"TriggerVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TriggerVolume
        {
            get { return _TriggerVolume; }
            set { _TriggerVolume = value; }
        }

        [ProtoMember(19, IsRequired = false, Name = @"StopLossTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopLossTriggerPrice
        {
            get { return _StopLossTriggerPrice; }
            set { _StopLossTriggerPrice = value; }
        }

        [ProtoMember(20, IsRequired = false, Name = @"StopSurplusTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopSurplusTriggerPrice
        {
            get { return _StopSurplusTriggerPrice; }
            set { _StopSurplusTriggerPrice = value; }
        }

        /// <summary>
        /// Zero is the default, so a count of 0 points is not sent.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"StopLossOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StopLossOverPricePoints
        {
            get { return _StopLossOverPricePoints; }
            set { _StopLossOverPricePoints = value; }
        }

        [ProtoMember(22, IsRequired = false, Name = @"LevelOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LevelOverPricePoints
        {
            get { return _LevelOverPricePoints; }
            set { _LevelOverPricePoints = value; }
        }

        [ProtoMember(23, IsRequired = false, Name = @"TimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public MLTimeInForceType TimeCondition
        {
            get { return _TimeCondition; }
            set { _TimeCondition = value; }
        }

        /// <summary>
        /// The empty string is both the initializer and the DefaultValue, so an unset expiry is
        /// left off the wire.
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = @"ExpireDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExpireDateTime
        {
            get { return _ExpireDateTime; }
            set { _ExpireDateTime = value; }
        }

        [ProtoMember(25, IsRequired = false, Name = @"TriggerControl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerControlType.ML_TRIGGERCONTROL_NONE)]
        public MLTriggerControlType TriggerControl
        {
            get { return _TriggerControl; }
            set { _TriggerControl = value; }
        }

        [ProtoMember(26, IsRequired = false, Name = @"PositionDirection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_BUY)]
        public MLSideType PositionDirection
        {
            get { return _PositionDirection; }
            set { _PositionDirection = value; }
        }

        [ProtoMember(27, IsRequired = false, Name = @"PrePointPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double PrePointPrice
        {
            get { return _PrePointPrice; }
            set { _PrePointPrice = value; }
        }

        [ProtoMember(28, IsRequired = false, Name = @"LocalOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LocalOrderNo
        {
            get { return _LocalOrderNo; }
            set { _LocalOrderNo = value; }
        }

        /// <summary>
        /// Starts as the empty string, so a record with no failure text sends no tag 29.
        /// </summary>
        [ProtoMember(29, IsRequired = false, Name = @"FailReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FailReason
        {
            get { return _FailReason; }
            set { _FailReason = value; }
        }

        [ProtoMember(30, IsRequired = false, Name = @"InsertDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InsertDateTime
        {
            get { return _InsertDateTime; }
            set { _InsertDateTime = value; }
        }

        [ProtoMember(31, IsRequired = false, Name = @"TriggerDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TriggerDateTime
        {
            get { return _TriggerDateTime; }
            set { _TriggerDateTime = value; }
        }

        [ProtoMember(32, IsRequired = false, Name = @"TriggerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLStopSurplusAndLossTriggerType.ML_TRIGGER_NONE)]
        public MLStopSurplusAndLossTriggerType TriggerType
        {
            get { return _TriggerType; }
            set { _TriggerType = value; }
        }

        /// <summary>
        /// Zero is the default, so a value of 0 is omitted and decodes back to 0.
        /// </summary>
        [ProtoMember(33, IsRequired = false, Name = @"FLoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double FLoss
        {
            get { return _FLoss; }
            set { _FLoss = value; }
        }

        [ProtoMember(34, IsRequired = false, Name = @"FLossPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FLossPoint
        {
            get { return _FLossPoint; }
            set { _FLossPoint = value; }
        }

        /// <summary>
        /// The initializer equals the DefaultValue, so an empty id is not written and decodes back
        /// to the empty string.
        /// </summary>
        [ProtoMember(35, IsRequired = false, Name = @"ClientUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientUniqueId
        {
            get { return _ClientUniqueId; }
            set { _ClientUniqueId = value; }
        }

        [ProtoMember(36, IsRequired = false, Name = @"ClientComment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientComment
        {
            get { return _ClientComment; }
            set { _ClientComment = value; }
        }

        /// <summary>
        /// Explicit IExtensible implementation. The field is passed by ref so the library can
        /// create and store the extension buffer on first use when createIfMissing is true; with
        /// false and nothing stored, it returns null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
