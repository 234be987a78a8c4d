namespace FENDEVEX.Formula.CodeDom.Expressions
{
    /// <summary>
    /// Operators a formula expression can use. Negate and UnaryPlus take one operand; all the
    /// others take two.
    /// </summary>
    public enum FormulaOperatorType
    {
        //一元运算符
        Negate,

        UnaryPlus,

        //二元运算符
        Plus,
        Minus,
        Times,
        Div,
        GreaterThan,
        LessThan,
        LogicalAnd,
        LogicalOr,
        Equal,
        NotEqual,
        GreaterEqual,
        LessEqual,
    }
}
