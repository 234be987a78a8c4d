/*
 * Declares the math functions exposed to formulas. Each method's Keyword attribute supplies the
 * formula name and help text, and the interface's FunctionCategory groups all of them under one
 * heading. Every method takes its typed context first and works on nullable doubles, so blank
 * inputs can pass through. The params overloads accept any number of values, and MEDIAN and MODE
 * take a series together with a bar count.
 */
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Attributes;

namespace FENDEVEX.Formula.Functions.Interfaces
{
    /// <summary>
    /// 数学函数 (declared from the implementing class MathFunctions and its help text).
    /// </summary>
    [FunctionCategory("数学函数")]
    public interface IMathFunctions : IFunctions
    {
        /// <summary>
        /// Returns double? like every member here, so a blank argument can yield a blank result.
        /// </summary>
        [Keyword("ABS", "X 的绝对值。绝对值是没有符号的数值。如果 X 值为空白或不是数字，则返回空白。")]
        double? Abs(FunctionContext<IMathFunctions> context, double? x);

        /// <summary>
        /// Compares exactly two values; MAX1 takes any number of them.
        /// </summary>
        [Keyword("MAX", "获取最大的数")]
        double? Max(FunctionContext<IMathFunctions> context, double? a, double? b);

        [Keyword("ACOS", "Arccosine.")]
        double? Acos(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("ASIN", "Arcsine.")]
        double? Asin(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("ATAN", "Arctangent.")]
        double? Atan(FunctionContext<IMathFunctions> context, double? x);

        /// <summary>
        /// Takes two arguments, x and y, while FLOOR takes one.
        /// </summary>
        [Keyword("CEILING", "X 的天花板，与 X 相等或大于 X 的最小整数。如果X为0则返回0")]
        double? Ceiling(FunctionContext<IMathFunctions> context, double? x, double? y);

        [Keyword("FRACPART", "如果 X 是数值，则返回 X 的小数值。如果 X 值为空白或不是数值，则返回空白。")]
        double? FracPart(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("COS", "Cosine.")]
        double? Cos(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("CUBE", "X 的立方")]
        double? Cube(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("EXP", "exp")]
        double? Exp(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("FLOOR", "X 的地板，最大整数值，等于或小于 X。")]
        double? Floor(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("INTPART", "如果 X 是数值，则返回 X 的整数值。如果 X 值为空白或不是数值，则返回空白。")]
        double? IntPart(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("LN", "自然对数。")]
        double? Ln(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("LOG", "对数,X是被除数, Y是除数.")]
        double? Log(FunctionContext<IMathFunctions> context, double? x, double? y);

        [Keyword("LOG10", "10的对数")]
        double? Log10(FunctionContext<IMathFunctions> context, double? x);

        /// <summary>
        /// params form, so a formula may pass any count of values.
        /// </summary>
        [Keyword("MAX1", "获取一组数据中的最大值")]
        double? Max1(FunctionContext<IMathFunctions> context, params double?[] data);

        /// <summary>
        /// Reads a series over n bars; MEDIAN1 takes a list of values instead.
        /// </summary>
        [Keyword("MEDIAN", "获取数据段中间值")]
        double? Median(FunctionContext<IMathFunctions> context, BarDataField<double?> x, double? n);

        [Keyword("MEDIAN1", "获取一组数据中的中值")]
        double? Median1(FunctionContext<IMathFunctions> context, params double?[] data);

        [Keyword("MIN", "获取数据的最小值")]
        double? Min(FunctionContext<IMathFunctions> context, double? a, double? b);

        [Keyword("MIN1", "获取一组数据中的最小值")]
        double? Min1(FunctionContext<IMathFunctions> context, params double?[] data);

        /// <summary>
        /// Argument order is x, then y.
        /// </summary>
        [Keyword("MOD", "混合Y,X")]
        double? Mod(FunctionContext<IMathFunctions> context, double? x, double? y);

        [Keyword("MODE", "数据段的众数")]
        double? Mode(FunctionContext<IMathFunctions> context, BarDataField<double?> x, double? n);

        [Keyword("POW", "乘方")]
        double? Pow(FunctionContext<IMathFunctions> context, double? x, double? y);

        /// <summary>
        /// RAND takes two bounds, while RANGE below takes three arguments.
        /// </summary>
        [Keyword("RAND", "生成指定范围内的随机数")]
        double? Rand(FunctionContext<IMathFunctions> context, double? x, double? y);

        [Keyword("RANGE", "返回x到y的范围中的随机浮点数")]
        double? Range(FunctionContext<IMathFunctions> context, double? x, double? y, double? z);

        [Keyword("REVERSE", "将数值的符号反向并返回")]
        double? Reverse(FunctionContext<IMathFunctions> context, double? x);

        /// <summary>
        /// m carries [NonVariable], the only parameter in this interface that does.
        /// </summary>
        [Keyword("ROUND", "小数的四舍五入")]
        double? Round(FunctionContext<IMathFunctions> context, double? n, [NonVariable] double? m);

        /// <summary>
        /// The help text lists the outputs 1, 0 and -1.
        /// </summary>
        [Keyword("SGN", "Sign of X: +1=1, 0=0, -1=-1.")]
        double? Sgn(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("SIN", "Sine")]
        double? Sin(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("SQRT", "计算平方根。")]
        double? Sqrt(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("SQUARE", "只有2次的Square")]
        double? Square(FunctionContext<IMathFunctions> context, double? x);

        [Keyword("TAN", "Tangent")]
        double? Tan(FunctionContext<IMathFunctions> context, double? x);
    }
}
