namespace FENDEVEX.Model.TradeModule
{
    /// <summary>
    /// 交易方向。买开买平卖开卖平
    /// 开多或开空是买开或卖开
    /// 平多或平空是卖平或买平
    /// </summary>
    public enum TradeDirection
    {
        /// <summary>
        /// Only buy or sell. Open versus close is not carried here, so a close of a long is 卖.
        /// </summary>
        买,

        卖,
    }

    /// <summary>
    /// Values follow declaration order from 0. Add new states at the end to keep existing numeric
    /// values.
    /// </summary>
    public enum EntrustState
    {
        /// <summary>
        /// 已发出委托请求
        /// </summary>
        已请求,

        已排队,

        /// <summary>
        /// 订单已由终端本地直接撤销
        /// <para>已全撤资金可用额度会增加</para>
        /// </summary>
        已撤单,

        /// <summary>
        /// 未排队数量被全撤
        /// </summary>
        已撤余单,

        /// <summary>
        /// 部分成交
        /// </summary>
        部分成交,

        /// <summary>
        /// 完全成交
        /// </summary>
        完全成交,

        /// <summary>
        /// 终端提交
        /// </summary>
        终端提交,
    }
}
