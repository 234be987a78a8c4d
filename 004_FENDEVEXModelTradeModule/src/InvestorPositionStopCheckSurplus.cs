/*
 * Holds one row of stop-loss/take-profit order data for a grid, with every value, prices and
 * quantities included, kept as a preformatted string. Each attributed property carries a column
 * caption, a flag and a number through GridViewAttribute; the class has no logic, so whatever
 * fills it must convert numbers to text.
 */
using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    /// <summary>
    ///   止损止盈未完成
    /// </summary>
    public class InvestorPositionStopCheckSurplus : IBaseInfo
    {
        /// <summary>
        /// FLossPoint
        /// </summary>
        public int FLossPoint;

        /// <summary>
        /// FLoss
        /// </summary>
        public double FLoss;

        /// <summary>
        /// The caption means order status; most columns here use the flag true and the number 100.
        /// </summary>
        [GridViewAttribute("委托状态", true, 100)]
        public string State { get; set; }

        [GridViewAttribute("合约代码", true, 100)]
        public string ContractCode { get; set; }

        [GridViewAttribute("合约名称", true, 150)]
        public string ContractName { get; set; }

        [GridViewAttribute("持仓方向", true, 100)]
        public string PositionDirection { get; set; }

        /// <summary>
        /// Stop-loss trigger price, stored as text, so comparing it with LastPrice needs parsing
        /// first.
        /// </summary>
        [GridViewAttribute("止损触发价", true, 100)]
        public string StopLossTriggerPrice { get; set; }

        /// <summary>
        /// Despite the Level name, the caption marks this as the take-profit trigger price.
        /// </summary>
        [GridViewAttribute("止盈触发价", true, 100)]
        public string LevelTriggerPrice { get; set; }

        [GridViewAttribute("触发类型", true, 100)]
        public string TriggerTypeName { get; set; }

        [GridViewAttribute("止损超价点数", true, 120)]
        public string StopLossOverPricePoints { get; set; }

        [GridViewAttribute("平仓超价点数", true, 100)]
        public string LevelOverPricePoints { get; set; }

        [GridViewAttribute("盈利追加触发点数", true, 100)]
        public string EarningsAddTriggerPoints { get; set; }

        [GridViewAttribute("止损追踪点数", true, 100)]
        public string StopLossTrackingPoints { get; set; }

        [GridViewAttribute("下单数", true, 100)]
        public string OrderQty { get; set; }

        /// <summary>
        /// Actual order quantity is one of six columns with the flag false, with last price,
        /// average open price, total long, total short and error message.
        /// </summary>
        [GridViewAttribute("实际下单数", false, 100)]
        public string OrderFactQty { get; set; }

        [GridViewAttribute("有效期", true, 100)]
        public string ExpirationDate { get; set; }

        [GridViewAttribute("开始触发时间", true, 100)]
        public string BeginTriggerTime { get; set; }

        [GridViewAttribute("下单控制", true, 100)]
        public string OrderControl { get; set; }

        [GridViewAttribute("已成交数", true, 100)]
        public string DoneQty { get; set; }

        [GridViewAttribute("已撤单数", true, 100)]
        public string RevokeQty { get; set; }

        /// <summary>
        /// LocalNo, GUID and InsertDateTime have no GridViewAttribute, so they get no caption or
        /// column settings from it.
        /// </summary>
        public string LocalNo { get; set; }

        [GridViewAttribute("触发条件", true, 100)]
        public string TriggerCondition { get; set; }

        [GridViewAttribute("止损止盈编号", true, 100)]
        public string CheckFullStopNumber { get; set; }

        [GridViewAttribute("交易所", true, 100)]
        public string ExchangeID { get; set; }

        [GridViewAttribute("设置类型", true, 100)]
        public string SettingTypeName { get; set; }

        /// <summary>
        /// Last price, shown with the position's average open price and total long and short
        /// holdings.
        /// </summary>
        [GridViewAttribute("最新价", false, 100)]
        public string LastPrice { get; set; }

        [GridViewAttribute("开仓均价", false, 100)]
        public string OpenAveragePrice { get; set; }

        [GridViewAttribute("总持买", false, 100)]
        public string AllBuy { get; set; }

        [GridViewAttribute("总持卖", false, 100)]
        public string AllSale { get; set; }

        public string GUID { get; set; }

        /// <summary>
        /// Error message text for the order.
        /// </summary>
        [GridViewAttribute("错误信息", false, 100)]
        public string FailReason { get; set; }

        public string InsertDateTime { get; set; }
    }
}
