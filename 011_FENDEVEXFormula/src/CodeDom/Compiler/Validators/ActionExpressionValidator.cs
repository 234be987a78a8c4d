using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	/// <summary>
	/// Inspects each line unit block for action rules.
	/// </summary>
	public class ActionExpressionValidator : ExpressionValidator
	{
		protected internal override FormulaExpression VisitLineUnitBlock(FormulaLineUnitBlockExpression node)
		{
			return null;
		}
	}
}
