namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 获取当前支持的语言列表
    /// </summary>
    public class ReqQryLanguageField
    {
        /// <summary>
        /// 请求编号
        /// </summary>

        public int RequestID { get; set; }

        /// <summary>
        /// 用户编号。期货账户
        /// </summary>

        public string UserID { get; set; }
    }
}
