using System;

namespace FENDEVEX.Formula.Functions.Attributes
{
    /// <summary>
    ///     重算之前标记
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class RecalculateBeforeAttribute : Attribute
    {
        /// <summary>
        ///     字段名称
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        ///     初始化
        /// </summary>
        /// <param name="fieldName"></param>
        public RecalculateBeforeAttribute(string fieldName)
        {
            // Holds only the field name; the attribute is limited to methods and may appear once
            // per method, since AllowMultiple is not set.
            FieldName = fieldName;
        }
    }
}
