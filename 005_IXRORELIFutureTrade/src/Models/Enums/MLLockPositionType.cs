namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// The default value 0 means locking is not allowed.
    /// </summary>
    public enum MLLockPositionType
    {
        /// <summary>
        /// 不允许锁
        /// </summary>
        ML_LOCK_NO,

        /// <summary>
        /// 允许锁
        /// </summary>
        ML_LOCK_YES
    }
}
