namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// Close priority. The values are 0 to 3 by order, the same layout as MLCoverPositionType.
    /// NOSET is 3.
    /// </summary>
    public enum MLCoverPositionPriorityType
    {
        /// <summary>
        /// 无
        /// </summary>
        ML_COVERPOSITIONPRIORITY_NONE,

        /// <summary>
        /// 先开先平
        /// </summary>
        ML_COVERPOSITIONPRIORITY_BEFORE,

        /// <summary>
        /// 先平今
        /// </summary>
        ML_COVERPOSITIONPRIORITY_TODAY,
        /// <summary>
        /// 未设置
        /// </summary>
        NOSET
    }
}
