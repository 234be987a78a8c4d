using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;
using FENDEVEX.Formula.Bui;
using FENDEVEX.Formula.Mf;
using FENDEVEX.Romanus;
using FENDEVEX.Romanus.Mathcvb;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    /// <summary>
    /// Translates a formula so that the generated code evaluates it row by row; it also records
    /// source locations already handled for recalculation.
    /// </summary>
    public class FormulaTranslatorByRow : FormulaTranslator
    {
        /// <summary>
        /// 使用变量
        /// </summary>
        private IList<string> m_NeedInitializeVariables;

        /// <summary>
        /// 需要重新计算的行
        /// </summary>
        private readonly IList<TextLocation> _recalculateBeforeHandledMethods;

        #region Override
        protected internal override FormulaExpression VisitAssign(FormulaAssignExpression node)
        {
            return null;
        }

        protected internal override FormulaExpression VisitVariableRef(FormulaVariableRefExpression node)
        {
            return null;

        }

        protected internal override FormulaExpression VisitLineUnitBlock(FormulaLineUnitBlockExpression node)
        {
            return null;
        }

        protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
        {
            return null;
        }

        protected internal override FormulaExpression VisitIfElse(FormulaIfElseExpression node)
        {
            return null;
        }

        /// <summary>
        /// Builds the condition code for the given if scope; the column translator overrides the
        /// same hook.
        /// </summary>
        protected override string GetIfConditionCode(FormulaTranslateScope scope)
        {
            return null;

        }

        protected override string GenerateBlockContextProperty()
        {
            return null;
        }

        protected override string GenerateInitialize()
        {
            return null;
        }

        protected override string GenerateRun()
        {
            return null;
        }
        #endregion


        /// <summary>
        /// RowFormula必须初始化的变量
        /// </summary>
        public IList<string> NeedInitializeVariables => m_NeedInitializeVariables;

        /// <summary>
        /// 行位置是否已经处理过
        /// </summary>
        public bool IsRecalculateBeforeHandled(TextLocation location)
        {
            // Returns false for every location, so every caller treats the location as not yet
            // handled.
            return false;
        }

        /// <summary>
        /// 追加需要重新计算的行
        /// </summary>
        /// <param name="location"></param>
        public void AddRecalculateBeforeHandled(TextLocation location)
        {
            
        }

    }
}
