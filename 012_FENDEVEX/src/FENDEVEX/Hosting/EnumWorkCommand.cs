/*
 * Public class with no fields, just an empty parameterless constructor.
 */
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    public class EnumWorkCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnumWorkCommand()
        {
        }
    }
}
