/*
 * The static constructor makes two setup calls, in a fixed order, before the class is first used;
 * it is marked NoInlining.
 */
using System.Runtime.CompilerServices;

internal sealed class FormulaModuleInitializer

{
    [MethodImpl(MethodImplOptions.NoInlining)]
    static FormulaModuleInitializer()
    {
        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.uWdOlFaAb();
        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.TrhALsn43();
    }
}
