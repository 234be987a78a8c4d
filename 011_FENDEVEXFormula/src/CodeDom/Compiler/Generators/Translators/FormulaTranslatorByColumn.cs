/*
 * Translates formula expression trees into column-wise C# code: each visit hands the node to the
 * shared translator routines, and each finished code line later runs as its own full pass over the
 * bars. A series argument is computed by a separate code line placed ahead of the line that uses
 * it. When the using line runs, that series already holds every bar, and the using line only reads
 * the current bar through Seek.
 */
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public class FormulaTranslatorByColumn : FormulaTranslator
    {
        /// <summary>
        /// 普通变量，直接初始化为指令默认绘图实体0，避免判空
        /// </summary>
        public IList<string> NormalDeclareVariables = new List<string>();

        /// <summary>
        /// 使用变量
        /// </summary>
        private IList<string> m_NeedInitializeVariables = new List<string>();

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
            // One pass over the bars per code line, so a line sees whole series of the lines before it
            // (functions reading later bars need that).
            var sb = new System.Text.StringBuilder();
            // For lines A then B the output is two Loop calls, so A finishes for all bars before B
            // starts at bar 0.
            foreach (var line in CodeLines)
                sb.AppendLine("            BlockContext.Loop(runContext, i => { " + line.Code + " });");
            return sb.ToString();
        }
        protected override void SeriesArgument(FormulaExpression argument)
        {
            // The series is filled over all bars by a line of its own, run before this one.
            var field = NewSeriesField();
            // BeginCodeLine inserts the new line before the line being built and pushes a code
            // line scope, so the appends that follow go to the new line.
            Context.BeginCodeLine();
            Context.Append(field, ".At(i, ");
            Visit(argument);
            Context.Append(");");
            // Closing the scope makes the outer line current again, so the Seek call lands inside
            // the expression being translated.
            Context.EndScope();
            Context.Append(field, ".Seek(i)");
        }
        #endregion

        public void AddNormalDeclareVariables(string name)
        {
            if (!NormalDeclareVariables.Contains(name))
                NormalDeclareVariables.Add(name);
        }

        /// <summary>
        /// ColumnFormula必须初始化的变量
        /// </summary>
        public IList<string> NeedInitializeVariables => m_NeedInitializeVariables;
    }
}
