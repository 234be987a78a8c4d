namespace IXROREL.TcpClient
{
    /// <summary>
    /// 网络质量
    /// </summary>
    public enum EnumNetQuality
    {
        /// <summary>
        /// 破裂
        /// </summary>
        Break,
        /// <summary>
        /// 低
        /// </summary>
        Low,
        /// <summary>
        /// 中
        /// </summary>
        Middle,
        /// <summary>
        /// 高
        /// </summary>
        High
    }
}
