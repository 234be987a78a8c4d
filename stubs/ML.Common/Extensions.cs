// Stand-in for the maker's ML.Common library: the extension methods the parts call. They stand in
// the global namespace because the callers reach them without a using (e.g. files in FENDEVEX.Main
// or Notifications); CastTo is called as ML.Common.Extensions.CastTo.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

public static partial class MLCommonExtensions
{
    /// <summary>Runs the delegate on the control's UI thread; does nothing once the control is disposed.</summary>
    public static object InvokeSafely(this Control control, Delegate method, params object[] args)
    {
        if (control == null || control.IsDisposed || control.Disposing) return null;
        if (control.InvokeRequired)
        {
            if (!control.IsHandleCreated) return null;
            return control.Invoke(method, args);
        }
        return method.DynamicInvoke(args);
    }

    public static bool IsNullOrEmpty(this string s) => string.IsNullOrEmpty(s);

    public static bool IsNullOrEmpty<T>(this IEnumerable<T> source) => source == null || !source.Any();

    public static string ToJson(this object obj) => JsonConvert.SerializeObject(obj);

    public static T ToObject<T>(this string json) => JsonConvert.DeserializeObject<T>(json);

    /// <summary>A copy of the array with the new length (longer: default-filled; shorter: cut).</summary>
    public static T[] Resize<T>(this T[] array, int newSize)
    {
        Array.Resize(ref array, newSize);
        return array;
    }

    /// <summary>Seconds since 1970-01-01 UTC.</summary>
    public static long ToUnixTimeStamp(this DateTime dateTime)
        => (long)(dateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;

    /// <summary>Local time of a Unix time stamp in seconds.</summary>
    public static DateTime ToLocalTime(this long unixTimeStamp)
        => new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixTimeStamp).ToLocalTime();

    /// <summary>The member's display text (an attribute with a DisplayText, as the models' enums carry), else its
    /// [Description] text, else its name.</summary>
    public static string ToShowText(this Enum value)
    {
        var field = value.GetType().GetField(value.ToString());
        if (field == null) return value.ToString();
        foreach (var a in field.GetCustomAttributes(false))
            if (a.GetType().GetProperty("DisplayText")?.GetValue(a) is string text) return text;
        var attr = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
        return attr?.Description ?? value.ToString();
    }

    public static void AddIfNotContains<T>(this IList<T> list, T item)
    {
        if (!list.Contains(item)) list.Add(item);
    }

    public static T[] ShallowClone<T>(this List<T> list) => list.ToArray();
}

namespace ML.Common
{
    public static partial class Extensions
    {
        /// <summary>Converts a value (usually text) to the given type; empty text gives the type's default.</summary>
        public static object CastTo(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is string s && s.Length == 0 && target != typeof(string))
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return Enum.Parse(target, value.ToString());
            return TypeDescriptor.GetConverter(target).ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value.ToString());
        }
    }
}
