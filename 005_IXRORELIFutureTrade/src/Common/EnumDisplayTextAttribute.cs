/*
 * Attaches a display text to enum members; usable only on fields, and the text is fixed at
 * construction.
 */
using System;

namespace IXROREL.Common
{
    /// <summary>
    /// 枚举成员的显示文本
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDisplayTextAttribute : Attribute
    {
        public EnumDisplayTextAttribute(string displayText)
        {
            DisplayText = displayText;
        }

        public string DisplayText { get; }
    }
}
