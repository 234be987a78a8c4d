namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 买卖方向
    /// </summary>
    public enum MLSideType
    {
        /// <summary>
        /// 0 means none. BUY is 1 and SELL is 2. IxvaLorDirectionType uses the same Buy 1 and Sell 2
        /// but has no 0.
        /// </summary>
        ML_SIDE_NONE,                            // 无
        ML_SIDE_BUY,                             // 买
        ML_SIDE_SELL                             // 卖
    };

}
