/*
 * Defines the protobuf-net reply describing one action on a stop-profit/stop-loss order. It echoes
 * the instrument, the quantity, both trigger prices, the over-price offsets, the validity and the
 * position side, along with the resulting status. Every member is optional and carries a
 * DefaultValue equal to its field initializer. When the value equals that default, protobuf-net
 * writes nothing, and a reader that finds no tag keeps the initializer, so the default and "not
 * sent" cannot be told apart. Tags are the wire contract with the peer; renumbering any member
 * breaks decoding on the other side.
 */
using IXROREL.Models;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade;

/// <summary>
/// 止盈止损报单操作响应信息
/// </summary>
[Serializable, ProtoContract(Name = @"RspStopSurplusAndLossOrderAct")]
public class RspStopSurplusAndLossOrderAct : IExtensible
{
    /// <summary>
    /// Null is the declared default, so a reply without tag 1 deserializes with BaseInfo null and
    /// callers must check it before reading it.
    /// </summary>
    private RspBaseInfo? _BaseInfo;
    /// <summary>
    /// 基础信息
    /// </summary>
    [DefaultValue(null), ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
    public RspBaseInfo? BaseInfo
    {
        get { return _BaseInfo; }
        set { _BaseInfo = value; }
    }

    private string _StopSurplusAndLossID = "";
    /// <summary>
    /// 止盈止损ID
    /// </summary>
    [DefaultValue(""), ProtoMember(2, IsRequired = false, Name = @"StopSurplusAndLossID", DataFormat = DataFormat.Default)]
    public string StopSurplusAndLossID
    {
        get { return _StopSurplusAndLossID; }
        set { _StopSurplusAndLossID = value; }
    }

    /// <summary>
    /// A status of ML_CONDITIONSTATE_NONE is omitted on the wire. The enum is sent as a varint of
    /// its integer value, so a value the enum does not define still round-trips as a number.
    /// </summary>
    private MLConditionStateType _StopSurplusAndLossStatus = MLConditionStateType.ML_CONDITIONSTATE_NONE;
    /// <summary>
    /// 止盈止损状态
    /// </summary>
    [DefaultValue(MLConditionStateType.ML_CONDITIONSTATE_NONE), ProtoMember(3, IsRequired = false, Name = @"StopSurplusAndLossStatus", DataFormat = DataFormat.TwosComplement)]
    public MLConditionStateType StopSurplusAndLossStatus
    {
        get { return _StopSurplusAndLossStatus; }
        set { _StopSurplusAndLossStatus = value; }
    }

    /// <summary>
    /// Because the default is ML_ACT_INSERT, an insert reply carries no tag 4. A decoder reads the
    /// missing field back as insert, so any other default here would change how every insert reply
    /// is understood.
    /// </summary>
    private MLActType _ActType = MLActType.ML_ACT_INSERT;
    /// <summary>
    /// 操作方式
    /// </summary>
    [DefaultValue(MLActType.ML_ACT_INSERT), ProtoMember(4, IsRequired = false, Name = @"ActType", DataFormat = DataFormat.TwosComplement)]
    public MLActType ActType
    {
        get { return _ActType; }
        set { _ActType = value; }
    }

    /// <summary>
    /// An empty string is the default and is not written, so a reply for an entry with no related
    /// entry simply lacks tag 5.
    /// </summary>
    private string _RelationID = "";
    /// <summary>
    /// 关联单止盈止损ID
    /// </summary>
    [DefaultValue(""), ProtoMember(5, IsRequired = false, Name = @"RelationID", DataFormat = DataFormat.Default)]
    public string RelationID
    {
        get { return _RelationID; }
        set { _RelationID = value; }
    }

    /// <summary>
    /// ML_TRIGGER_PRICE_NONE is omitted on the wire; any other trigger type is sent as its integer
    /// value.
    /// </summary>
    private MLTriggerPriceType _TriggerPriceType = MLTriggerPriceType.ML_TRIGGER_PRICE_NONE;
    /// <summary>
    /// 触发价格类型
    /// </summary>
    [DefaultValue(MLTriggerPriceType.ML_TRIGGER_PRICE_NONE), ProtoMember(6, IsRequired = false, Name = @"TriggerPriceType", DataFormat = DataFormat.TwosComplement)]
    public MLTriggerPriceType TriggerPriceType
    {
        get { return _TriggerPriceType; }
        set { _TriggerPriceType = value; }
    }

    private string _UserID = "";
    /// <summary>
    /// 操作用户
    /// </summary>
    [DefaultValue(""), ProtoMember(7, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
    public string UserID
    {
        get { return _UserID; }
        set { _UserID = value; }
    }

    private string _UserAccountNo = "";
    /// <summary>
    /// 交易账户【实盘交易账户】
    /// </summary>
    [DefaultValue(""), ProtoMember(8, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
    public string UserAccountNo
    {
        get { return _UserAccountNo; }
        set { _UserAccountNo = value; }
    }

    private string _ExchangeNo = "";
    /// <summary>
    /// 交易所编码
    /// </summary>
    [DefaultValue(""), ProtoMember(9, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
    public string ExchangeNo
    {
        get { return _ExchangeNo; }
        set { _ExchangeNo = value; }
    }

    /// <summary>
    /// Futures is the default, so futures replies omit tag 10 and receivers fall back to futures
    /// when it is absent.
    /// </summary>
    private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
    /// <summary>
    /// 交易品种类型
    /// </summary>
    [DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES), ProtoMember(10, IsRequired = false, Name = @"CommodityType", DataFormat = DataFormat.TwosComplement)]
    public MLCommodityType CommodityType
    {
        get { return _CommodityType; }
        set { _CommodityType = value; }
    }

    private string _CommodityNo = "";
    /// <summary>
    /// 商品编码
    /// </summary>
    [DefaultValue(""), ProtoMember(11, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
    public string CommodityNo
    {
        get { return _CommodityNo; }
        set { _CommodityNo = value; }
    }

    private string _ContractNo = "";
    /// <summary>
    /// 合约编码
    /// </summary>
    [DefaultValue(""), ProtoMember(12, IsRequired = false, Name = @"ContractNo", DataFormat = DataFormat.Default)]
    public string ContractNo
    {
        get { return _ContractNo; }
        set { _ContractNo = value; }
    }

    /// <summary>
    /// A limit order type is the default and is not written; absent tag 13 decodes as limit.
    /// </summary>
    private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
    /// <summary>
    /// 委托类型
    /// </summary>
    [DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT), ProtoMember(13, IsRequired = false, Name = @"OrderType", DataFormat = DataFormat.TwosComplement)]
    public MLOrderType OrderType
    {
        get { return _OrderType; }
        set { _OrderType = value; }
    }

    /// <summary>
    /// Zero is the default, so a zero quantity is not sent and reads the same as a missing one. A
    /// negative value would be encoded as a ten-byte varint.
    /// </summary>
    private int _Volume = default(int);
    /// <summary>
    /// 下单数量
    /// </summary>
    [DefaultValue(default(int)), ProtoMember(14, IsRequired = false, Name = @"Volume", DataFormat = DataFormat.TwosComplement)]
    public int Volume
    {
        get { return _Volume; }
        set { _Volume = value; }
    }

    /// <summary>
    /// Both trigger prices default to 0.0 and are skipped at that value, so a zero price cannot be
    /// distinguished from an unset one on the receiving side.
    /// </summary>
    private double _StopLossTriggerPrice = default(double);
    /// <summary>
    /// 触发价格止损
    /// </summary>
    [DefaultValue(default(double)), ProtoMember(15, IsRequired = false, Name = @"StopLossTriggerPrice", DataFormat = DataFormat.TwosComplement)]
    public double StopLossTriggerPrice
    {
        get { return _StopLossTriggerPrice; }
        set { _StopLossTriggerPrice = value; }
    }

    private double _StopSurplusTriggerPrice = default(double);
    /// <summary>
    /// 止盈触发价格
    /// </summary>
    [DefaultValue(default(double)), ProtoMember(16, IsRequired = false, Name = @"StopSurplusTriggerPrice", DataFormat = DataFormat.TwosComplement)]
    public double StopSurplusTriggerPrice
    {
        get { return _StopSurplusTriggerPrice; }
        set { _StopSurplusTriggerPrice = value; }
    }

    /// <summary>
    /// These offsets are counted in points rather than prices; zero is the default and is omitted.
    /// </summary>
    private int _StopLossOverPricePoints = default(int);
    /// <summary>
    /// 止损超价点数
    /// </summary>
    [DefaultValue(default(int)), ProtoMember(17, IsRequired = false, Name = @"StopLossOverPricePoints", DataFormat = DataFormat.TwosComplement)]
    public int StopLossOverPricePoints
    {
        get { return _StopLossOverPricePoints; }
        set { _StopLossOverPricePoints = value; }
    }

    private int _LevelOverPricePoints = default(int);
    /// <summary>
    /// 止盈超价点数
    /// </summary>
    [DefaultValue(default(int)), ProtoMember(18, IsRequired = false, Name = @"LevelOverPricePoints", DataFormat = DataFormat.TwosComplement)]
    public int LevelOverPricePoints
    {
        get { return _LevelOverPricePoints; }
        set { _LevelOverPricePoints = value; }
    }

    /// <summary>
    /// GFD is the default, so a good-for-day reply omits tag 19. ExpireDateTime is the string that
    /// carries the end date when another validity type is used.
    /// </summary>
    private MLTimeInForceType _TimeCondition = MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;
    /// <summary>
    /// 有效类型
    /// </summary>
    [DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD), ProtoMember(19, IsRequired = false, Name = @"TimeCondition", DataFormat = DataFormat.TwosComplement)]
    public MLTimeInForceType TimeCondition
    {
        get { return _TimeCondition; }
        set { _TimeCondition = value; }
    }

    /// <summary>
    /// Kept as text in the format given above rather than as a date type; the empty default is not
    /// serialized.
    /// </summary>
    private string _ExpireDateTime = "";
    /// <summary>
    /// 有效期止日期
    /// 格式：YYYYMMDD
    /// </summary>
    [DefaultValue(""), ProtoMember(20, IsRequired = false, Name = @"ExpireDateTime", DataFormat = DataFormat.Default)]
    public string ExpireDateTime
    {
        get { return _ExpireDateTime; }
        set { _ExpireDateTime = value; }
    }

    private MLTriggerControlType _TriggerControl = MLTriggerControlType.ML_TRIGGERCONTROL_NONE;
    /// <summary>
    /// 触发方式
    /// </summary>
    [DefaultValue(MLTriggerControlType.ML_TRIGGERCONTROL_NONE), ProtoMember(21, IsRequired = false, Name = @"TriggerControl", DataFormat = DataFormat.TwosComplement)]
    public MLTriggerControlType TriggerControl
    {
        get { return _TriggerControl; }
        set { _TriggerControl = value; }
    }

    /// <summary>
    /// Buy is the default, so a reply for a buy position has no tag 22, and a missing tag is read
    /// as buy.
    /// </summary>
    private MLSideType _PositionDirection = MLSideType.ML_SIDE_BUY;
    /// <summary>
    /// 持仓方向
    /// </summary>
    [DefaultValue(MLSideType.ML_SIDE_BUY), ProtoMember(22, IsRequired = false, Name = @"PositionDirection", DataFormat = DataFormat.TwosComplement)]
    public MLSideType PositionDirection
    {
        get { return _PositionDirection; }
        set { _PositionDirection = value; }
    }

    /// <summary>
    /// Skipped when 0.0, which leaves receivers with no tick size; code that divides by it must
    /// handle zero.
    /// </summary>
    private double _PrePointPrice = default(double);
    /// <summary>
    /// 最小变动价位
    /// </summary>
    [DefaultValue(default(double)), ProtoMember(23, IsRequired = false, Name = @"PrePointPrice", DataFormat = DataFormat.TwosComplement)]
    public double PrePointPrice
    {
        get { return _PrePointPrice; }
        set { _PrePointPrice = value; }
    }

    private double _FLoss = default(double);
    /// <summary>
    /// 浮动止损
    /// </summary>
    [DefaultValue(default(double)), ProtoMember(24, IsRequired = false, Name = @"FLoss", DataFormat = DataFormat.TwosComplement)]
    public double FLoss
    {
        get { return _FLoss; }
        set { _FLoss = value; }
    }

    /// <summary>
    /// Unlike FLoss, which is a double, this member is an integer and is serialized as a varint;
    /// zero is omitted.
    /// </summary>
    private int _FLossPoint = default(int);
    /// <summary>
    /// 浮动止损报价
    /// </summary>
    [DefaultValue(default(int)), ProtoMember(25, IsRequired = false, Name = @"FLossPoint", DataFormat = DataFormat.TwosComplement)]
    public int FLossPoint
    {
        get { return _FLossPoint; }
        set { _FLossPoint = value; }
    }

    /// <summary>
    /// Tags 26 to 30 are unused, so the shared client fields keep tags 31 and 32, matching the
    /// other trade replies.
    /// </summary>
    private string _ClientUniqueId = "";
    [DefaultValue(""), ProtoMember(31, IsRequired = false, Name = @"ClientUniqueId", DataFormat = DataFormat.Default)]
    public string ClientUniqueId
    {
        get { return _ClientUniqueId; }
        set { _ClientUniqueId = value; }
    }

    private string _ClientComment = "";
    /// <summary>
    /// 返回留空
    /// </summary>
    [DefaultValue(""), ProtoMember(32, IsRequired = false, Name = @"ClientComment", DataFormat = DataFormat.Default)]
    public string ClientComment
    {
        get { return _ClientComment; }
        set { _ClientComment = value; }
    }
    private IExtension? extensionObject;
    /// <summary>
    /// Returns the store for tags this class does not declare, creating it only when
    /// createIfMissing is true, so unknown fields are kept when the message is re-serialized.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
