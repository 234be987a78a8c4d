/*
 * Translates formula expression trees into row-wise C# code: the visits hand each node to the
 * shared translator routines, and all code lines of the formula run in one loop over the bars, in
 * line order, before moving to the next bar. A series argument is written inline as a call to At
 * on a fresh series field, with the bar index and the translated argument, so the series is filled
 * bar by bar as the statement runs. The translator also keeps a set of text locations whose
 * recalculation has already been handled, which callers query and add to.
 */
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public class FormulaTranslatorByRow : FormulaTranslator
    {
        /// <summary>
        /// 使用变量
        /// </summary>
        private IList<string> m_NeedInitializeVariables = new List<string>();

        /// <summary>
        /// 需要重新计算的行
        /// </summary>
        private readonly IList<TextLocation> _recalculateBeforeHandledMethods = new List<TextLocation>();

        #region Override
        protected internal override FormulaExpression VisitAssign(FormulaAssignExpression node)
        {
            return TranslateAssign(node);
        }

        protected internal override FormulaExpression VisitVariableRef(FormulaVariableRefExpression node)
        {
            return TranslateVariableRef(node);
        }

        protected internal override FormulaExpression VisitLineUnitBlock(FormulaLineUnitBlockExpression node)
        {
            return TranslateLine(node);
        }

        protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
        {
            return TranslateMethodCall(node);
        }

        protected internal override FormulaExpression VisitVariableDeclare(FormulaVariableDeclareExpression node)
        {
            return TranslateCall(node);
        }

        protected internal override FormulaExpression VisitMemberRef(FormulaMemberRefExpression node)
        {
            return TranslateMemberRef(node);
        }

        protected internal override FormulaExpression VisitIfElse(FormulaIfElseExpression node)
        {
            return TranslateIfElse(node);
        }

        protected override string GetIfConditionCode(FormulaTranslateScope scope)
        {
            return TranslateIfCondition(scope);
        }

        protected override string GenerateBlockContextProperty()
        {
            return "        public FormulaBlockContext BlockContext { get; private set; }";
        }

        protected override string GenerateInitialize()
        {
            return GenerateInitializeCode();
        }

        protected override string GenerateRun()
        {
            // One pass over the bars runs every statement of the bar in order.
            var sb = new System.Text.StringBuilder();
            // With lines A and B the body is A then B inside one lambda, so at bar i line B sees
            // only values computed up to bar i.
            sb.AppendLine("            BlockContext.Loop(runContext, i =>");
            sb.AppendLine("            {");
            foreach (var line in CodeLines)
                sb.AppendLine("                " + line.Code);
            sb.AppendLine("            });");
            return sb.ToString();
        }
        protected override void SeriesArgument(FormulaExpression argument)
        {
            // The value of the bar is stored in its own series, which is passed on.
            Context.Append(NewSeriesField(), ".At(i, ");
            Visit(argument);
            Context.Append(")");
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
            // Matching uses TextLocation equality as List.Contains applies it;
            // AddRecalculateBeforeHandled keeps each location only once.
            return _recalculateBeforeHandledMethods.Contains(location);
        }

        /// <summary>
        /// 追加需要重新计算的行
        /// </summary>
        /// <param name="location"></param>
        public void AddRecalculateBeforeHandled(TextLocation location)
        {
            if (!_recalculateBeforeHandledMethods.Contains(location))
                _recalculateBeforeHandledMethods.Add(location);
        }

    }
}
