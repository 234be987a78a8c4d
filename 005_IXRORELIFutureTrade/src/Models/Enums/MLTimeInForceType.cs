namespace IXROREL.IFutureTrade.Models.Enums
{
    public enum MLTimeInForceType
    {
        /// <summary>
        /// The explicit values 0 to 4 are what gets sent. They differ from IxvaLorTimeConditionType,
        /// which uses the characters '1' to '8'.
        /// </summary>
        ML_ORDER_TIMEINFORCE_GFD = 0,             // 当日有效
        ML_ORDER_TIMEINFORCE_GTC = 1,             // 永久有效
        ML_ORDER_TIMEINFORCE_GTD = 2,             // 当期有效
        /// <summary>
        /// Value 3.
        /// </summary>
        ML_ORDER_TIMEINFORCE_FAK = 3,             // IOC（填不足的撤余单）
        ML_ORDER_TIMEINFORCE_FOK = 4,             // FOK（全部成交，不成交则全部取消）
    }
}
