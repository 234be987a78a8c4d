namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 0外部1内部
    /// </summary>
    public enum MLInsideOrOutsideFlagMode
    {
        /// <summary>
        /// 外部
        /// </summary>
        Outside = 0,
        /// <summary>
        /// 内部
        /// </summary>
        Inside = 1
    }
}
