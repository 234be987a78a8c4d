using ML.Common;
using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    /// <summary>
    /// One order sent to an exchange, as shown in the order grid. Only properties carrying GridView
    /// become columns, using the given label and pixel width. SystemNo, LocalNo, ExchangeName,
    /// CapitalAccount, TriggerPrice, Indate, DisplayQty, MinimumVolume, JumpValue and RemainingQty
    /// have no attribute, so they stay off the grid. The exchange column therefore shows
    /// ExchangeID, not ExchangeName. Volumes, prices, fees and times are all held as text, so any
    /// sum or comparison must parse them first and handle null or non-numeric values. RemainingQty
    /// is the only number and reads 0 until it is set, so an unset order cannot be told apart from
    /// a fully filled one by that field alone. Adding a GridView attribute to a property adds a
    /// column, and removing it drops the column.
    /// </summary>
    public class EntrustOrder : IBaseInfo
    {
        /// <summary>
        /// 订单来源
        /// </summary>
        [GridView("订单来源", true, 100)]
        public string OrderSource { get; set; }
        /// <summary>
        /// 委托状态
        /// </summary>
        [GridView("委托状态", true, 100)]
        public string EntrustState { get; set; }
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
        /// 买卖
        /// </summary>
        [GridView("买卖", true, 100)]
        public string TradeFlag { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        [GridView("订单类型", true, 100)]
        public string OrderType { get; set; }
        /// <summary>
        /// 开平
        /// </summary>
        [GridView("开平", true, 80)]
        public string PositionEffect { get; set; }
        /// <summary>
        /// 委托量
        /// </summary>
        [GridView("委托量", true, 100)]
        public string EntrustVolume { get; set; }
        /// <summary>
        /// 委托价
        /// </summary>
        [GridView("委托价", true, 100)]
        public string EntrustPrice { get; set; }

        /// <summary>
        /// 止损点
        /// </summary>
        [GridView("止损点", true, 80)]
        public string StopLossPoints { get; set; }
        /// <summary>
        /// 止盈点
        /// </summary>
        [GridView("止盈点", true, 80)]
        public string StopSurplusPoints { get; set; }
        /// <summary>
        /// 成交量
        /// </summary>
        [GridView("成交量", true, 100)]
        public string TradingVolume { get; set; }
        /// <summary>
        /// 成交均价
        /// </summary>
        [GridView("成交均价", true, 100)]
        public string TradingPrice { get; set; }
        /// <summary>
        /// 反馈信息
        /// </summary>
        [GridView("反馈信息", true, 100)]
        public string Feedback { get; set; }
        /// <summary>
        /// 委托时间
        /// </summary>
        [GridView("委托时间", true, 100)]
        public string EntrustTime { get; set; }
        /// <summary>
        /// 委托日期
        /// </summary>
        [GridView("委托日期", true, 100)]
        public string EntrustDate { get; set; }
        /// <summary>
        /// 撤单时间
        /// </summary>
        [GridView("撤单时间", true, 100)]
        public string RevokeTime { get; set; }
        /// <summary>
        /// 系统编号
        /// </summary>
        public string SystemNo { get; set; }
        /// <summary>
        /// 本地编号
        /// </summary>
        public string LocalNo { get; set; }
        /// <summary>
        /// 下单类型
        /// </summary>
        [GridView("下单类型", true, 100)]
        public string PlaceOrderType { get; set; }
        /// <summary>
        /// 交易所名称
        /// </summary>
        public string ExchangeName { get; set; }
        /// <summary>
        /// 交易所编号
        /// </summary>
        [GridView("交易所", true, 100)]
        public string ExchangeID { get; set; }
        /// <summary>
        /// 货币
        /// </summary>
        [GridView("货币", true, 100)]
        public string Currency { get; set; }
        /// <summary>
        /// 资金账号
        /// </summary>
        public string CapitalAccount { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        [GridView("订单编号", true, 100)]
        public string OrderNo { get; set; }
        /// <summary>
        /// 触发价
        /// </summary>
        public string TriggerPrice { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string Indate { get; set; }
        /// <summary>
        /// 下单人
        /// </summary>
        [GridView("下单人", true, 100)]
        public string PlaceOrderPeople { get; set; }
        /// <summary>
        /// 撤单人
        /// </summary>
        [GridView("撤单人", true, 100)]
        public string RevokePeople { get; set; }
        /// <summary>
        /// 成交手续费
        /// </summary>
        [GridView("成交手续费", true, 100)]
        public string TransactionFee { get; set; }
        /// <summary>
        /// 失败原因
        /// </summary>
        [GridView("失败原因", true, 170)]
        public string FailReason { get; set; }
        /// <summary>
        /// 显示数量
        /// </summary>
        public string DisplayQty { get; set; }    
        /// <summary>
        /// 最小数量
        /// </summary>
        public string MinimumVolume { get; set; }
        /// <summary>
        /// 跳动值
        /// </summary>
        public string JumpValue { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public int RemainingQty { get; set; }
    }
}
