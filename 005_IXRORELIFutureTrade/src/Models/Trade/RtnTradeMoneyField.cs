namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 返回用户资金实体
    /// </summary>
    public class RtnTradeMoneyField
    {
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID;
        
        /// <summary>
        /// 账户代码
        /// </summary>
        public string AccountID;
        
        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyID;
        
        /// <summary>
        /// 期货账户上次余额
        /// </summary>
        public double PreUse;
        
        /// <summary>
        /// 当前基金账户余额
        /// </summary>
        public double CurrDeposit;
        
        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double CloseProfit;
        
        /// <summary>
        /// 冻结资金
        /// </summary>
        public double FrozenDeposit;
        
        /// <summary>
        /// 手续费
        /// </summary>
        public double Commission;
        
        /// <summary>
        /// 当前保证金总额
        /// </summary>
        public double CurrMargin;
        
        /// <summary>
        /// 商品保证金
        /// </summary>
        public double KeepMargin;

        /// <summary>
        /// 入金
        /// </summary>
        public double Deposit;

        /// <summary>
        /// 出金
        /// </summary>
        public double Withdraw;

        /// <summary>
        /// 持仓盈亏
        /// </summary>
        public double UnCloseProfit;
        
        /// <summary>
        /// 非冻结平仓盈亏
        /// </summary>
        public double UnFrozenCloseProfit;

        /// <summary>
        /// 风险度
        /// </summary>
        public double RoyaltyMargin;
    }
}
