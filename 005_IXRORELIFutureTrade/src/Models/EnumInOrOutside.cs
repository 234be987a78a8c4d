namespace IXROREL.IFutureTrade.Models
{
    /// <summary>
    /// UDP消息推送里使用  0-Outside 1-Inside
    /// </summary>
    public enum EnumInOrOutside
    {
        /// <summary>
        /// Numeric values match MLInsideOrOutsideFlagMode, so a cast between the two enums keeps
        /// the meaning. Keep both in step if either changes.
        /// </summary>
        Outside  = 0,
        /// <summary>
        /// Same value as MLInsideOrOutsideFlagMode.Inside.
        /// </summary>
        Inside   =1
    }
    
}
