/*
 * Checks each function call's arguments against the bound function's parameters and reports
 * mismatches as errors. A string parameter needs a string literal, limited to the allowed set when
 * one is given. A colour parameter needs a call that returns Color. Other parameters need an
 * expression that yields a number, and a parameter marked non-variable accepts only constants.
 * Calls with no bound method are skipped, but their arguments are still visited.
 */
using System.Drawing;
using System.Linq;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
    /// <summary>Checks each argument against the function's parameter: number, text, colour, constant.</summary>
    public class ParameterTypeExpressionValidator : ExpressionValidator
    {
        protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
        {
            var method = node.Method;
            if (method != null)
            {
                var constants = new NonVariableCheckExpressionVisitor(null);
                // Only positions that have both an argument and a parameter are checked; argument
                // count is not checked here.
                for (var k = 0; k < node.Arguments.Count && k < method.Parameters.Count; k++)
                {
                    var parameter = method.Parameters[k];
                    var argument = node.Arguments[k];
                    var type = parameter.ParameterType;
                    if (type == typeof(string))
                    {
                        if (!(argument is FormulaStringExpression text))
                            Messages.AddError($"函数 {node.ShortName} 的第 {k + 1} 个参数应为字符串", argument.Location);
                        else if (parameter.IsStringOneOf && !parameter.ValidStrings.Contains(text.Value))
                            Messages.AddError($"函数 {node.ShortName} 的第 {k + 1} 个参数应为 {string.Join("/", parameter.ValidStrings)} 之一", argument.Location);
                    }
                    else if (type == typeof(Color))
                    {
                        // Only a bound call whose method returns Color is accepted; a literal or
                        // variable in a colour position is an error.
                        if (!(argument is FormulaMethodCallExpression call && call.Method?.ReturnType == typeof(Color)))
                            Messages.AddError($"函数 {node.ShortName} 的第 {k + 1} 个参数应为颜色", argument.Location);
                    }
                    else if (parameter.IsParams)
                    {
                        // A params parameter takes all remaining arguments, and each non-numeric
                        // one is reported. The loop then stops, so parameters after it are never
                        // checked.
                        foreach (var item in node.Arguments.Skip(k).Where(a => !ValueExpressionValidator.IsValue(a)))
                            Messages.AddError($"函数 {node.ShortName} 的参数应为数值", item.Location);
                        break;
                    }
                    else if (!ValueExpressionValidator.IsValue(argument))
                        Messages.AddError($"函数 {node.ShortName} 的第 {k + 1} 个参数应为数值", argument.Location);
                    else if (parameter.NonVariable && !(argument is FormulaNumberExpression) && !(argument is FormulaUnaryNegateExpression n && n.Operand is FormulaNumberExpression)
                             && !(argument is FormulaVariableRefExpression v && v.LinkType == VariableLinkSystemType.SYSTEM_VAR) && !constants.Check(argument))
                        Messages.AddError($"函数 {node.ShortName} 的第 {k + 1} 个参数不支持变量", argument.Location);
                }
            }
            // Visits the arguments, so calls nested inside them get the same check.
            return base.VisitMethodCall(node);
        }
    }

    /// <summary>Which expressions give a number.</summary>
    public static class ValueExpressionValidator
    {
        /// <summary>
        /// String literals are never values, and a call is a value only when it is bound to a
        /// method returning double?. Unbound calls and null are rejected, and every other node,
        /// including variables and operators, counts as a value.
        /// </summary>
        public static bool IsValue(FormulaExpression expression)
        {
            switch (expression)
            {
                case FormulaStringExpression _:
                    return false;
                case FormulaMethodCallExpression call:
                    return call.Method?.ReturnType == typeof(double?);
                default:
                    return expression != null;
            }
        }
    }
}
