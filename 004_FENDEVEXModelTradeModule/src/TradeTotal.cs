/*
 * Describes one summarized trade row as string properties that a grid can bind; GridView
 * attributes give each column its header text, a flag and a width. CapitalAccount has no
 * attribute, so it carries no column metadata.
 */
using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    /// <summary>
    /// Shares IBaseInfo with TradeDetail. Where TradeDetail keeps a per-deal price, number and
    /// time, this class keeps an average price and a total volume.
    /// </summary>
    public class TradeTotal:IBaseInfo
    {
        #region Attribute
        /// <summary>
        /// 合约代码
        /// </summary>
        [GridView("合约代码", true, 100)]
        public string ContractCode { get; set; }
        /// <summary>
        /// 合约名称
        /// </summary>
        [GridView("合约名称", true, 150)]
        public string ContractName { get; set; }

        /// <summary>
        /// Open/close and buy/sell are held as plain strings, with no enum limiting their values.
        /// </summary>
        [GridView("开平", true, 100)]
        public string PositionEffect { get; set; }

        [GridView("买卖", true, 100)]
        public string TradeFlag { get; set; }
        /// <summary>
        /// 成交均价
        /// </summary>
        [GridView("成交均价", true, 100)]
        public string TradingPrice { get; set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        [GridView("成交数量", true, 100)]
        public string TradingVolume { get; set; }
        /// <summary>
        /// 手续费
        /// </summary>
        [GridView("手续费", true, 100)]
        public string ProcedureFee { get; set; }
        /// <summary>
        /// 平仓盈亏
        /// </summary>
        [GridView("平仓盈亏", true, 100)]
        public string CloseProfit { get; set; }
        /// <summary>
        /// 权利金
        /// </summary>
        [GridView("权利金", false, 120)]
        public string LicenseFee { get; set; }
        /// <summary>
        /// 交易所
        /// </summary>
        [GridView("交易所", true, 100)]
        public string ExchangeID { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        [GridView("货币", true, 100)]
        public string Currency { get; set; }
        /// <summary>
        /// 交易账户
        /// </summary>
        public string CapitalAccount { get; set; }

        #endregion
    }
}
