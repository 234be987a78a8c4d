using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	/// <summary>
	/// Checks arithmetic, unary operators, assignments and line blocks.
	/// </summary>
	public class OperationExpressionValidator : ExpressionValidator
	{
		protected internal override FormulaExpression VisitBinary(FormulaBinaryExpression node)
		{
			return null;
		}
		protected internal override FormulaExpression VisitUnaryPlus(FormulaUnaryPlusExpression node)
		{
			return null;
		}
		protected internal override FormulaExpression VisitNegate(FormulaUnaryNegateExpression node)
		{
			return null;
		}
		protected internal override FormulaExpression VisitAssign(FormulaAssignExpression node)
		{
			return null;
		}
		protected internal override FormulaExpression VisitLineUnitBlock(FormulaLineUnitBlockExpression node)
		{
			return null;
		}
	}
}
