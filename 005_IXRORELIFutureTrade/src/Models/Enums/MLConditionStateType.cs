namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 预埋单条件成交状态
    /// </summary>
    public enum MLConditionStateType
    {

        /// <summary>
        /// The values 0 to 7 come from declaration order. They match CTPParkedOrderStatusType one
        /// for one, so do not reorder either list on its own.
        /// </summary>
        ML_CONDITIONSTATE_NONE,    //草稿，没有发送服务器	
        ML_CONDITIONSTATE_SEND,    //发送到服务器，等待被触发。	
        ML_CONDITIONSTATE_DELETE,    //条件单被删除
        ML_CONDITIONSTATE_EXPIRED,    //条件单已过期
        ML_CONDITIONSTATE_ORDER_SUCCESS,    //条件单执行成功（报单成功）
        ML_CONDITIONSTATE_ORDER_FAIL,    //条件单执行失败（报单失败）
        ML_CONDITIONSTATE_MATCH,   //条件已经满足，条件单正在执行
        /// <summary>
        /// Value 7.
        /// </summary>
        ML_CONDITIONSTATE_SLEEP,   //休眠过期，用户挂单 了，但今天交易已经闭市，只能休眠到下个交易日再发了。备注：个人条件单，在没有开启夜市的情况下，如果15：00收市还没有没有被触发，就进入休眠过期状态了。文档ver1.85
    }
}
