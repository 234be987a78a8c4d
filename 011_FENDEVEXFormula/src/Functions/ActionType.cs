namespace FENDEVEX.Formula.Functions
{
    /// <summary>
    /// Whether a function runs normally or as a trading action.
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal,

        /// <summary>
        /// 交易
        /// </summary>
        Trade
    }
}
