/*
 * Lists the operator kinds for formula expressions: two unary forms, Negate and UnaryPlus,
 * followed by twelve binary arithmetic, comparison and logical operators.
 */
namespace FENDEVEX.Formula.CodeDom.Expressions
{
    public enum FormulaExpressionType
    {
        //一元运算符
        Negate,

        UnaryPlus,

        //二元运算符
        Plus,
        Minus,
        Times,
        Divide,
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
