using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	/// <summary>
	/// These flags keep state from one visit to the next, so the result of a walk depends on what
	/// was seen before.
	/// </summary>
	public class FutureFunctionExpressionValidator : ExpressionValidator
	{
		private bool _hasRefAfter;
		private bool _hasGlobalVariable;
		private bool _hasTradeAction;
		private bool _hasIfElse;
		private bool _hasRecalculateBefore;
		/// <summary>
		/// Holds a method name along with the _hasRecalculateBefore flag.
		/// </summary>
		private string _recalculateBeforeMethodName;
		public override FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks)
		{
			return null;
		}
		protected internal override FormulaExpression VisitVariableDeclare(FormulaVariableDeclareExpression node)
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
	}
}
