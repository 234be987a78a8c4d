/*
 * Buy and sell directions, numbered 1 and 2, each with a display label.
 */
using IXROREL.Common;

namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 买卖方向类型
    /// </summary>
    public enum IxvaLorDirectionType
    {
        [EnumDisplayText("买")]
        Buy = 1,
        [EnumDisplayText("卖")]
        Sell = 2,
    }
}
