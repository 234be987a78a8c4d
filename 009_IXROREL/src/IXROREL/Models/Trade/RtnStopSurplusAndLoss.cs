using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// [推送] 止盈止损下单请求应答
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class RtnStopSurplusAndLoss : IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire whose numbers match no ProtoMember here, so they are
        /// written back out when the message is serialised again. Member numbers 1 to 36 are the
        /// wire contract: renumbering or reusing one breaks existing clients, and a new member
        /// needs an unused number. A value equal to its DefaultValue is not written. A property
        /// without an initialiser reads such a value back as the type's zero value: an empty
        /// string arrives as null, a defaulted CommodityType or TimeCondition as the member of its
        /// enum that is zero; OrderType and PositionDirection start at their defaults.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// 基础应答信息
        /// </summary>
        [ProtoMember(1)]
        [DefaultValue((string)null)]
        public RspBaseInfo BaseInfo { get; set; }
        /// <summary>
        /// 止盈止损单号
        /// </summary>
        [ProtoMember(2)]
        [DefaultValue("")]
        public string StopSurplusAndLossID { get; set; }
        /// <summary>
        /// 止盈止损单状态
        /// </summary>
        [ProtoMember(3)]
        [DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE)]
        public MLConditionStateType StopSurplusAndLossStatus { get; set; }
        /// <summary>
        /// 模式
        /// </summary>
        [ProtoMember(4)]
        [DefaultValue("")]
        public string ModeType { get; set; }
        /// <summary>
        /// 关联单号
        /// </summary>
        [ProtoMember(5)]
        [DefaultValue("")]
        public string RelationID { get; set; }
        /// <summary>
        /// 止损触发价类型
        /// </summary>
        [ProtoMember(6)]
        [DefaultValue(MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)]
        public MLTriggerPriceType TriggerPriceType { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        [ProtoMember(7)]
        [DefaultValue("")]
        public string UserID { get; set; }
        /// <summary>
        /// 用户资金账号
        /// </summary>
        [ProtoMember(8)]
        [DefaultValue("")]
        public string UserAccountNo { get; set; }
        /// <summary>
        /// 交易所编号
        /// </summary>
        [ProtoMember(9)]
        [DefaultValue("")]
        public string ExchangeNo { get; set; }
        /// <summary>
        /// 交易所名称
        /// </summary>
        [ProtoMember(10)]
        [DefaultValue("")]
        public string ExchangeName { get; set; }
        /// <summary>
        /// 商品类型
        /// </summary>
        [ProtoMember(11)]
        [DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        [ProtoMember(12)]
        [DefaultValue("")]
        public string CommodityNo { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [ProtoMember(13)]
        [DefaultValue("")]
        public string CommodityName { get; set; }
        /// <summary>
        /// 合约编号
        /// </summary>
        [ProtoMember(14)]
        [DefaultValue("")]
        public string ContractNo { get; set; }
        /// <summary>
        /// 合约名称
        /// </summary>
        [ProtoMember(15)]
        [DefaultValue("")]
        public string ContractName { get; set; }
        /// <summary>
        /// 委托类型
        /// </summary>
        [ProtoMember(16)]
        [DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public MLOrderType OrderType { get; set; } = MLOrderType.ML_ORDER_TYPE_LIMIT;
        /// <summary>
        /// 数量
        /// </summary>
        [ProtoMember(17)]
        [DefaultValue(0)]
        public int Volume { get; set; }
        /// <summary>
        /// 触发手数
        /// </summary>
        [ProtoMember(18)]
        [DefaultValue(0)]
        public int TriggerVolume { get; set; }        
        /// <summary>
        /// 止损触发价
        /// </summary>
        [ProtoMember(19)]
        [DefaultValue(0d)]
        public double StopLossTriggerPrice { get; set; }
        /// <summary>
        /// 止盈触发价
        /// </summary>
        [ProtoMember(20)]
        [DefaultValue(0d)]
        public double StopSurplusTriggerPrice { get; set; }
        /// <summary>
        /// 止损超价点数
        /// </summary>
        [ProtoMember(21)]
        [DefaultValue(0)]
        public int StopLossOverPricePoints { get; set; }
        /// <summary>
        /// 止损超价止盈高价点数
        /// </summary>
        [ProtoMember(22)]
        [DefaultValue(0)]
        public int LevelOverPricePoints { get; set; }
       /// <summary>
       /// 止盈止损单的时效
       /// </summary>
        [ProtoMember(23)]
        [DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public MLTimeInForceType TimeCondition { get; set; }
        /// <summary>
        /// 止盈止损单有效期类型为“指定日期前有效”时传入的指定日期，格式"yyyy-MM-dd HH:mm:ss"
        /// </summary>
        [ProtoMember(24)]
        [DefaultValue("")]
        public string ExpireDateTime { get; set; }
        /// <summary>
        /// 触发控制
        /// </summary>
        [ProtoMember(25)]
        [DefaultValue(MLTriggerControlType.ML_TRIGGERCONTROL_NONE)]
        public MLTriggerControlType TriggerControl { get; set; }
        /// <summary>
        /// 持仓方向
        /// </summary>
        [ProtoMember(26)]
        [DefaultValue(MLSideType.ML_SIDE_BUY)]
        public MLSideType PositionDirection { get; set; } = MLSideType.ML_SIDE_BUY;
        /// <summary>
        /// 指定超价价格
        /// </summary>
        [ProtoMember(27)]
        [DefaultValue(0d)]
        public double PrePointPrice { get; set; }
        /// <summary>
        /// 本地止盈止损报单单号
        /// </summary>
        [ProtoMember(28)]
        [DefaultValue("")]
        public string LocalOrderNo { get; set; }
        /// <summary>
        /// 报错原因
        /// </summary>
        [ProtoMember(29)]
        [DefaultValue("")]
        public string FailReason { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        [ProtoMember(30)]
        [DefaultValue("")]
        public string InsertDateTime { get; set; }
        /// <summary>
        /// 来源触发时间
        /// </summary>
        [ProtoMember(31)]
        [DefaultValue("")]
        public string TriggerDateTime { get; set; }
        /// <summary>
        /// 触发类型
        /// </summary>
        [ProtoMember(32)]
        [DefaultValue(MLStopSurplusAndLossTriggerType.ML_TRIGGER_NONE)]
        public MLStopSurplusAndLossTriggerType TriggerType { get; set; }
        /// <summary>
        /// 浮动止损的浮亏价格差（预留）
        /// </summary>
        [ProtoMember(33)]
        [DefaultValue(0d)]
        public double FLoss { get; set; }
        /// <summary>
        /// 浮动止损的浮亏最低点数（预留）
        /// </summary>
        [ProtoMember(34)]
        [DefaultValue(0)]
        public int FLossPoint { get; set; }
        /// <summary>
        /// 客户预留码（预留）
        /// </summary>
        [ProtoMember(35)]
        [DefaultValue("")]
        public string ClientUniqueId { get; set; }
        /// <summary>
        /// 客户预留数据（预留）
        /// </summary>
        [ProtoMember(36)]
        [DefaultValue("")]
        public string ClientComment { get; set; }

        /// <summary>
        /// Explicit so the hook stays off the public surface of the message. protobuf-net calls it
        /// with createIfMissing true while reading, when it meets an unknown field, and with false
        /// while writing. A message that never met an unknown field therefore carries no extension
        /// object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper create and store the extension on first
            // need. While the field is null and createIfMissing is false, null comes back and
            // nothing is allocated.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
