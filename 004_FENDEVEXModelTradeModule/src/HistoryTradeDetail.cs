using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    /// <summary>
    /// 历史成交详情
    /// </summary>
    public class HistoryTradeDetail : IBaseInfo
    {
        /// <summary>
        /// 成交日期
        /// </summary>
        [GridView("成交日期")]
        public string DealDate { get; set; }
        /// <summary>
        /// 成交时间
        /// </summary>
        [GridView("成交时间")]
        public string DealTime { get; set; }
        /// <summary>
        /// 货币
        /// </summary>
        [GridView("货币")]
        public string Currency { get; set; }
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
        public string ContractName { get; set; }
        /// <summary>
        /// 买卖
        /// </summary>
        [GridView("买卖")]
        public string TradeFlag { get; set; }
        /// <summary>
        /// 成交量
        /// </summary>
        [GridView("成交量")]
        public string DealQty { get; set; }
        /// <summary>
        /// 成交价
        /// </summary>
        [GridView("成交价")]
        public string DealPrice { get; set; }
        /// <summary>
        /// 手续费
        /// </summary>
        [GridView("手续费")]
        public string ProcedureFee { get; set; }
        
        /// <summary>
        /// 交割日期
        /// </summary>
        public string PromptDate { get; set; }
    }
}
