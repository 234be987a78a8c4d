using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 返回资金账户信息
    /// </summary>
    public class RspTradingAccountField : RspErrBase
    {
        /// <summary>
        /// <para>char[11]，用户代码</para>
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// <para>char[11]，投资者帐号</para>
        /// </summary>
        public string AccountID { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>上次质押金额 Double型</para>
        /// </summary>
        public double PreMortgage { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>上次信用额度 Double型</para>
        /// </summary>
        public double PreCredit { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>上次存款额 Double型</para>
        /// </summary>
        public double PreDeposit { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>当前余额 Double型</para>
        /// </summary>
        public double CurrBalance { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>当前占用 Double型</para>
        /// </summary>
        public double CurrUse { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>当前存款额 Double型</para>
        /// </summary>
        public double CurrDeposit { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>入金金额 Double型</para>
        /// </summary>
        public double Deposit { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>出金金额 Double型</para>
        /// </summary>
        public double Withdraw { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>冻结的保证金 Double型</para>
        /// </summary>
        public double FrozenMargin { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>冻结的当前保证金 Double型</para>
        /// </summary>
        public double FrozenCurrMargin { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>冻结的手续费 Double型</para>
        /// </summary>
        public double FrozenCommission { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>当前保证金总额 Double型</para>
        /// </summary>
        public double CurrMargin { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>手续费 Double型</para>
        /// </summary>
        public double Commission { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>Double型</para>
        /// </summary>
        public double CloseProfit { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>净盈亏 Double型</para>
        /// </summary>
        public double NetProfit { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>冻结前浮盈 Double型</para>
        /// </summary>
        public double UnCloseProfit { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>冻结盯市平仓损益 Double型</para>
        /// </summary>
        public double UnFrozenCloseProfit { get; set; }

        /// <summary>
        /// <para>char[9]</para>
        /// <para>交易日 char[9]</para>
        /// </summary>
        public string TradingDay { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>信用额度 Double型</para>
        /// </summary>
        public double Credit { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>质押金额 Double型</para>
        /// </summary>
        public double Mortgage { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>持仓维持保证金 Double型</para>
        /// </summary>
        public double KeepMargin { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>老股东保证金 Double型</para>
        /// </summary>
        public double RoyaltyMargin { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>新合约保证金 Double型</para>
        /// </summary>
        public double FirstInitMargin { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>盈利系数 Double型</para>
        /// </summary>
        public double ProfitRatio { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>风险系数 Double型</para>
        /// </summary>
        public double RiskRatio { get; set; }

        /// <summary>
        /// <para>币种编号 string型</para>
        /// </summary>
        public string CurrencyNo { get; set; }

        /// <summary>
        /// <para>币种名称 string型</para>
        /// </summary>
        public string CurrencyName { get; set; }

        /// <summary>
        /// <para>币种/人民币汇率 double型</para>
        /// </summary>
        public double CurrencyRatio { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>冻结的货币资金 Double型</para>
        /// </summary>
        public double FrozenMoney { get; set; }

        /// <summary>
        /// <para>double</para>
        /// <para>浮动盈亏 Double型</para>
        /// </summary>
        public double FloatingProfit { get; set; }
    }
}
