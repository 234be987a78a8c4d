/*
 * Adds an enum extension that returns a value's DescriptionAttribute text and falls back to the
 * value's name.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace System
{
    /// <summary>
    /// 枚举扩展类
    /// </summary>
    internal static class ExtendHelper
    {

        /// <summary>
        /// 获取关联的枚举的Description描述信息
        /// </summary>
        /// <param name="enumValue">枚举</param>
        /// <param name="nullIf">枚举没有Description时，查找显示的值</param>
        /// <returns>枚举的描述信息</returns>
        public static string GetEnumDesc<T>(this T enumValue,string nullIf="")
        {

            // T has no enum constraint, so this is checked at run time and any other type throws
            // InvalidOperationException.
            if (!typeof(T).IsEnum)
                throw new InvalidOperationException("请使用枚举类型");

            FieldInfo fInfo = typeof(T).GetField(enumValue.ToString());
            // No field exists for a value that is not a single named member, such as combined
            // flags or an undefined number. Then nullIf is returned when given, otherwise
            // ToString().
            if (fInfo == null)
            {
                if (string.IsNullOrEmpty(nullIf))
                    return enumValue.ToString();
                else
                    return nullIf;
            }

            object[] attributes = fInfo.GetCustomAttributes(typeof(DescriptionAttribute), true);

            object attr = attributes.FirstOrDefault();

            if (attr == null)
                return enumValue.ToString();
            string strValue = enumValue.ToString();

            /*
             如果是DescriptionAttribute类型的特性，则把描述信息赋给value变量
             */
            if (attr is DescriptionAttribute)
                strValue = ((DescriptionAttribute)attr).Description;
            return strValue;
        }
    }

}
