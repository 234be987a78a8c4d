/*
 * Decides whether one expression can be evaluated without depending on run-time variable state.
 * Check sets a single flag to true and walks the expression. Assignments, declarations, line unit
 * blocks and if/else nodes clear the flag at once without visiting their children. Variable
 * references and method calls clear it only when they are not fixed.
 */
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler
{
    public class NonVariableCheckExpressionVisitor : FormulaExpressionVisitor
    {
        private bool _isConstant;
        private readonly IList<string> _constantVariables;

        public NonVariableCheckExpressionVisitor(IList<string> constantVariables)
        {
            // May be null, in which case only system-variable references pass.
            _constantVariables = constantVariables;
        }

        public bool Check(FormulaExpression expression)
        {
            // Reset on each call, so one visitor can be reused for several expressions in turn.
            _isConstant = true;
            Visit(expression);
            return _isConstant;
        }

        protected internal override FormulaExpression VisitAssign(FormulaAssignExpression node)
        {
            _isConstant = false;
            return node;
        }

        protected internal override FormulaExpression VisitVariableDeclare(FormulaVariableDeclareExpression node)
        {
            _isConstant = false;
            return node;
        }

        protected internal override FormulaExpression VisitVariableRef(FormulaVariableRefExpression node)
        {
            // Parameters and constant variables are fixed for a run.
            if (node.LinkType != VariableLinkSystemType.SYSTEM_VAR && (_constantVariables == null || !_constantVariables.Contains(node.Variable)))
                _isConstant = false;
            return node;
        }

        protected internal override FormulaExpression VisitLineUnitBlock(FormulaLineUnitBlockExpression node)
        {
            _isConstant = false;
            return node;
        }

        protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
        {
            // Arguments are still visited, so a constant function with a non-constant argument
            // also fails.
            if (node.Method == null || !node.Method.IsConstant)
                _isConstant = false;
            return base.VisitMethodCall(node);
        }

        protected internal override FormulaExpression VisitIfElse(FormulaIfElseExpression node)
        {
            _isConstant = false;
            return node;
        }
    }
}
