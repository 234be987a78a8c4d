using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	/// <summary>
	/// Looks only at method calls, which is where expiry dates are checked.
	/// </summary>
	public class ExpireDateExpressionValidator : ExpressionValidator
	{
		protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
		{
			return null;
		}
	}
}
