/*
 * Holds one public integer constant and an empty constructor; instances carry no state.
 */
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    public class AppBranchRange
    {
        public const int cst_NormalMaxValue = 1000000000;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppBranchRange()
        {
        }
    }
}
