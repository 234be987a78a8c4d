/*
 * Declares the enums that the market front API models carry through protobuf-net: commodity kinds,
 * the position effect of a trade record, and market level. Each member's ProtoEnum Value fixes its
 * number on the wire, and ProtoContract names the enum in the schema, so these names and numbers
 * are shared with the other side and must stay stable.
 */
using ProtoBuf;
using System;

namespace marketfront.api.Models
{
    /// <summary>
    /// 品种类型
    /// </summary>
    [Serializable]
    [ProtoContract(Name = ("MLCommodityType"))]
    public enum MLCommodityType
    {
        /// <summary>
        /// These members have no explicit C# values, so they take 0 to 15 by position; that matches
        /// each ProtoEnum Value only while the order stays as written, so append new kinds after
        /// STOCK, e.g. the next one would get 16 and should be tagged Value = 16.
        /// </summary>
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_NONE"), Value = 0)]
        ML_COMMODITY_TYPE_NONE,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_SPOT"), Value = 1)]
        ML_COMMODITY_TYPE_SPOT,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_FUTURES"), Value = 2)]
        ML_COMMODITY_TYPE_FUTURES,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_OPTION"), Value = 3)]
        ML_COMMODITY_TYPE_OPTION,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_SPREAD_MONTH"), Value = 4)]
        ML_COMMODITY_TYPE_SPREAD_MONTH,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_SPREAD_COMMODITY"), Value = 5)]
        ML_COMMODITY_TYPE_SPREAD_COMMODITY,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_BUL"), Value = 6)]
        ML_COMMODITY_TYPE_BUL,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_BER"), Value = 7)]
        ML_COMMODITY_TYPE_BER,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_STD"), Value = 8)]
        ML_COMMODITY_TYPE_STD,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_STG"), Value = 9)]
        ML_COMMODITY_TYPE_STG,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_PRT"), Value = 10)]
        ML_COMMODITY_TYPE_PRT,
        [ProtoEnum(Name = ("ML_COMMODITY_TYPE_DIRECTFOREX"), Value = 11)]
        ML_COMMODITY_TYPE_DIRECTFOREX,
        /// <summary>
        /// ProtoBuf.ProtoEnum here is the same attribute as the short ProtoEnum above, which
        /// resolves through the using directive.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = ("ML_COMMODITY_TYPE_INDIRECTFOREX"), Value = 12)]
        ML_COMMODITY_TYPE_INDIRECTFOREX,
        [ProtoBuf.ProtoEnum(Name = ("ML_COMMODITY_TYPE_CROSSFOREX"), Value = 13)]
        ML_COMMODITY_TYPE_CROSSFOREX,

        [ProtoBuf.ProtoEnum(Name = ("ML_COMMODITY_TYPE_INDEX"), Value = 14)]
        ML_COMMODITY_TYPE_INDEX,

        [ProtoBuf.ProtoEnum(Name = ("ML_COMMODITY_TYPE_STOCK"), Value = 15)]
        ML_COMMODITY_TYPE_STOCK
    }

    /// <summary>
    /// C# values are given explicitly and equal the ProtoEnum values, so the numbers hold even if
    /// members are reordered; None is 0, the default of an unset field.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = ("MLMarketTradeRecordPositionEffectType"))]
    public enum MLMarketTradeRecordPositionEffectType
    {
        /// <summary>
        /// 不操作
        /// </summary>
        [ProtoEnum(Name = ("None"), Value = 0)]
        None = 0,
        /// <summary>
        /// 双开
        /// </summary>
        [ProtoEnum(Name = ("BothOpen"), Value = 1)]
        BothOpen = 1,
        /// <summary>
        /// 平仓
        /// </summary>
        [ProtoEnum(Name = ("BothCover"), Value = 2)]
        BothCover = 2,
        /// <summary>
        /// 卖开
        /// </summary>
        [ProtoEnum(Name = ("SellOpen"), Value = 3)]
        SellOpen = 3,
        /// <summary>
        /// 买开
        /// </summary>
        [ProtoEnum(Name = ("BuyOpen"), Value = 4)]
        BuyOpen = 4,
        /// <summary>
        /// 卖平
        /// </summary>
        [ProtoEnum(Name = ("SellCover"), Value = 5)]
        SellCover = 5,
        /// <summary>
        /// 买平
        /// </summary>
        [ProtoEnum(Name = ("BuyCover"), Value = 6)]
        BuyCover = 6,
        /// <summary>
        /// 买移仓
        /// </summary>
        [ProtoEnum(Name = ("BuyExchange"), Value = 7)]
        BuyExchange = 7,
        /// <summary>
        /// 卖移仓
        /// </summary>
        [ProtoEnum(Name = ("SellExchange"), Value = 8)]
        SellExchange = 8,
        /// <summary>
        /// It takes 9, after the buy and sell exchange members at 7 and 8.
        /// </summary>
        [ProtoEnum(Name = ("BothExchange"), Value = 9)]
        BothExchange = 9
    }

    /// <summary>
    /// Numbering starts at 1 with no zero member, so default(MarketType), which is 0, matches no
    /// named member and must be handled wherever a MarketType may be unset.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "MarketType")]
    public enum MarketType
    {
        /// <summary>
        /// 一级
        /// </summary>
        [ProtoEnum(Name = "One", Value = 1)]
        One = 1,

        /// <summary>
        /// 二级
        /// </summary>
        [ProtoEnum(Name = "More", Value = 2)]
        More = 2
    }
}
