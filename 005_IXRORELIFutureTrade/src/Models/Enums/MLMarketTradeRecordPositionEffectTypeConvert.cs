/*
 * Turns a market trade record's position-effect value into a short Chinese label for display,
 * giving "--" for None and "-" for any value it does not list.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    public class MLMarketTradeRecordPositionEffectTypeConvert
    {
        /// <summary>
        /// Static and stateless, so callers need no instance; apart from None, each listed case
        /// returns a fixed two-character label.
        /// </summary>
        public static string ToDisplayText(MLMarketTradeRecordPositionEffectType type)
        {
            switch (type)
            {
                case MLMarketTradeRecordPositionEffectType.None: return "--";
                case MLMarketTradeRecordPositionEffectType.BothOpen: return "双开";
                case MLMarketTradeRecordPositionEffectType.BothCover: return "双平";
                case MLMarketTradeRecordPositionEffectType.SellOpen: return "空开";
                case MLMarketTradeRecordPositionEffectType.BuyOpen: return "多开";
                case MLMarketTradeRecordPositionEffectType.SellCover: return "空平";
                case MLMarketTradeRecordPositionEffectType.BuyCover: return "多平";
                case MLMarketTradeRecordPositionEffectType.BuyExchange: return "多换";
                case MLMarketTradeRecordPositionEffectType.SellExchange: return "空换";
                case MLMarketTradeRecordPositionEffectType.BothExchange: return "换手";
                // Catches any value not listed above, such as an integer cast to the enum; its
                // single dash tells it apart from None's "--".
                default: return "-";
            }
        }
    }
}
