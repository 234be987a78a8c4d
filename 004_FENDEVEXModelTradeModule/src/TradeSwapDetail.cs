/*
 * Holds the fields of one trade fill as plain strings and implements IBaseInfo. GridView
 * attributes from ML.Common.Grid attach a Chinese caption, a flag and a number to most of the
 * properties.
 */
using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    public class TradeSwapDetail:IBaseInfo
    {
        [GridView("合约代码", true, 100)]
        public string ContractCode { get; set; }

        [GridView("合约名称", true, 150)]
        public string ContractName { get; set; }

        [GridView("买卖", true, 100)]
        public string TradeFlag { get; set; }

        /// <summary>
        /// Prices, quantity and fee are all strings, so any numeric parsing or formatting happens
        /// outside this class.
        /// </summary>
        [GridView("委托价", true, 100)]
        public string TradingPrice { get; set; }

        [GridView("成交价", true, 100)]
        public string DealPrice { get; set; }

        [GridView("成交数量", true, 100)]
        public string DealQty { get; set; }

        [GridView("手续费", true, 100)]
        public string ProcedureFee { get; set; }

        [GridView("成交时间", true, 100)]
        public string DealTime { get; set; }

        [GridView("交割日", true, 120)]
        public string PromptDate { get; set; }

        [GridView("交易所", true, 100)]
        public string ExchangeID { get; set; }

        [GridView("货币", true, 100)]
        public string Currency { get; set; }

        /// <summary>
        /// Unlike every other property here, CapitalAccount carries no GridView attribute.
        /// </summary>
        public string CapitalAccount { get; set; }

        [GridView("系统号", true,100)]
        public string SystemNo { get; set; }

        [GridView("成交编号", true,100)]
        public string DealNumber { get; set; }
    }
}
