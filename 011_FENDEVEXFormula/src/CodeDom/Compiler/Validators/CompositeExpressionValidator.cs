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
		    // The shared validators keep state while they run, so one check runs at a time.
		    var messages = new List<FormulaCodeMessage>();
		    lock (FormulaValidators.Validators)
		        foreach (var validator in FormulaValidators.Validators)
		            messages.AddRange(validator.Validate(unitBlocks).Messages);
		    return new FormulaValidationResult(messages);
		}
	}
}
