/*
 * Makes one CultureInfo both the culture of the calling thread and the default for threads of the
 * application domain. The As… extension methods hand their receiver to the matching Set… method.
 * SetDefaultThreadCultureAndUICulture applies the formatting culture and then the UI culture
 * through the two single setters. Each setter writes the domain-wide default before the calling
 * thread's own property.
 */
using System.Globalization;

namespace System.Globalization
{
    public static class CultureInfoExtensions
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AsDefaultThreadCultureAndUICulture(this CultureInfo _this)
        {
            SetDefaultThreadCultureAndUICulture(_this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AsDefaultThreadCulture(this CultureInfo _this)
        {
            SetDefaultThreadCulture(_this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AsDefaultThreadUICulture(this CultureInfo _this)
        {
            SetDefaultThreadUICulture(_this);
        }
        /// <summary>
        /// Sets the culture of the calling thread and the default of threads started later.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDefaultThreadCultureAndUICulture(CultureInfo culture)
        {
            SetDefaultThreadCulture(culture);
            SetDefaultThreadUICulture(culture);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDefaultThreadCulture(CultureInfo culture)
        {
            CultureInfo.DefaultThreadCurrentCulture = culture;
            // Assigning DefaultThreadCurrentCulture alone leaves the calling thread's culture as
            // it was, so the current thread is set here as well.
            Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDefaultThreadUICulture(CultureInfo uiCulture)
        {
            // CurrentUICulture drives resource lookup rather than number and date formatting, so
            // it is kept apart from CurrentCulture and set on its own.
            CultureInfo.DefaultThreadCurrentUICulture = uiCulture;
            Threading.Thread.CurrentThread.CurrentUICulture = uiCulture;
        }
    }
}
