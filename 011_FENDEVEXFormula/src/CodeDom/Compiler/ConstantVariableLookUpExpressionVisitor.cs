using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler
{
    public class ConstantVariableLookUpExpressionVisitor : FormulaExpressionVisitor
    {
        /// <summary>
        /// Maps a variable name to a flag, so each name can appear only once.
        /// </summary>
        private readonly IDictionary<string, bool> _variableDictionary;
        private readonly IList<string> _globalVariables;
        /// <summary>
        /// Instance state shared across visits, so one instance should not run two lookups at the
        /// same time.
        /// </summary>
        private int m_IfLevel;
        private string m_CurrentVariable;

        public IList<string> LookUp(IList<IFormulaUnitBlock> unitBlocks)
        {
            return null;
        }

        protected internal override FormulaExpression VisitAssign(FormulaAssignExpression node)
        {
            return node;
        }

        protected internal override FormulaExpression VisitVariableRef(FormulaVariableRefExpression node)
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

        private void SetCurrentVariableNotConstant()
        {
        }
    }
}
