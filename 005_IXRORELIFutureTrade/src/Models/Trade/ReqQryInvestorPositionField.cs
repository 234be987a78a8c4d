namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Position query. The contract code is not used to filter.
    /// </summary>
    public class ReqQryInvestorPositionField
    {
        /// <summary>
        /// 用户ID
        /// 只能输入期货账户，不作处理(期货账户经营)
        /// </summary>

        public string UserID;

        /// <summary>
        /// 投资者代码
        /// 只能输入期货资金账号
        /// </summary>

        public string InvestorID;

        /// <summary>
        /// 合约代码
        /// 不作处理
        /// </summary>

        public string InstrumentID;
    }
}
