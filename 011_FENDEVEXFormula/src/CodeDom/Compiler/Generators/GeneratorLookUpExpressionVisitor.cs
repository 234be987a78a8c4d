/*
 * Walks a formula's unit blocks and collects the names that generated code must handle: variables
 * read, names from REF_AS_DATE_FIELD calls, fields read with BaseData, DATA variables assigned,
 * SetData targets, and global variables with their default values. Assigned variables and SetData
 * targets are each split by whether they occur inside an if/else. LookUp resets the if depth,
 * visits each block through the overrides below and packs the lists into a GeneratorLookUpResult.
 * The overrides share the depth counter m_IfLevel, which VisitIfElse raises while the base visitor
 * walks the node. Each list keeps first-seen order and holds no duplicates.
 */
using FENDEVEX.Formula.CodeDom.Expressions;
using System.Collections.Generic;
using System.Linq;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators
{
    public class GeneratorLookUpExpressionVisitor : FormulaExpressionVisitor
    {
        private readonly IList<string> _normalRefVariables = new List<string>();

        private readonly IList<string> _refAsDataFieldVariables = new List<string>();

        private readonly IList<string> _baseDataFields = new List<string>();

        /// <summary>
        /// DATA assignments made at top level; a name first assigned inside an if never lands here,
        /// even if it is later assigned at top level.
        /// </summary>
        private readonly IList<string> _nonIfScopedAssignVariables = new List<string>();

        private readonly IList<string> _ifScopedAssignVariables = new List<string>();

        private readonly IList<string> _nonIfScopedDrawVariables = new List<string>();

        private readonly IList<string> _ifScopedDrawVariables = new List<string>();

        /// <summary>
        /// Global name to default value; the first GLOBAL_VAR call for a name wins, and a plain
        /// reference to the name removes it (see VisitVariableRef).
        /// </summary>
        private readonly IDictionary<string, double> _globalVariables = new Dictionary<string, double>();

        /// <summary>
        /// Nesting depth of the if/else nodes being walked; 0 means top level.
        /// </summary>
        private int m_IfLevel;

        public GeneratorLookUpResult LookUp(IList<IFormulaUnitBlock> unitBlocks)
        {
            // Only the depth is reset and the lists are never cleared, so a second LookUp on the
            // same instance adds to the earlier results. The result hands out these same list
            // instances, while GlobalVariables is a ToDictionary copy.
            m_IfLevel = 0;
            foreach (var u in unitBlocks)
                Visit(u);

            return new GeneratorLookUpResult
            {
                NormalRefVariables = _normalRefVariables,
                RefAsDataFieldVariables = _refAsDataFieldVariables,
                BaseDataFields = _baseDataFields,
                NonIfScopedAssignVariables = _nonIfScopedAssignVariables,
                IfScopedAssignVariables = _ifScopedAssignVariables,
                NonIfScopedDrawVariables = _nonIfScopedDrawVariables,
                IfScopedDrawVariables = _ifScopedDrawVariables,
                GlobalVariables = _globalVariables.ToDictionary(kv => kv.Key, kv => kv.Value)
            };
        }

        protected internal override FormulaExpression VisitAssign(
            FormulaAssignExpression node)
        {
            // Only DATA-kind assignments are recorded. Example: x assigned at top level and then
            // inside an if ends up in both lists; assigned inside an if first and then at top
            // level, it appears only in IfScopedAssignVariables.
            if (m_IfLevel == 0)
            {
                if (node.VariableKindType == KindTypeConstant.DATA)
                {
                    if (!_ifScopedAssignVariables.Any(v => v == node.VariableName) &&
                        !_nonIfScopedAssignVariables.Any(v => v == node.VariableName))
                        _nonIfScopedAssignVariables.Add(node.VariableName);
                }
            }
            else
            {
                if (node.VariableKindType == KindTypeConstant.DATA)
                {
                    if (!_ifScopedAssignVariables.Any(v => v == node.VariableName))
                        _ifScopedAssignVariables.Add(node.VariableName);
                }
            }

            return base.VisitAssign(node);
        }

        protected internal override FormulaExpression VisitIfElse(
            FormulaIfElseExpression node)
        {
            // The test's two operands are visited while the depth is still 0, so what they contain
            // is classified as top level; nested ifs skip this because their tests already sit
            // inside an outer if.
            if (m_IfLevel == 0)
            {
                Visit(node.TestExpression.Left);
                Visit(node.TestExpression.Right);
            }
            // Everything the base visitor walks under this node counts at the raised depth; the
            // depth is restored afterwards so sibling nodes are unaffected.
            m_IfLevel++;
            var result = base.VisitIfElse(node);
            m_IfLevel--;
            return result;
        }

        protected internal override FormulaExpression VisitVariableRef(
            FormulaVariableRefExpression node)
        {
            // System variables are not collected.
            if (node.LinkType == VariableLinkSystemType.SYSTEM_VAR)
                return node;
            if (_normalRefVariables.All(v => v != node.Variable))
            {
                _normalRefVariables.Add(node.Variable);
                // Removal from the globals happens only when a name is first recorded here, so a
                // later GLOBAL_VAR call for the same name adds it back; the outcome depends on
                // visit order.
                if (_globalVariables.ContainsKey(node.Variable))
                    _globalVariables.Remove(node.Variable);
            }
            return node;
        }

        protected internal override FormulaExpression VisitMethodCall(
            FormulaMethodCallExpression node)
        {
            switch (node.VariableLinkType())
            {
                case VariableLinkSystemType.REF_AS_DATE_FIELD:
                    if (_refAsDataFieldVariables.All(v => v != node.ShortName))
                        _refAsDataFieldVariables.Add(node.ShortName);
                    break;
                case VariableLinkSystemType.GLOBAL_VAR:
                    if (!_globalVariables.ContainsKey(node.ShortName))
                        _globalVariables.Add(node.ShortName, node.GlobalDefaultValue);
                    break;
            }
            // BaseData and SetData take the name from their first argument's LambdaParameterValue,
            // so both need at least one argument; SetData targets are split by depth with the same
            // rule as VisitAssign.
            if (node.ShortName == "BaseData")
            {
                var dataFieldName = node.Arguments[0].LambdaParameterValue;
                if (_baseDataFields.All(d => d != dataFieldName))
                    _baseDataFields.Add(dataFieldName);
            }
            if (node.ShortName == "SetData")
            {
                var variableName = node.Arguments[0].LambdaParameterValue;
                if (m_IfLevel == 0)
                {
                    if (_ifScopedDrawVariables.All(v => v != variableName) &&
                            _nonIfScopedDrawVariables.All(v => v != variableName))
                        _nonIfScopedDrawVariables.Add(variableName);
                }
                else
                {
                    if (_ifScopedDrawVariables.All(v => v != variableName))
                        _ifScopedDrawVariables.Add(variableName);
                }
            }
            return base.VisitMethodCall(node);
        }
    }
}
