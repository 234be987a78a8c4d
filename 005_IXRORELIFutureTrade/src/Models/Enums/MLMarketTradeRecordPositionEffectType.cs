/*
 * Classifies a market trade by how it opens, closes or swaps long and short positions; values
 * count up from None at 0 to BothExchange at 9, and each member carries the short label shown for
 * it.
 */
using IXROREL.Common;

namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 市场成交开平类型
    /// </summary>
    public enum MLMarketTradeRecordPositionEffectType
    {
        [EnumDisplayText("--")]
        None,
        [EnumDisplayText("双开")]
        BothOpen,            //双开
        [EnumDisplayText("双平")]
        BothCover,           //双平
        [EnumDisplayText("空开")]
        SellOpen,            //空开
        [EnumDisplayText("多开")]
        BuyOpen,             //多开
        [EnumDisplayText("空平")]
        SellCover,           //空平
        [EnumDisplayText("多平")]
        BuyCover,            //多平
        [EnumDisplayText("多换")]
        BuyExchange,         //多换
        [EnumDisplayText("空换")]
        SellExchange,        //空换
        [EnumDisplayText("换手")]
        BothExchange,        //换手
    }
}
