using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;
using FENDEVEX.Formula.Bui;
using FENDEVEX.Formula.Mf;
using FENDEVEX.Romanus;
using FENDEVEX.Romanus.Mathcvb;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    /// <summary>
    /// Translates a formula so that the generated code evaluates it column by column; it overrides
    /// the same visit and generate hooks as the row translator.
    /// </summary>
    public class FormulaTranslatorByColumn : FormulaTranslator
    {
        /// <summary>
        /// 普通变量，直接初始化为指令默认绘图实体0，避免判空
        /// </summary>
        public IList<string> NormalDeclareVariables;

        /// <summary>
        /// 使用变量
        /// </summary>
        private IList<string> m_NeedInitializeVariables;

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
        /// Takes one variable name for the list of normal declared variables.
        /// </summary>
        public void AddNormalDeclareVariables(string name)
        {

        }

        /// <summary>
        /// ColumnFormula必须初始化的变量
        /// </summary>
        public IList<string> NeedInitializeVariables => m_NeedInitializeVariables;
    }
}
