using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	/// <summary>
	/// Base class for the checks: it walks the parsed tree as a visitor and collects findings in
	/// Messages.
	/// </summary>
	public abstract class ExpressionValidator : FormulaExpressionVisitor, IExpressionValidator
	{
		protected readonly FormulaCodeMessageList Messages;
		public virtual FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks)
		{
			return null;
		}
	}
}
