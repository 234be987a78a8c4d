/*
 * Open or close effect of an order, numbered 0 to 4 with explicit values; 0 means none, and each
 * member has its display label.
 */
using IXROREL.Common;

namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 开平方式
    /// </summary>
    public enum MLPositionEffectType

    {
        [EnumDisplayText("无")]
        ML_PositionEffect_NONE = 0,              // 无
        [EnumDisplayText("开仓")]
        ML_PositionEffect_OPEN = 1,              // 开仓
        [EnumDisplayText("平仓")]
        ML_PositionEffect_COVER = 2,             // 平仓
        [EnumDisplayText("平开")]
        ML_PositionEffect_COVER_OPEN = 3,        // 平开
        [EnumDisplayText("平今")]
        ML_PositionEffect_COVER_TODAY = 4,       // 平今
    };
}
