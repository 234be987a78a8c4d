/*
 * Holds one capital account's fund figures, such as equity, margin, profit, commission, frozen
 * amounts and money in or out, as plain strings. Most properties carry a GridView attribute with a
 * header text, and some also pass a flag and a number. Every value is text, so no parsing,
 * rounding or arithmetic happens here; that falls to the code that fills or reads the object. No
 * property depends on another, so any can be set in any order.
 */
using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
    /// <summary>
    /// 资金账户
    /// </summary>
    public class Fund
    {
        /// <summary>
        /// Leaves every property null, since string auto-properties start unset; callers must
        /// assign each figure after construction.
        /// </summary>
        public Fund() {
        
        }

        /// <summary>
        /// 资金账号
        /// </summary>
        [GridView("资金帐号", false, 100)]
        public string CapitalAccount {
            // This is a plain auto-property with no validation, so null, empty or non-numeric text
            // is accepted as is.
            get;
            set;
        }
        /// <summary>
        /// 货币
        /// </summary>
        [GridView("货币")]
        public string Currency
        {
            get;
            set;
        }
        /// <summary>
        /// 客户权益
        /// </summary>
        public string ClientEquity
        {
            // Unlike its neighbours, ClientEquity has no GridView attribute, so it carries no
            // header or extra settings.
            get;
            set;
        }
        /// <summary>
        /// 今权益
        /// </summary>
        [GridView("今权益")]
        public string TodayEquity
        {
            get;
            set;
        }
        /// <summary>
        /// 今可用
        /// </summary>
        [GridView("今可用")]
        public string TodayUsable
        {
            get;
            set;
        }
        /// <summary>
        /// 保证金
        /// </summary>
        [GridView("保证金")]
        public string MarginMoney
        {
            get;
            set;
        }
        /// <summary>
        /// 今日浮盈
        /// </summary>
        [GridView("今日浮盈")]
        public string TodayFloatProfit
        {
            get;
            set;
        }
        /// <summary>
        /// 今日平盈
        /// </summary>
        [GridView("今日平盈", false, 120)]
        public string TodayOutProfit
        {
            // The attribute passes 120 here, where the other three-argument attributes in this
            // class pass 100.
            get;
            set;
        }
        /// <summary>
        /// 权利金
        /// </summary>
        [GridView("权利金", false, 100)]
        public string LicenseFee
        {
            get;
            set;
        }
        /// <summary>
        /// 期权价值
        /// </summary>
        [GridView("期权价值", false, 100)]
        public string OptionValue
        {
            get;
            set;
        }
        /// <summary>
        /// 期权净盈亏
        /// </summary>
        [GridView("期权净盈亏", false, 100)]
        public string OptionNetProfitAndLoss
        {
            get;
            set;
        }
        /// <summary>
        /// 入金
        /// </summary>
        [GridView("入金")]
        public string InMoney
        {
            get;
            set;
        }
        /// <summary>
        /// 出金
        /// </summary>
        [GridView("出金")]
        public string OutMoney
        {
            get;
            set;
        }
        /// <summary>
        /// 追加保证金
        /// </summary>
        [GridView("追加保证金", false, 100)]
        public string AddMarginMoney
        {
            get;
            set;
        }
        /// <summary>
        /// 冻结保证金
        /// </summary>
        [GridView("冻结保证金", false, 100)]
        public string FrozenMargin
        {
            get;
            set;
        }
        /// <summary>
        /// 冻结手续费
        /// </summary>
        [GridView("冻结手续费", false, 100)]
        public string FrozenCommission
        {
            get;
            set;
        }
        /// <summary>
        /// 手续费
        /// </summary>
        [GridView("手续费", false, 100)]
        public string Commission
        {
            get;
            set;
        }
        /// <summary>
        /// 冻结资金
        /// </summary>
        [GridView("冻结资金", false, 100)]
        public string FrozenMoney
        {
            get;
            set;
        }
        /// <summary>
        /// 今结存
        /// </summary>
        [GridView("今结存", false, 100)]
        public string CurrDeposit
        {
            // Nothing here links today's deposit to equity, money in, money out or commission, so
            // keeping these figures consistent is left to whoever sets them.
            get;
            set;
        }
    }
}
