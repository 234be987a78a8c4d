namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum MLActType
    {
        /// <summary>
        /// 新增
        /// </summary>
        ML_ACT_INSERT =0,   
        /// <summary>
        /// 修改
        /// </summary>
        ML_ACT_MODIFY // 修改
    }
}
