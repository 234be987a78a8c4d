/*
 * Supplies, through one static call, the list of UI command registers that the menu code works
 * with.
 */
using ML.Common;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Main
{
    class UICmdRegHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<UICmdRegister> GetRegisterList()
        {
            return null;
        }
    }
}
