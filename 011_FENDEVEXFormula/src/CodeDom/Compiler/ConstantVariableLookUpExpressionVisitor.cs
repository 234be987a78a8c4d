/*
 * Finds which assigned variables can be treated as constant by walking every unit block once and
 * keeping one flag per variable. VisitAssign names the variable being assigned, and the reference,
 * method-call and if/else visits clear that variable's flag while its right side is walked. A
 * cleared flag never turns back to true, and names seen as global method-call targets are dropped
 * from the result.
 */
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler
{
    public class ConstantVariableLookUpExpressionVisitor : FormulaExpressionVisitor
    {
        /// <summary>
        /// Variable name to constant flag; an entry is created true on its first assignment and
        /// afterwards can only be set to false.
        /// </summary>
        private readonly IDictionary<string, bool> _variableDictionary = new Dictionary<string, bool>();
        private readonly IList<string> _globalVariables = new List<string>();
        /// <summary>
        /// Depth of if/else nesting during the walk; any assignment at a depth above zero makes its
        /// variable non-constant.
        /// </summary>
        private int m_IfLevel;
        private string m_CurrentVariable;

        public IList<string> LookUp(IList<IFormulaUnitBlock> unitBlocks)
        {
            // A variable is constant when every assignment of it, outside any condition, uses only
            // numbers, parameters, constant functions and other constant variables.
            _variableDictionary.Clear();
            _globalVariables.Clear();
            m_IfLevel = 0;
            foreach (var unit in unitBlocks)
                Visit(unit);
            // Order matters: a reference to a variable not assigned earlier in the walk counts as
            // non-constant, so for a := 1; b := a + 2 both are kept, but with the two lines
            // swapped b is dropped.
            return _variableDictionary.Where(kv => kv.Value && !_globalVariables.Contains(kv.Key)).Select(kv => kv.Key).ToList();
        }

        protected internal override FormulaExpression VisitAssign(FormulaAssignExpression node)
        {
            m_CurrentVariable = node.VariableName;
            if (!_variableDictionary.ContainsKey(node.VariableName))
                _variableDictionary[node.VariableName] = true;
            if (m_IfLevel > 0)
                SetCurrentVariableNotConstant();
            base.VisitAssign(node);
            // Cleared so that references and calls outside an assignment mark nothing.
            m_CurrentVariable = null;
            return node;
        }

        protected internal override FormulaExpression VisitVariableRef(FormulaVariableRefExpression node)
        {
            if (node.LinkType != VariableLinkSystemType.SYSTEM_VAR &&
                (!_variableDictionary.TryGetValue(node.Variable, out var constant) || !constant))
                SetCurrentVariableNotConstant();
            return node;
        }

        protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
        {
            if (node.VariableLinkType() == VariableLinkSystemType.GLOBAL_VAR && !_globalVariables.Contains(node.ShortName))
                _globalVariables.Add(node.ShortName);
            if (node.Method == null || !node.Method.IsConstant)
                SetCurrentVariableNotConstant();
            return base.VisitMethodCall(node);
        }

        protected internal override FormulaExpression VisitIfElse(FormulaIfElseExpression node)
        {
            m_IfLevel++;
            base.VisitIfElse(node);
            m_IfLevel--;
            return node;
        }

        private void SetCurrentVariableNotConstant()
        {
            if (m_CurrentVariable != null)
                _variableDictionary[m_CurrentVariable] = false;
        }
    }
}
