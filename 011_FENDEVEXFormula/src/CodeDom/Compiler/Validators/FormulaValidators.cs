/*
 * Holds one shared instance of each validator, built once by the static constructor. These
 * instances keep per-run state in fields, so CompositeExpressionValidator locks this list and runs
 * them in list order, which also sets the order of the combined messages.
 */
using System.Collections.Generic;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	public static class FormulaValidators
	{
		public static IList<IExpressionValidator> Validators;
		static FormulaValidators()
		{
			Validators = new List<IExpressionValidator>
			{
				new OperationExpressionValidator(),
				new ParameterTypeExpressionValidator(),
				new ActionExpressionValidator(),
				new FENDEVEX.Formula.CodeDom.Validators.AssignExpressionValidator(),
				new IFConditionExpressionValidator(),
				new FutureFunctionExpressionValidator(),
				new ExpireDateExpressionValidator(),
				new CallExpressionValidator()
			};
		}
	}
}
