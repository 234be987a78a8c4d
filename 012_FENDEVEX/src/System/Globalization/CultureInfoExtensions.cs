using System.Globalization;

namespace System.Globalization
{
    public static class CultureInfoExtensions
    {
        /// <summary>
        /// The As* extensions take the culture as the receiver, so they can be chained from a
        /// CultureInfo value. The Set* forms take the same value as an argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AsDefaultThreadCultureAndUICulture(this CultureInfo _this)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AsDefaultThreadCulture(this CultureInfo _this)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AsDefaultThreadUICulture(this CultureInfo _this)
        {
        }
        /// <summary>
        /// Has no effect as written. Callers that depend on the thread culture must not assume it
        /// was changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDefaultThreadCultureAndUICulture(CultureInfo culture)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDefaultThreadCulture(CultureInfo culture)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDefaultThreadUICulture(CultureInfo uiCulture)
        {
        }
    }
}
