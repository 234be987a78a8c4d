/*
 * Carries one request as a protobuf-net message of twenty-six optional members, numbered 1 to 26,
 * each a property over a private field, with no logic between them. Every field initializer equals
 * the value in its DefaultValue attribute. A member still at that value is therefore left off the
 * wire, and a reader that finds it absent keeps the same value from the initializer. The two must
 * change together, or a round trip alters data. protobuf-net reads and writes members through the
 * property accessors, and field numbers not declared here survive a read followed by a write
 * through extensionObject.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
	/// <summary>ReqStopSurplusAndLossOrderAct</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReqStopSurplusAndLossOrderAct")]
	public class ReqStopSurplusAndLossOrderAct : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Strings start as "" rather than null, so code reading a fresh or decoded instance does
		/// not meet null when the member was absent. A null assigned here is not written by
		/// protobuf-net and is read back as "".
		/// </summary>
		private string _StopSurplusAndLossID = "";

        /// <summary>
        /// Field number 1, not the property name, identifies this member in the binary form.
        /// Renumbering any member breaks exchange with peers that use the current numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"StopSurplusAndLossID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StopSurplusAndLossID
        {
            get { return _StopSurplusAndLossID; }
            set { _StopSurplusAndLossID = value; }
        }
        /// <summary>
        /// Enum members are written as varints of their underlying integer value. ML_ACT_INSERT is
        /// the default, so that value is never written, and a receiver treats a missing field 2 as
        /// ML_ACT_INSERT.
        /// </summary>
        private MLActType _ActType = MLActType.ML_ACT_INSERT;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ActType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLActType.ML_ACT_INSERT)]
        public MLActType ActType
        {
            get { return _ActType; }
            set { _ActType = value; }
        }
        /// <summary>
        /// Leaving this at ML_TRIGGER_PRICE_NONE omits field 3; any other value is sent.
        /// </summary>
        private MLTriggerPriceType _TriggerPriceType = MLTriggerPriceType.ML_TRIGGER_PRICE_NONE;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TriggerPriceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)]
        public MLTriggerPriceType TriggerPriceType
        {
            get { return _TriggerPriceType; }
            set { _TriggerPriceType = value; }
        }
        private string _UserID = "";

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        private string _UserAccountNo = "";

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }
        private string _ExchangeNo = "";

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }
        /// <summary>
        /// ML_COMMODITY_TYPE_FUTURES is the unwritten default here, so only other commodity types
        /// appear on the wire.
        /// </summary>
        private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType
        {
            get { return _CommodityType; }
            set { _CommodityType = value; }
        }
        private string _CommodityNo = "";

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }
        private string _ContractNo = "";

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }
        /// <summary>
        /// ML_ORDER_TYPE_LIMIT is the default and is not sent, so a peer must share this default to
        /// read the value back correctly.
        /// </summary>
        private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public MLOrderType OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }
        /// <summary>
        /// Zero is the default and is not written. A value such as 5 costs two bytes: tag 88 (field
        /// 11 shifted left three bits, wire type 0) and then the varint 5. A negative value is
        /// sign-extended to 64 bits and takes ten bytes as a varint.
        /// </summary>
        private int _Volume = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }
        /// <summary>
        /// Because 0.0 equals the default, a trigger price of zero is not sent, and a receiver
        /// cannot tell zero from unset.
        /// </summary>
        private double _StopLossTriggerPrice = default(double);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"StopLossTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopLossTriggerPrice
        {
            get { return _StopLossTriggerPrice; }
            set { _StopLossTriggerPrice = value; }
        }
        /// <summary>
        /// The stop-loss price rule applies here too: zero means the member is absent from the
        /// message.
        /// </summary>
        private double _StopSurplusTriggerPrice = default(double);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"StopSurplusTriggerPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopSurplusTriggerPrice
        {
            get { return _StopSurplusTriggerPrice; }
            set { _StopSurplusTriggerPrice = value; }
        }
        /// <summary>
        /// Point counts are plain ints with no range check here. A value of 0 is omitted, and a
        /// negative value is accepted and sent as a ten-byte varint.
        /// </summary>
        private int _StopLossOverPricePoints = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"StopLossOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StopLossOverPricePoints
        {
            get { return _StopLossOverPricePoints; }
            set { _StopLossOverPricePoints = value; }
        }
        private int _LevelOverPricePoints = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"LevelOverPricePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LevelOverPricePoints
        {
            get { return _LevelOverPricePoints; }
            set { _LevelOverPricePoints = value; }
        }
        /// <summary>
        /// From field 16 on, each tag needs two bytes. For example, 16 shifted left three bits is
        /// 128, which exceeds the one-byte varint limit of 127 and encodes as 0x80 0x01.
        /// ML_ORDER_TIMEINFORCE_GFD is the default and is not sent.
        /// </summary>
        private MLTimeInForceType _TimeCondition = MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"TimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public MLTimeInForceType TimeCondition
        {
            get { return _TimeCondition; }
            set { _TimeCondition = value; }
        }
        /// <summary>
        /// The expiry is kept as free text. Nothing here parses or checks its format, and "" leaves
        /// it off the wire.
        /// </summary>
        private string _ExpireDateTime = "";

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"ExpireDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExpireDateTime
        {
            get { return _ExpireDateTime; }
            set { _ExpireDateTime = value; }
        }
        /// <summary>
        /// ML_TRIGGERCONTROL_NONE is omitted like the other enum defaults.
        /// </summary>
        private MLTriggerControlType _TriggerControl = MLTriggerControlType.ML_TRIGGERCONTROL_NONE;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"TriggerControl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLTriggerControlType.ML_TRIGGERCONTROL_NONE)]
        public MLTriggerControlType TriggerControl
        {
            get { return _TriggerControl; }
            set { _TriggerControl = value; }
        }
        /// <summary>
        /// ML_SIDE_BUY is the default, so a buy direction never appears on the wire and is restored
        /// on read from the initializer; only a non-buy side is transmitted.
        /// </summary>
        private MLSideType _PositionDirection = MLSideType.ML_SIDE_BUY;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"PositionDirection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_BUY)]
        public MLSideType PositionDirection
        {
            get { return _PositionDirection; }
            set { _PositionDirection = value; }
        }
        private double _PrePointPrice = default(double);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"PrePointPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double PrePointPrice
        {
            get { return _PrePointPrice; }
            set { _PrePointPrice = value; }
        }
        /// <summary>
        /// RequestID is plain data: nothing here assigns or checks it, and 0 is not written.
        /// </summary>
        private int _RequestID = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"RequestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }
        /// <summary>
        /// FLoss, FLossPoint and FLastPrice follow the same rule as the other numeric members: 0 or
        /// 0.0 is left out of the message.
        /// </summary>
        private double _FLoss = default(double);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"FLoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double FLoss
        {
            get { return _FLoss; }
            set { _FLoss = value; }
        }
        private int _FLossPoint = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"FLossPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FLossPoint
        {
            get { return _FLossPoint; }
            set { _FLossPoint = value; }
        }
        private double _FLastPrice = default(double);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"FLastPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double FLastPrice
        {
            get { return _FLastPrice; }
            set { _FLastPrice = value; }
        }
        /// <summary>
        /// Client strings travel as length-prefixed UTF-8. "" is not written, so an empty value and
        /// an absent one read back alike.
        /// </summary>
        private string _ClientUniqueId = "";

        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"ClientUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientUniqueId
        {
            get { return _ClientUniqueId; }
            set { _ClientUniqueId = value; }
        }
        private string _ClientComment = "";

        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"ClientComment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientComment
        {
            get { return _ClientComment; }
            set { _ClientComment = value; }
        }
        /// <summary>
        /// Holds data for field numbers this contract does not declare, so a message read from a
        /// peer and written again keeps those fields. It stays null until protobuf-net asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// protobuf-net calls this through IExtensible. Extensible.GetExtensionObject creates the
        /// store in extensionObject when createIfMissing is true and none exists; otherwise it
        /// returns the current store, which may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
