// Stand-in for the maker's ML.Common library: members the formula engine (011) calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

public static partial class MLCommonExtensions
{
    public static bool EqualsIgnoreCase(this string s, string other) => string.Equals(s, other, StringComparison.OrdinalIgnoreCase);

    /// <summary>The text followed by one space (empty text stays empty).</summary>
    public static string WithSpace(this string s) => string.IsNullOrEmpty(s) ? "" : s + " ";

    public static string Join(this string[] items, string separator) => string.Join(separator, items);
}

namespace ML.Common.Collection
{
    /// <summary>Dictionary with case-insensitive string keys.</summary>
    public partial class CaseInsensitiveDictionary<TValue> : Dictionary<string, TValue>
    {
        public CaseInsensitiveDictionary() : base(StringComparer.OrdinalIgnoreCase) { }
    }
}

namespace ML.Common.IO
{
    public static partial class ResourceHelper
    {
        /// <summary>
        /// The embedded resource of the calling assembly whose name ends with <paramref name="name"/>
        /// (bytes or text); null when there is none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T ReadResource<T>(string name) where T : class
        {
            var assembly = Assembly.GetCallingAssembly();
            var resource = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(name, StringComparison.OrdinalIgnoreCase));
            if (resource == null) return null;
            using (var stream = assembly.GetManifestResourceStream(resource))
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                if (typeof(T) == typeof(string)) return new StreamReader(new MemoryStream(memory.ToArray())).ReadToEnd() as T;
                return memory.ToArray() as T;
            }
        }
    }
}

public static partial class MLCommonExtensions
{
    /// <summary>
    /// The date-time moved on by <paramref name="days"/> trading days (Monday to Friday), keeping
    /// the time of day.
    /// </summary>
    public static DateTime NextTradingDaysRightOrDefault(this DateTime dateTime, int days)
    {
        var result = dateTime;
        for (var i = 0; i < days; i++)
            do result = result.AddDays(1); while (result.DayOfWeek == DayOfWeek.Saturday || result.DayOfWeek == DayOfWeek.Sunday);
        return result;
    }
}
