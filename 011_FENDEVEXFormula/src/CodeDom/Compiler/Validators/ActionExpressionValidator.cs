/*
 * Checks lines that carry instructions after their main expression, and adds errors while the base
 * visitor walks the tree.
 */
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	public class ActionExpressionValidator : ExpressionValidator
	{
		protected internal override FormulaExpression VisitLineUnitBlock(FormulaLineUnitBlockExpression node)
		{
		    // Instructions follow a condition; a line that assigns or draws takes none.
		    if (node.Actions.Count > 0 && node.Assign != null)
		        Messages.AddError("指令不能用于赋值语句", node.Actions[0].Location);
		    // A call body counts as a condition only when its method returns double?; an
		    // unresolved call, whose Method is null, fails too.
		    if (node.Actions.Count > 0 && node.Body is FormulaMethodCallExpression call && call.Method?.ReturnType != typeof(double?))
		        Messages.AddError("指令前应为条件表达式", node.Actions[0].Location);
		    // Each instruction must resolve to a void method; unresolved ones are reported as
		    // well.
		    foreach (var action in node.Actions)
		        if (action.Method?.ReturnType != typeof(void))
		            Messages.AddError($"'{action.ShortName}' 不是指令", action.Location);
		    return base.VisitLineUnitBlock(node);
		}
	}
}
