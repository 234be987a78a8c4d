using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    /// <summary>
    /// 历史持仓
    /// </summary>
    public class HistoryInvestorPosition : IBaseInfo
    {
        /// <summary>
        /// 交易所
        /// </summary>
        [GridView("交易所")]
        public string ExchangeID { get; set; }
        /// <summary>
        /// 合约代码
        /// </summary>
        [GridView("合约代码")]
        public string ContractCode { get; set; }
        /// <summary>
        /// 合约名称
        /// </summary>
        [GridView("合约名称", true, 150)]
        public string ContractName { get; set; }//名称
        /// <summary>
        /// 买卖
        /// </summary>
        [GridView("持买持卖")]
        public string TradeFlag { get; set; }
        /// <summary>
        /// 持仓均价
        /// </summary>
        [GridView("持仓均价")]
        public string TakeAveragePrice { get; set; }
        /// <summary>
        /// 持仓数量
        /// </summary>
        [GridView("持仓数量")]
        public string TakeVolume { get; set; }
    }
}
