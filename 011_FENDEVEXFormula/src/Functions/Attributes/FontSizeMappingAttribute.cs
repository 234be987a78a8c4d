namespace FENDEVEX.Formula.Functions.Attributes
{
    using FENDEVEX.Formula.CodeDom.Expressions;
    using System;

    /// <summary>
    /// this class is stand for a method need font with a sepc
    /// </summary>
    public class FontSizeMappingAttribute : Attribute, IMethodMapping
    {
        /// <summary>
        /// 解析公式时处理方法名和参数的对应
        /// </summary>
        /// <param name="originName">the origin expression method name</param>
        /// <param name="methodCallExpr">the calling expression</param>
        public void Handle(string originName, FormulaMethodCallExpression methodCallExpr)
        {
            methodCallExpr.Arguments.Add(new FormulaNumberExpression(int.Parse(originName.Substring(8))) { Parent = methodCallExpr, Location = methodCallExpr.Location });
        }

        /// <summary>
        /// 匹配此对象是否实现了符号的功能
        /// </summary>
        /// <param name="originName">the origin expression method name</param>
        /// <returns>if attribute instance have the font size return true,else false</returns>
        public bool Match(string originName)
        {
            // FONTSIZE followed by the size, e.g. FONTSIZE12.
            return originName != null && originName.StartsWith("FONTSIZE", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(originName.Substring(8), out _);
        }
    }
}
