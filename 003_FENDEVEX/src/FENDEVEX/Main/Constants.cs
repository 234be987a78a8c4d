using System;

namespace FENDEVEX.Main
{
    /// <summary>Keys under which an exception's Data carries what the log shows with it.</summary>
    internal static class Constants
    {
        /// <summary>The exception to show instead (an ExceptionAlias); the thread-exception handler reads the same key.</summary>
        public const string m_ExceptionAlias = "DevExpress.OriginalExceptionAlias";

        public const string m_ExceptionAdditionalInfo = "ExceptionAdditionalInfo";
    }

    /// <summary>The server's time, as the time service computes it from the local clock.</summary>
    public static class DateTimeEx
    {
        private static Func<DateTime> serverNow = () => DateTime.Now;

        public static DateTime ServerNow => serverNow();

        public static void _SetServerNowFunc(Func<DateTime> func)
        {
            serverNow = func ?? (() => DateTime.Now);
        }
    }
}

namespace FENDEVEX.Main
{
    /// <summary>Skin names of the styles that are not named in place.</summary>
    internal static class ThemeNameConst
    {
        public const string SpringTime = "Springtime";
        public const string Vs2010Dark = "VS2010";
    }
}
