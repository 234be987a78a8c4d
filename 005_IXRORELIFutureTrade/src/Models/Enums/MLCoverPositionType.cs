namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 平仓优先级
    /// </summary>
    public enum MLCoverPositionType
    {
        /// <summary>
        /// 无
        /// </summary>
        ML_COVERPOSITION_NONE,

        /// <summary>
        /// 先开先平
        /// </summary>
        ML_COVERPOSITION_BEFORE,

        /// <summary>
        /// 先平今
        /// </summary>
        ML_COVERPOSITION_TODAY,
        /// <summary>
        /// 未设置
        /// </summary>
        NOSET
    }
}
