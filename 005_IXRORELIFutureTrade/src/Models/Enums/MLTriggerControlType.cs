namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 预埋单的触发控制
    /// </summary>
    public enum MLTriggerControlType
    {
        /// <summary>
        /// Value 0, meaning no binding. POSITION is 1 and ORDER is 2.
        /// </summary>
        ML_TRIGGERCONTROL_NONE,
        /// <summary>
        /// 绑定持仓
        /// </summary>
        ML_TRIGGERCONTROL_POSITION,
        /// <summary>
        /// 绑定订单
        /// </summary>
        ML_TRIGGERCONTROL_ORDER
    }
}
