/*
 * Requires numeric operands for binary operators, unary plus and minus, and assignment values, and
 * rejects a line made of a bare string. Each check adds an error and then the base visit continues
 * into the children, so nested faults each report.
 */
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	public class OperationExpressionValidator : ExpressionValidator
	{
		protected internal override FormulaExpression VisitBinary(FormulaBinaryExpression node)
		{
		    // Gives one error per operator even when both sides fail; the error names the operator
		    // and points at the whole expression, not at the bad side.
		    if (!ValueExpressionValidator.IsValue(node.Left) || !ValueExpressionValidator.IsValue(node.Right))
		        Messages.AddError($"运算符 '{node.Operation.ToCSharpString()}' 两侧应为数值", node.Location);
		    return base.VisitBinary(node);
		}
		protected internal override FormulaExpression VisitUnaryPlus(FormulaUnaryPlusExpression node)
		{
		    if (!ValueExpressionValidator.IsValue(node.Operand))
		        Messages.AddError("'+' 后应为数值", node.Location);
		    return base.VisitUnaryPlus(node);
		}
		protected internal override FormulaExpression VisitNegate(FormulaUnaryNegateExpression node)
		{
		    if (!ValueExpressionValidator.IsValue(node.Operand))
		        Messages.AddError("'-' 后应为数值", node.Location);
		    return base.VisitNegate(node);
		}
		protected internal override FormulaExpression VisitAssign(FormulaAssignExpression node)
		{
		    // Unlike the operator checks, this error points at the value, not at the assignment.
		    if (!ValueExpressionValidator.IsValue(node.Value))
		        Messages.AddError($"变量 {node.VariableName} 的值应为数值", node.Value.Location);
		    return base.VisitAssign(node);
		}
		protected internal override FormulaExpression VisitLineUnitBlock(FormulaLineUnitBlockExpression node)
		{
		    // A line without assignment is a value to draw, a drawing call or a condition.
		    if (node.Assign == null && node.Body is FormulaStringExpression)
		        Messages.AddError("语句不能只是字符串", node.Body.Location);
		    return base.VisitLineUnitBlock(node);
		}
	}
}
