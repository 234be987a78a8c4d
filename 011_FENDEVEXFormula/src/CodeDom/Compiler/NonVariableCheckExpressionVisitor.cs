using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler
{
    /// <summary>
    /// A visitor over formula expressions that is given the names of variables known to be
    /// constant.
    /// </summary>
    public class NonVariableCheckExpressionVisitor : FormulaExpressionVisitor
    {
        /// <summary>
        /// Per-check state, so one instance should not run two checks at the same time.
        /// </summary>
        private bool _isConstant;
        private readonly IList<string> _constantVariables;

        /// <summary>
        /// The list is kept by reference, not copied, so changes the caller makes to it later are
        /// seen by this visitor.
        /// </summary>
        public NonVariableCheckExpressionVisitor(IList<string> constantVariables)
        {
            _constantVariables = constantVariables;
        }

        public bool Check(FormulaExpression expression)
        {
            return true;
        }

        protected internal override FormulaExpression VisitAssign(FormulaAssignExpression node)
        {
            return node;
        }

        protected internal override FormulaExpression VisitVariableDeclare(FormulaVariableDeclareExpression node)
        {
            return node;
        }

        protected internal override FormulaExpression VisitVariableRef(FormulaVariableRefExpression node)
        {
            return node;
        }

        protected internal override FormulaExpression VisitLineUnitBlock(FormulaLineUnitBlockExpression node)
        {
            return node;
        }

        protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
        {
            return node;
        }

        protected internal override FormulaExpression VisitIfElse(FormulaIfElseExpression node)
        {
            return node;
        }
    }
}
