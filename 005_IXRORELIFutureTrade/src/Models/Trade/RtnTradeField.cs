using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Fill record. Even though it derives from RspErrBase, it uses public fields, so code that
    /// reflects only over properties misses them. Price and PriceFree are separate prices, and
    /// TradeDate can differ from ChangeTradingDay. OffsetFlag is an enum here, unlike the string
    /// codes in RtnOrderField.
    /// </summary>
    public class RtnTradeField : RspErrBase
    {
        /// <summary>
        /// 投资者帐号
        /// </summary>
        public string InvestorID;
        
        /// <summary>
        /// 合约代码
        /// </summary>
        public string InstrumentID;
        
        /// <summary>
        /// 报单引用
        /// </summary>
        public string OrderRef;
        
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID;
        
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID;
        
        /// <summary>
        /// 成交编号
        /// </summary>
        public string TradeID;
        
        /// <summary>
        /// 买卖方向
        /// </summary>
        public IxvaLorDirectionType Direction;
        
        /// <summary>
        /// 报单编号
        /// </summary>
        public string OrderSysID;
        
        /// <summary>
        /// 开平标志
        /// </summary>
        public CTPOffsetFlagType OffsetFlag;
        
        /// <summary>
        /// 投机套保标志
        /// </summary>
        public CTPHedgeFlagType HedgeFlag;
        
        /// <summary>
        /// 价格
        /// </summary>
        public double Price;
        
        /// <summary>
        /// 数量
        /// </summary>
        public int Volume;
        
        /// <summary>
        /// 成交时期
        /// </summary>
        public string TradeDate;
        
        /// <summary>
        /// 成交时间
        /// </summary>
        public string TradeTime;
        
        /// <summary>
        /// 成交类型
        /// </summary>
        public IxvaLorTradeType TradeType;
        
        /// <summary>
        /// 本地报单编号
        /// </summary>
        public string OrderLocalID;
        
        /// <summary>
        /// 结算交易日
        /// </summary>
        public string ChangeTradingDay;

        /// <summary>
        /// 实际成交价
        /// </summary>
        public double PriceFree;
    }
}
