/*
 * Exposes one static, parameterless hook for setting the application's culture information.
 */
using System.Runtime.CompilerServices;

namespace FENDEVEX.Main
{
    internal class CultureService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCultureInfo()
        {
        }
    }
}
