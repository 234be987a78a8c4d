namespace FENDEVEX.Main
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MsgOpType
    {
        /// <summary>
        /// 所有
        /// </summary>
        All,
        /// <summary>
        /// 未读
        /// </summary>
        NoRead,
        /// <summary>
        /// 需要确认
        /// </summary>
        ConfirmMsg
    }
}
