namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 策略类型
    /// </summary>
    public enum IxvaLorStrategyMode : byte
    {
        /// <summary>
        /// '1' (49) and '2' (50).
        /// </summary>
        STRATEGY_B = (byte)'1',   //币币策略
        STRATEGY_M = (byte)'2'    //币币杠杆策略
    }

}
