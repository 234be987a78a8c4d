namespace FENDEVEX.Formula.Functions.Attributes
{
    using FENDEVEX.Formula.CodeDom.Expressions;
    using System;

    /// <summary>
    /// this class is stand for a method that need color with a sepc
    /// </summary>
    public class ColorMappingAttribute : Attribute, IMethodMapping
    {
        /// <summary>
        /// match a method is or not have a ColorMappingAttribute attribute
        /// </summary>
        /// <param name="originName">origin  method name</param>
        /// <returns>if attribute instance have the constant method it return true,else false</returns>
        public bool Match(string originName)
        {
            // COLOR followed by six hex digits (BBGGRR), e.g. COLOR0000FF.
            return originName != null && originName.Length == 11 && originName.StartsWith("COLOR", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(originName.Substring(5), System.Globalization.NumberStyles.HexNumber, null, out _);
        }

        /// <summary>
        /// to handle method mapping with formula parameter
        /// </summary>
        /// <param name="originName">origin method name</param>
        /// <param name="method">specification method</param>
        public void Handle(string originName, FormulaMethodCallExpression method)
        {
            method.Arguments.Add(new FormulaStringExpression(originName.Substring(5)) { Parent = method, Location = method.Location });
        }
    }
}
