/*
 * Checks a list of formula unit blocks together and reports the outcome as one
 * FormulaValidationResult.
 */
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
    public interface IExpressionValidator
    {
        FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks);
    }
}
