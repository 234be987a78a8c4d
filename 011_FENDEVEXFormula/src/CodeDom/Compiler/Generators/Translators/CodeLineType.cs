/*
 * Classifies a translated code line as normal, a paint style, or a constant variable.
 */
namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public enum CodeLineType
    {
        Normal,
        PaintStyle,
        ConstantVariable
    }
}
