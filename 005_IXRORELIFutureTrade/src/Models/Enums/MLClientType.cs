namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 客户端类型
    /// </summary>
    public enum MLClientType
    {
        /// <summary>
        /// 电脑终端
        /// </summary>
        ML_CLIENT_PC,
        /// <summary>
        /// 手机终端
        /// </summary>
        ML_CLIENT_MOBILE
    };
}
