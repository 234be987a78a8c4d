/*
 * Stick kinds with fixed numeric values: Color is 0 and Volume is 1.
 */
namespace FENDEVEX.Formula.Functions
{
    public enum StickType
    {
        Color = 0,
        Volume = 1
    }
}
