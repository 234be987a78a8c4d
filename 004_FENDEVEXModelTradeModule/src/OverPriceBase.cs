/*
 * Holds one product's buy and sell over-price settings as string properties; GridView attributes
 * give each grid column its header text, a flag and a width.
 */
using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    public class OverPriceBase
    {
        #region Attribute

        [GridView("交易所ID", false, 100)]
        public string ExchangeID { get; set; }

        [GridView("品种ID", false, 120)]
        public string ProductID { get; set; }

        public string InstrumentID { get; set; }

        [GridView("品种", true, 120)]
        public string ProductName { get; set; }

        /// <summary>
        /// The column header counts both over-price values in minimum price ticks.
        /// </summary>
        [GridView("买超价(最小变动价位)", true, 140)]
        public string OverBuy { get; set; }

        [GridView("卖超价(最小变动价位)", true, 140)]
        public string OverSell { get; set; }
        #endregion
    }
}
