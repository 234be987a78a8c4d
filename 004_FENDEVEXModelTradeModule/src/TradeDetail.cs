using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    /// <summary>
    /// One executed trade. Properties with no GridView attribute, such as TradingPrice,
    /// CapitalAccount, DealDate and MarketDot, get no grid column.
    /// </summary>
    public class TradeDetail:IBaseInfo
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
        [GridView("合约名称",true,150)]
        public string ContractName { get; set; }
        /// <summary>
        /// Open or close. This value and the buy/sell flag below are stored as text.
        /// </summary>
        [GridView("开平", true, 100)]
        public string PositionEffect { get; set; }

        [GridView("买卖", true, 100)]
        public string TradeFlag { get; set; }
        /// <summary>
        /// 下单价格
        /// </summary>
        public string TradingPrice { get; set; }
        /// <summary>
        /// 成交价格
        /// </summary>
        [GridView("成交价", true, 100)]
        public string DealPrice { get; set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        [GridView("成交数量", true, 100)]
        public string DealQty { get; set; }
        /// <summary>
        /// 手续费
        /// </summary>
        [GridView("手续费", true, 100)]
        public string ProcedureFee { get; set; }
        /// <summary>
        /// 成交时间
        /// </summary>
        [GridView("成交时间", true, 100)]
        public string DealTime { get; set; }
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
        /// <summary>
        /// 订单编号
        /// </summary>
        [GridView("订单编号", true, 100)]
        public string OrderNo { get; set; }
        /// <summary>
        /// 成交编号
        /// </summary>
        [GridView("成交编号", true, 100)]
        public string DealNumber { get; set; }
        /// <summary>
        /// 成交日期
        /// </summary>
        public string DealDate { get; set; }
        /// <summary>
        /// 市场报价小数位
        /// </summary>
        public int MarketDot { get; set; }

        #endregion
    }
}
