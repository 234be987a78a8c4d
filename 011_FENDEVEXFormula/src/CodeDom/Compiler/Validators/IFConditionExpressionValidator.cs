/*
 * Checks that IF, IFELSE and if-else tests are numeric values, and that no DrawField call sits
 * inside an if-else branch; m_IfLevel tracks the nesting depth.
 */
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	public class IFConditionExpressionValidator : ExpressionValidator
	{
		private int m_IfLevel;
		public override FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks)
		{
		    m_IfLevel = 0;
		    return base.Validate(unitBlocks);
		}
		protected internal override FormulaExpression VisitIfElse(FormulaIfElseExpression node)
		{
		    if (!ValueExpressionValidator.IsValue(node.TestExpression))
		        Messages.AddError("条件应为数值表达式", node.TestExpression.Location);
		    // The depth is raised only around the base walk of this node, so calls reached during
		    // that walk see a depth above zero; the base result is dropped and the node is
		    // returned.
		    m_IfLevel++;
		    base.VisitIfElse(node);
		    m_IfLevel--;
		    return node;
		}
		protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
		{
		    // The condition of IF/IFELSE is a number; output and drawing settings do not go inside a branch.
		    if ((node.ShortName == "IF" || node.ShortName == "IFELSE") && node.Arguments.Count > 0 && !ValueExpressionValidator.IsValue(node.Arguments[0]))
		        Messages.AddError("条件应为数值表达式", node.Arguments[0].Location);
		    // Only if-else nodes raise the depth, so a DrawField inside an IF(...) call argument
		    // is not caught here.
		    if (m_IfLevel > 0 && node.Method?.Name == "DrawField")
		        Messages.AddError("条件分支中不能输出画线", node.Location);
		    return base.VisitMethodCall(node);
		}
	}
}
