using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	public class IFConditionExpressionValidator : ExpressionValidator
	{
		/// <summary>
		/// Counts how deeply if blocks are nested.
		/// </summary>
		private int m_IfLevel;
		public override FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks)
		{
			return null;
		}
		protected internal override FormulaExpression VisitIfElse(FormulaIfElseExpression node)
		{
			return null;
		}
		protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
		{
			return null;
		}
	}
}
