/*
 * Declares a public class holding only an empty parameterless constructor.
 */
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    public class EnumFrameCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnumFrameCommand()
        {
        }
    }
}
