/*
 * Holds one conditional order as a set of plain settable properties: text for most fields,
 * decimals for price and volume. Most properties carry a GridView attribute giving a Chinese
 * caption, a boolean flag and a width number. Every accessor and the constructor are marked
 * NoInlining, so the JIT keeps each of them as a separate call.
 */
using ML.Common.Grid;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Model.TradeModule
{
    public class ConditionOrderDetail
    {
        /// <summary>
        /// Typed as object and given no GridView attribute, so it accepts any value and gets no
        /// caption or width.
        /// </summary>
        public object InvestorPositionStopCheckSurplus { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("合约代码", true, 100)]
        public string ContractCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("本地号", true, 120)]
        public string LocalNo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("交易所", false, 100)]
        public string ExchangeID { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Price and volume are the only decimal properties; the other fields are stored as strings
        /// with no parsing or checking here.
        /// </summary>
        [GridView("委托价", false, 100)]
        public decimal EntrustPrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("委托量", false, 100)]
        public decimal EntrustVolume { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("订单类型", false, 100)]
        public string OrderType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("交易方向", false, 100)]
        public string DirectionTrade { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// The caption names a stop-loss/take-profit validity period, but the value is kept as a
        /// string, not a date.
        /// </summary>
        [GridView("止损止盈有效期", true, 160)]
        public string ExpirationDate1 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("备注", true, 160)]
        public string Remark { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("触发类型", true, 160)]
        public string TriggerType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("下单控制", true, 160)]
        public string TriggerControl { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("状态", true, 160)]
        public string State { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [GridView("类型", false, 160)]
        public string CType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Its caption names a point count, yet it is stored as a string, so nothing here checks
        /// that it is numeric.
        /// </summary>
        [GridView("超价点数", false, 160)]
        public string Cjds { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Like InvestorPositionStopCheckSurplus, it has no GridView attribute, so it carries no
        /// caption or width.
        /// </summary>
        public string InsertDateTime { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Sets nothing, so strings and the object property start as null and both decimals start
        /// at zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConditionOrderDetail()
        {
        }
    }
}
