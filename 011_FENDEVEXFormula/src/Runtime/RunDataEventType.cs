/*
 * Names three kinds of run-data event: initial load, appended history, and a tick.
 */
namespace FENDEVEX.Formula.Runtime
{
    public enum RunDataEventType
    {
        Load,
        AppendHistory,
        Tick
    }
}
