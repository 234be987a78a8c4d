namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Order query. InsertTimeStart and InsertTimeEnd bound the order creation time.
    /// </summary>
    public class ReqQryOrderField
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
        /// </summary>

        public string InstrumentID;

        /// <summary>
        /// 交易所代码
        /// </summary>

        public string ExchangeID;

        /// <summary>
        /// 报单引用
        /// </summary>

        public string OrderRef;

        /// <summary>
        /// 开始时间
        /// InsertTimeStart用于报单创建时间范围起始值
        /// </summary>

        public string InsertTimeStart;

        /// <summary>
        /// 结束时间
        /// InsertTimeEnd用于报单创建时间范围结束值
        /// InsertTimeStart用于报单创建时间范围起始值
        /// </summary>

        public string InsertTimeEnd;
    }
}
