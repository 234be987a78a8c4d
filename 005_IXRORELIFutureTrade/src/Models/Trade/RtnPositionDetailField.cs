using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 持仓信息
    /// </summary>
    public class RtnPositionDetailField : RspErrBase
    {
        /// <summary>
        /// 合约代码
        /// </summary>
        public string InstrumentID { get; set; }
        
        /// <summary>
        /// 交易所ID
        /// </summary>
        public string ExchangeID { get; set; }
        
        /// <summary>
        /// 开仓日期
        /// </summary>
        public string OpenDate { get; set; }
        
        /// <summary>
        /// 买卖标识
        /// </summary>
        public IxvaLorDirectionType Direction { get; set; }

        /// <summary>
        /// _Direction is a string kept next to the enum Direction. No code here sets one from the
        /// other, so changing one leaves the other stale. Json.NET writes it under its own
        /// "_Direction" key, separate from "Direction". Consumers must agree on which one they
        /// read. Renaming either member changes its serialized key.
        /// </summary>
        public string _Direction { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Volume { get; set; }
        
        /// <summary>
        /// 开仓价
        /// </summary>
        public double OpenPrice { get; set; }
        
        /// <summary>
        /// 结算价
        /// </summary>
        public double SettlementPrice { get; set; }
        
        /// <summary>
        /// 浮动盈亏/持仓盈亏
        /// </summary>
        public double PositionProfit { get; set; }
        
        /// <summary>
        /// 保证金
        /// </summary>
        public double Margin { get; set; }
        
        /// <summary>
        /// 平台用户
        /// </summary>
        public string UserID { get; set; }
        
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }
        
        /// <summary>
        /// 投机标识
        /// </summary>
        public CTPHedgeFlagType HedgeFlag { get; set; }
        
        /// <summary>
        /// 成交编号
        /// </summary>
        public string TradeID { get; set; }
        
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; set; }
        
        /// <summary>
        /// 持仓状态
        /// </summary>
        public IxvaLorHoldSatusType HoldStatus { get; set; }
        
        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyNo { get; set; }
        
        /// <summary>
        /// 自定义编号
        /// </summary>
        public string CommonID { get; set; }
        
        /// <summary>
        /// 本地持仓编号
        /// </summary>
        public string LocalPositionNo { get; set; }
    }
}
