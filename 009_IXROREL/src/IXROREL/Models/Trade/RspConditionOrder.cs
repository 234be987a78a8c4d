/*
 * Describes a conditional order as reported back by the trading service: its ID and state, the
 * owning user and account, the instrument, and the trigger rule with stop price. It also carries
 * the order placed when the trigger fires, given by type, side, limit price, volume and
 * time-in-force. protobuf-net serializes each property under its ProtoMember number. Every backing
 * field is initialized to the same value as its DefaultValue attribute, so members left at that
 * value are omitted on write and absent fields read back as that value. Fields outside the
 * declared contract are kept in the extension object.
 */
using System;

using System.ComponentModel;
using ProtoBuf;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 条件单回报
    /// </summary>
    [Serializable, ProtoContract(Name = @"RspConditionOrder")]
    public class RspConditionOrder : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null unless the response includes field 1, so callers checking the processing status
        /// must handle null.
        /// </summary>
        private RspBaseInfo _BaseInfo = null;

        /// <summary>
        /// 返回通信信息，用于回报当前请求的处理状态。
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        /// <summary>
        /// An empty ID is not serialized and an omitted one reads back as "", so "" cannot be told
        /// apart from no ID.
        /// </summary>
        private string _ConditionOrderID = "";

        /// <summary>
        /// 条件单单号
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ConditionOrderID", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ConditionOrderID
        {
            get { return _ConditionOrderID; }
            set { _ConditionOrderID = value; }
        }

        /// <summary>
        /// NONE is the default, so a status of NONE is never on the wire and a response without
        /// field 3 also reads as NONE.
        /// </summary>
        private MLConditionStateType _ConditionStatus = MLConditionStateType.ML_CONDITIONSTATE_NONE;

        /// <summary>
        /// 条件单状态
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ConditionStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
        public MLConditionStateType ConditionStatus
        {
            get { return _ConditionStatus; }
            set { _ConditionStatus = value; }
        }

        private string _UserID = "";

        /// <summary>
        /// 用户身份标识
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"UserID", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _UserAccountNo = "";

        /// <summary>
        /// 用户账号
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        private string _ExchangeNo = "";

        /// <summary>
        /// 交易所编码
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;

        /// <summary>
        /// 商品大类
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType
        {
            get { return _CommodityType; }
            set { _CommodityType = value; }
        }

        /// <summary>
        /// The type-plus-dot-plus-number layout in its doc comment is not built or checked here;
        /// whatever string is set is sent unchanged.
        /// </summary>
        private string _CommodityNo = "";

        /// <summary>
        /// 商品编码（CommodityNo = type + “.” + NO）
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        private string _ContractNo = "";

        /// <summary>
        /// 合约号
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }

        /// <summary>
        /// The greater-or-equal trigger is the default and is not written, so only the
        /// less-or-equal case appears explicitly in the serialized data.
        /// </summary>
        private MLTriggerConditionType _TriggerCondition = MLTriggerConditionType.LastPriceGreaterEqualStopPrice;

        /// <summary>
        /// 触发条件（'>'=大于等于，'<'=小于等于）
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"TriggerCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(MLTriggerConditionType.LastPriceGreaterEqualStopPrice)]
        public MLTriggerConditionType TriggerCondition
        {
            get { return _TriggerCondition; }
            set { _TriggerCondition = value; }
        }

        /// <summary>
        /// Zero default; a stop price of exactly 0 is omitted and reads back as 0.
        /// </summary>
        private double _StopPrice = 0;

        /// <summary>
        /// 止损价
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"StopPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(double))]
        public double StopPrice
        {
            get { return _StopPrice; }
            set { _StopPrice = value; }
        }

        /// <summary>
        /// Limit is the default type, so a limit order leaves field 12 out and a receiver that gets
        /// no field 12 treats the order as limit.
        /// </summary>
        private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;

        /// <summary>
        /// 预埋的订单类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public MLOrderType OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        /// <summary>
        /// Buy is the default: a sell order must set this explicitly, and an omitted direction is
        /// read as buy.
        /// </summary>
        private MLSideType _Direction = MLSideType.ML_SIDE_BUY;

        /// <summary>
        /// 买卖类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"Direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(MLSideType.ML_SIDE_BUY)]
        public MLSideType Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        /// <summary>
        /// Zero when unset, which is also what a non-limit order type would carry here unless set.
        /// </summary>
        private double _LimitPrice = 0;

        /// <summary>
        /// 限价单的价格
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"LimitPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(double))]
        public double LimitPrice
        {
            get { return _LimitPrice; }
            set { _LimitPrice = value; }
        }

        /// <summary>
        /// Encoded as a plain varint; zero is the default and is not sent.
        /// </summary>
        private int _Volume = 0;

        /// <summary>
        /// 数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        /// <summary>
        /// Good-for-day is the default and is skipped on write, so only other time-in-force values,
        /// such as GTD, travel on the wire.
        /// </summary>
        private MLTimeInForceType _TimeCondition = MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;

        /// <summary>
        /// 有效类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"TimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public MLTimeInForceType TimeCondition
        {
            get { return _TimeCondition; }
            set { _TimeCondition = value; }
        }

        /// <summary>
        /// Per its doc comment only meaningful with GTD, but nothing here ties it to TimeCondition;
        /// it is sent whenever non-empty.
        /// </summary>
        private string _ExpireDateTime = "";

        /// <summary>
        /// 过期自动撤销时间,GTD时有效
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"ExpireDateTime", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ExpireDateTime
        {
            get { return _ExpireDateTime; }
            set { _ExpireDateTime = value; }
        }

        /// <summary>
        /// Filled lazily by protobuf-net with fields it does not recognise, letting them round-trip
        /// unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member; createIfMissing true allocates and stores an extension
        /// object in the field, false returns the existing one, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
