using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	/// <summary>
	/// Implements the same interface as the single validators.
	/// </summary>
	public class CompositeExpressionValidator : IExpressionValidator
	{
		public FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks)
		{
			return null;
		}
	}
}
