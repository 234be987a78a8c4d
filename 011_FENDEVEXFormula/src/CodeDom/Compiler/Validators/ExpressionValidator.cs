/*
 * Base for validators that walk unit blocks with the expression visitor; overrides add errors to
 * Messages, and Validate collects them for each run.
 */
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	public abstract class ExpressionValidator : FormulaExpressionVisitor, IExpressionValidator
	{
		protected readonly FormulaCodeMessageList Messages = new FormulaCodeMessageList();
		public virtual FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks)
		{
		    Messages.Clear();
		    foreach (var unit in unitBlocks)
		        Visit(unit);
		    // Copied out because the next Validate call clears Messages.
		    return new FormulaValidationResult(new List<FormulaCodeMessage>(Messages));
		}
	}
}
