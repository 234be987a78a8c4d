/*
 * Names the scopes a translator can be in: global, an if branch, a unit block, or a single code
 * line.
 */
using FENDEVEX.Formula.CodeDom;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public enum FormulaTranslateScopeType
    {
        Global,
        If,
        Unit,//代表单元块
        CodeLine,
    }
}
