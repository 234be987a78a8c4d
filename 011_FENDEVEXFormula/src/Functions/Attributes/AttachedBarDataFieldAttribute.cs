using System;

namespace FENDEVEX.Formula.Functions.Attributes
{
    /// <summary>
    ///     附加列特性标记
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class AttachedBarDataFieldAttribute : Attribute
    {
        /// <summary>
        ///     附加字段简称
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        ///     等价字段名称
        /// </summary>
        /// <param name="shortName"></param>
        public AttachedBarDataFieldAttribute(string shortName)
        {
            // AllowMultiple is true, so one method can declare several attached columns, each with
            // its own short name.
            ShortName = shortName;
        }
    }
}
