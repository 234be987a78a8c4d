namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Parked cancel query. Empty investor or exchange fields widen the query to all.
    /// </summary>
    public class ReqQryParkedOrderActionField
    {
        /// <summary>
        /// 经纪公司代码
        /// 投资者代码为空，表示查询所有投资者
        /// </summary>

        public string BrokerID;

        /// <summary>
        /// 投资者代码
        /// 只能输入期货账户
        /// 为空，表示查询所有投资者
        /// </summary>

        public string InvestorID;

        /// <summary>
        /// 合约代码
        /// </summary>

        public string InstrumentID;

        /// <summary>
        /// 交易所代码
        /// 字段为空，表示查询所有交易所预埋撤单单
        /// </summary>

        public string ExchangeID;
    }
}
