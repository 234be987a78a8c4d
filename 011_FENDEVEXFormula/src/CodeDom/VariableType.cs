/*
 * Sorts formula variables into three kinds: parameters, globals and ordinary variables.
 */
namespace FENDEVEX.Formula.CodeDom
{
    public enum VariableType
    {
        Param,
        Global,
        Normal
    }
}
