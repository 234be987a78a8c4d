/*
 * Reports an error for every assignment whose variable name has already been assigned earlier in
 * the same run.
 */
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Compiler.Validators;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Validators
{
    /// <summary>A variable is defined once.</summary>
    public class AssignExpressionValidator : ExpressionValidator
    {
        /// <summary>
        /// Uses the default, case-sensitive string comparer, so A and a count as different names.
        /// </summary>
        private readonly HashSet<string> _names = new HashSet<string>();

        public override FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks)
        {
            // Cleared each run so that names from earlier validations are not counted again.
            _names.Clear();
            return base.Validate(unitBlocks);
        }

        protected internal override FormulaExpression VisitAssign(FormulaAssignExpression node)
        {
            // Declarations are not added here, so only assignments are compared with each other.
            if (!_names.Add(node.VariableName))
                Messages.AddError($"变量 {node.VariableName} 重复定义", node.Location);
            return base.VisitAssign(node);
        }
    }
}
