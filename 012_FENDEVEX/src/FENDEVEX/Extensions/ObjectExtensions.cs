/*
 * Conversion helpers. To<T> converts any value to T through its text, ToInt32 parses leniently and
 * falls back to 0, and ToRefreshDictionary builds a dictionary in which a later duplicate key
 * overwrites the earlier one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace FENDEVEX.Extensions
{
    /// <summary>
    /// 类型转换的扩展方法
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// 转换为 T：null 或空文字得 default，"1"/"0" 可作为 bool
        /// </summary>
        public static T To<T>(this object value)
        {
            // A value that is already a T is returned unchanged, and a Nullable<U> target converts
            // as U. Example: "1".To<bool?>() gives true through the integer check, while "true"
            // falls through to the type converter.
            if (value is T t) return t;
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            var text = value?.ToString();
            if (string.IsNullOrEmpty(text)) return default(T);
            if (type == typeof(bool) && int.TryParse(text, out int number)) return (T)(object)(number != 0);
            // Enum names match ignoring case, and text that names no member throws instead of
            // returning default.
            if (type.IsEnum) return (T)Enum.Parse(type, text, true);
            return (T)TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.InvariantCulture, text);
        }

        public static string ToStringEx(this object value) => value?.ToString() ?? string.Empty;

        /// <summary>
        /// 转换为 int；不是数字时得 0
        /// </summary>
        public static int ToInt32(this object value)
            => int.TryParse(value.ToStringEx().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : 0;

        /// <summary>
        /// 生成新的字典；键重复时后来者覆盖前者
        /// </summary>
        public static Dictionary<TKey, TValue> ToRefreshDictionary<TSource, TKey, TValue>(this IEnumerable<TSource> source,
            Func<TSource, TKey> keySelector, Func<TSource, TValue> valueSelector)
        {
            var result = new Dictionary<TKey, TValue>();
            foreach (var item in source) result[keySelector(item)] = valueSelector(item);
            return result;
        }
    }
}
