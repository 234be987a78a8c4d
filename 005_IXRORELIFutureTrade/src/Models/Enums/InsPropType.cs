namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 合约属性类型  1-测试  2-生产  0-全部
    /// </summary>
    public enum InsPropType
    {
        /// <summary>
        /// 0 means all. Test is 1 and Production is 2, both implicit.
        /// </summary>
        All = 0,
        Test ,
        Production 
    }
}
