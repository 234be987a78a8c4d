/*
 * Marks a method parameter with a fixed set of allowed strings, given to the constructor and read
 * back through Items.
 */
using System;

namespace FENDEVEX.Formula.Functions.Attributes
{
    /// <summary>
    ///     必须是传入的这些字段中的某个
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class StringOneOfAttribute : Attribute
    {
        private readonly string[] items;

        /// <summary>
        ///     字段列表
        /// </summary>
        public string[] Items => items;

        public StringOneOfAttribute(params string[] items)
        {
            // The array is stored as passed, not copied.
            this.items = items;
        }
    }
}
