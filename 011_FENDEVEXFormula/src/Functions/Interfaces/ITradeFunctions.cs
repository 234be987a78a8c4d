/*
 * Declares the trade instructions a formula can write after a condition, plus two signal settings.
 * Each one is a method that takes a FunctionContext of this interface. The FunctionCategory
 * attribute groups them, and each Keyword attribute gives the formula keyword and its help text.
 */
using FENDEVEX.Formula.Functions.Attributes;

namespace FENDEVEX.Formula.Functions.Interfaces
{
    /// <summary>
    /// Trade instructions written after a condition (C&gt;REF(H,1),BK;) and the signal settings
    /// named in the help texts.
    /// </summary>
    [FunctionCategory("交易指令")]
    public interface ITradeFunctions : IFunctions
    {
        /// <summary>
        /// Only the first seven members carry Action(ActionType.Trade), which marks them as trade
        /// actions.
        /// </summary>
        [Action(ActionType.Trade), Keyword("BK", "BK 买开仓")]
        void Bk(FunctionContext<ITradeFunctions> context);

        [Action(ActionType.Trade), Keyword("SK", "SK 卖开仓")]
        void Sk(FunctionContext<ITradeFunctions> context);

        [Action(ActionType.Trade), Keyword("BP", "BP 买平仓")]
        void Bp(FunctionContext<ITradeFunctions> context);

        [Action(ActionType.Trade), Keyword("SP", "SP 卖平仓")]
        void Sp(FunctionContext<ITradeFunctions> context);

        [Action(ActionType.Trade), Keyword("BPK", "BPK 买平后买开新仓")]
        void Bpk(FunctionContext<ITradeFunctions> context);

        [Action(ActionType.Trade), Keyword("SPK", "SPK 卖平后卖开新仓")]
        void Spk(FunctionContext<ITradeFunctions> context);

        [Action(ActionType.Trade), Keyword("CLOSEOUT", "CLOSEOUT 清仓")]
        void CloseOut(FunctionContext<ITradeFunctions> context);

        /// <summary>
        /// AutoFilter and MultSig carry only a Keyword, so they are not marked as trade actions.
        /// </summary>
        [Keyword("AUTOFILTER", "AUTOFILTER 启用一开一平信号过滤机制")]
        void AutoFilter(FunctionContext<ITradeFunctions> context);

        [Keyword("MULTSIG", "MULTSIG 设置一根K线上允许多个信号")]
        void MultSig(FunctionContext<ITradeFunctions> context);
    }
}
