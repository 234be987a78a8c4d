namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Parked order query. Empty investor or exchange fields widen the query to all.
    /// </summary>
    public class ReqQryParkedOrderField
    {
        /// <summary>
        /// 经纪公司代码
        /// </summary>

        public string BrokerID;

        /// <summary>
        /// 可输入期货账户
        /// user和投资者代码为空，表示查询所有投资者
        /// </summary>

        public string InvestorID;

        /// <summary>
        /// 合约代码
        /// </summary>

        public string InstrumentID;

        /// <summary>
        /// 交易所代码
        /// 如果该字段为空，表示查询所有交易所预埋单
        /// </summary>

        public string ExchangeID;
    }
}
