/*
 * Reports a SetExpireDate call unless it has exactly one string literal argument in eight-digit
 * yyyyMMdd form.
 */
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	public class ExpireDateExpressionValidator : ExpressionValidator
	{
		protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
		{
		    if (node.Method?.Name == "SetExpireDate")
		    {
		        // Any other argument count, or an argument that is not a literal, gives null text,
		        // which TryParseExact rejects, so those calls also get the error.
		        var text = node.Arguments.Count == 1 ? (node.Arguments[0] as FormulaStringExpression)?.Value : null;
		        if (!System.DateTime.TryParseExact(text, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _))
		            Messages.AddError("SETEXPIREDATE 的参数应为 'yyyymmdd' 格式的日期", node.Location);
		    }
		    return base.VisitMethodCall(node);
		}
	}
}
