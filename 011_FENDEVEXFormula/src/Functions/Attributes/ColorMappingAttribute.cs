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
            // Match returns true for every originName, null included, so this mapping claims every
            // method it is asked about.
            return true;
        }

        /// <summary>
        /// to handle method mapping with formula parameter
        /// </summary>
        /// <param name="originName">origin method name</param>
        /// <param name="method">specification method</param>
        public void Handle(string originName, FormulaMethodCallExpression method)
        {
        }
    }
}
