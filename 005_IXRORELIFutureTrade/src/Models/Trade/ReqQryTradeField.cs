namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Fill query. It can narrow by contract, exchange, order reference, trade ID and a time range.
    /// </summary>
    public class ReqQryTradeField
    {
        /// <summary>
        /// 用户ID
        /// 只能输入期货账户，不作处理(期货账户经营)
        /// </summary>

        public string UserID;

        /// <summary>
        /// 投资者代码
        /// 只能输入期货账户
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
        /// 成交编号
        /// </summary>

        public string TradeID;

        /// <summary>
        /// 开始时间
        /// </summary>

        public string TradeTimeStart;

        /// <summary>
        /// 结束时间
        /// </summary>

        public string TradeTimeEnd;
    }
}
