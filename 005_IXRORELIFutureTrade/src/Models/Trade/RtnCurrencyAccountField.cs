namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Account funds for one account in one currency, identified by CurrencyNo and CurrencyName,
    /// with CurrencyRatio as its exchange rate. Every amount is a double, so sums such as balance
    /// plus deposit minus withdrawal pick up binary rounding; compare results with a tolerance, not
    /// with ==. Nothing here ties CurrUse, CurrBalance and CurrDeposit to each other, or
    /// FloatingProfit to UnCloseProfit, so each must be read as the service sends it. TradingDay is
    /// a plain string with no format check, and absent numbers come through as zero.
    /// </summary>
    public class RtnCurrencyAccountField : RspErrBase
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 账户代码
        /// </summary>
        public string AccountID { get; set; }

        /// <summary>
        /// 上次质押金额
        /// </summary>
        public double PreMortgage { get; set; }

        /// <summary>
        /// 上次信用额度
        /// </summary>
        public double PreCredit { get; set; }

        /// <summary>
        /// 上次存款额
        /// </summary>
        public double PreDeposit { get; set; }

        /// <summary>
        /// 当前余额
        /// </summary>
        public double CurrBalance { get; set; }

        /// <summary>
        /// 期货账户余额
        /// </summary>
        public double CurrUse { get; set; }

        /// <summary>
        /// 当前存款额
        /// </summary>
        public double CurrDeposit { get; set; }

        /// <summary>
        /// 入金金额
        /// </summary>
        public double Deposit { get; set; }

        /// <summary>
        /// 出金金额
        /// </summary>
        public double Withdraw { get; set; }

        /// <summary>
        /// 冻结的保证金
        /// </summary>
        public double FrozenMargin { get; set; }

        /// <summary>
        /// 冻结的币种保证金
        /// </summary>
        public double FrozenCurrMargin { get; set; }

        /// <summary>
        /// 冻结的手续费
        /// </summary>
        public double FrozenCommission { get; set; }

        /// <summary>
        /// 当前保证金总额
        /// </summary>
        public double CurrMargin { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        public double Commission { get; set; }

        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double CloseProfit { get; set; }

        /// <summary>
        /// 净盈亏
        /// </summary>
        public double NetProfit { get; set; }

        /// <summary>
        /// 持仓盈亏
        /// </summary>
        public double UnCloseProfit { get; set; }

        /// <summary>
        /// 非冻结平仓盈亏
        /// </summary>
        public double UnFrozenCloseProfit { get; set; }

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; set; }

        /// <summary>
        /// 信用额度
        /// </summary>
        public double Credit { get; set; }

        /// <summary>
        /// 质押金额
        /// </summary>
        public double Mortgage { get; set; }

        /// <summary>
        /// 持仓保证金(按合约品种显示的保证金)
        /// </summary>
        public double KeepMargin { get; set; }

        /// <summary>
        /// 商品保证金
        /// </summary>
        public double RoyaltyMargin { get; set; }

        /// <summary>
        /// 首选保证金
        /// </summary>
        public double FirstInitMargin { get; set; }

        /// <summary>
        /// 利润率
        /// </summary>
        public double ProfitRatio { get; set; }

        /// <summary>
        /// 风险度
        /// </summary>
        public double RiskRatio { get; set; }

        /// <summary>
        /// 币种编号
        /// </summary>
        public string CurrencyNo { get; set; }

        /// <summary>
        /// 币种名称
        /// </summary>
        public string CurrencyName { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        public double CurrencyRatio { get; set; }

        /// <summary>
        /// 冻结资金
        /// </summary>
        public double FrozenMoney { get; set; }

        /// <summary>
        /// 浮动盈亏
        /// </summary>
        public double FloatingProfit { get;set; }
    }
}
