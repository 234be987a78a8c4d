using System;
using System.Collections.Generic;
using FENDEVEX.Formula.Functions.Interfaces;
using FENDEVEX.Formula.Functions.Attributes;
using System.Runtime.CompilerServices;
using FENDEVEX.Formula.DataStorage;
using ML.Common.Extensions;
using FENDEVEX.Formula.Enums;

namespace FENDEVEX.Formula.Functions.Implements
{
    /// <summary>
    /// 数学方法组
    /// </summary>
    public class MathFunctions : FunctionsBase, IMathFunctions
    {
        /// <summary>
        /// readonly object
        /// </summary>
        private readonly object _locker;

        /// <summary>
        /// readonly IDictionary
        /// </summary>
        private readonly IDictionary<double, int> _dataCount;

        /// <summary>
        /// readonly Random
        /// </summary>
        private readonly Random _random;

        /// <summary>
        /// X 的绝对值。绝对值是没有符号的数值。如果 X 值为空白或不是数字，则返回空白。
        /// </summary>
        /// <param name="x">数字</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Abs(-5)+Abs(5)
        /// //output: 10
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Abs(-5)+Abs(5)
        /// //output: 10
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Abs(FunctionContext<IMathFunctions> context, double? x)
        {
            // This body returns null for every input, so a formula using Abs gets a blank value
            // whatever x holds, including plain numbers such as -5.
            return null;
        }

        /// <summary>
        /// 获取最大的数
        /// </summary>
        /// <param name="a">比较的数a</param>
        /// <param name="b">比较的数b</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Max(123,789)
        /// //output: 789
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Max(123,789)
        /// //output: 789
        /// </format>
        /// </example>
        /// <returns>返回较大的数</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Max(FunctionContext<IMathFunctions> context, double? a, double? b)
        {
            // Returns null for any pair, including two non-null values; callers comparing the
            // result get blank rather than the larger of a and b.
            return null;
        }
        /// <summary>
        /// Arccosine.
        /// </summary>
        /// <param name="x">的函数值</param>
        /// <returns>返回反余弦值</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Acos(0.5)
        /// //output: 1.0471975511965979
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Acos(0.5)
        /// //output: 1.0471975511965979
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Acos(FunctionContext<IMathFunctions> context, double? x)
        {
            // Acos always yields null here, so no range check on x (which the arccosine needs to
            // lie within -1 to 1) is reached.
            return null;
        }
        /// <summary>
        /// Arcsine.
        /// </summary>
        /// <param name="x">函数值</param>
        /// <returns>返回反正弦值</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Asin(FunctionContext<IMathFunctions> context, double? x)
        {
            // Asin returns null for every x, whether or not x falls in the -1 to 1 domain.
            return null;
        }
        /// <summary>
        /// Arctangent.
        /// </summary>
        /// <param name="x">函数值</param>
        /// <returns>返回反正切值</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Atan(FunctionContext<IMathFunctions> context, double? x)
        {
            // Atan returns null for every x, including null itself.
            return null;
        }
        /// <summary>
        /// X 的天花板，与 X 相等或大于 X 的最小整数。如果X为0则返回0
        /// </summary>
        /// <param name="x">数字</param>
        /// <param name="y">需要格式化的基数（如果X为0则无作用）</param>
        /// <returns>返回最高X</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Ceiling(0.29)
        /// //output: 1
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Ceiling(0.29)
        /// //output: 1
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Ceiling(FunctionContext<IMathFunctions> context, double? x, double? y)
        {
            // Ceiling ignores both x and the base y and always returns null, so the zero case
            // described in the summary gives null too.
            return null;
        }
        /// <summary>
        /// 如果 X 是数值，则返回 X 的小数值。如果 X 值为空白或不是数值，则返回空白。
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回X的小数值.</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: FracPart(0.29)	
        /// //output: 0.29
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: FracPart(0.29)	
        /// //output: 0.29
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? FracPart(FunctionContext<IMathFunctions> context, double? x)
        {
            // FracPart returns null for every x, numeric or blank.
            return null;
        }

        /// <summary>
        /// Cosine.
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回余弦值</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Cos(1)
        /// //output: 0.54030230586813977
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Cos(1)
        /// //output: 0.54030230586813977
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Cos(FunctionContext<IMathFunctions> context, double? x)
        {
            // Cos returns null for every x; the angle is never read.
            return null;
        }
        /// <summary>
        /// X 的立方
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="x">数字</param>
        /// <returns>返回X的立方值</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Cube(FunctionContext<IMathFunctions> context, double? x)
        {
            // Cube returns null for every x, so nothing is raised to the third power here.
            return null;
        }

        /// <summary>
        /// exp
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回指数值</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Exp(2)
        /// //output: 7.3890560989306504
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Exp(2)
        /// //output: 7.3890560989306504
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Exp(FunctionContext<IMathFunctions> context, double? x)
        {
            // Exp returns null for every x, so no overflow to infinity can come from this body for
            // large inputs.
            return null;
        }
        /// <summary>
        /// X 的地板，最大整数值，等于或小于 X。
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回最小X</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Floor(0.29)
        /// //output: 0
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Floor(0.29)
        /// //output: 0
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Floor(FunctionContext<IMathFunctions> context, double? x)
        {
            // Floor returns null for every x, including whole numbers.
            return null;
        }

        /// <summary>
        /// 如果 X 是数值，则返回 X 的整数值。如果 X 值为空白或不是数值，则返回空白。
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回X的整数值</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: IntPart(0.29)	
        /// //output: 0
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: IntPart(0.29)	
        /// //output: 0
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? IntPart(FunctionContext<IMathFunctions> context, double? x)
        {
            // IntPart returns null for every x, numeric or blank.
            return null;
        }

        /// <summary>
        /// 自然对数。
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回X的自然对数</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Ln(1)
        /// //output: 0
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Ln(1)
        /// //output: 0
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Ln(FunctionContext<IMathFunctions> context, double? x)
        {
            // Ln returns null for every x, so zero or negative inputs give no exception and no NaN
            // from this body.
            return null;
        }
        /// <summary>
        /// 对数,X是被除数, Y是除数.
        /// </summary>
        /// <param name="x">数字</param>
        /// <param name="y">对数基础</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Log(100,10)
        /// //output: 2
        /// //Formula: Log(100)
        /// //output: 4.6051701859880918
        /// //Formula: Log(8,2)
        /// //output: 3
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Log(100,10)
        /// //output: 2
        /// //Formula: Log(100)
        /// //output: 4.6051701859880918
        /// //Formula: Log(8,2)
        /// //output: 3
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Log(FunctionContext<IMathFunctions> context, double? x, double? y)
        {
            // Log reads neither x nor the base y and always returns null, so a base of 1 or 0
            // raises no error here.
            return null;
        }
        /// <summary>
        /// 10的对数
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回X的10为基础的自然对数</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Log10(100)
        /// //output: 2
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Log10(100)
        /// //output: 2
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Log10(FunctionContext<IMathFunctions> context, double? x)
        {
            // Log10 returns null for every x.
            return null;
        }
        /// <summary>
        ///  获取一组数据中的最大值
        /// </summary>
        /// <param name="data">数据集</param>
        /// <returns>返回指定范围内最大值</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Max1(1,2,3,4,5)
        /// //output: 5
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Max1(1,2,3,4,5)
        /// //output: 5
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Max1(FunctionContext<IMathFunctions> context, params double?[] data)
        {
            // Max1 returns null whatever data holds, including an empty params array or a null
            // array reference.
            return null;
        }

        /// <summary>
        /// 获取数据段中间值
        /// </summary>
        /// <param name="x">数据?</param>
        /// <param name="n">N</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Median(close,3)
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Median(close,3)
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Median(FunctionContext<IMathFunctions> context, BarDataField<double?> x, double? n)
        {
            // Median neither reads the series x nor the window length n and always returns null,
            // so a zero or negative n is not rejected here.
            return null;
        }


        /// <summary>
        /// 获取一组数据中的中值
        /// </summary>
        /// <param name="data">数据集</param>
        /// <returns>返回数据集中值</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Median1(1,2,3,4,5)
        /// //output: 3
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Median1(1,2,3,4,5)
        /// //output: 3
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Median1(FunctionContext<IMathFunctions> context, params double?[] data)
        {
            // Median1 returns null for every data array, empty or not; no sorting of data takes
            // place.
            return null;
        }

        /// <summary>
        ///  获取数据的最小值
        /// </summary>
        /// <param name="a">比较数据a</param>
        /// <param name="b">比较数据b</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Min(123,789)
        /// //output: 123
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Min(123,789)
        /// //output: 123
        /// </format>
        /// </example>
        /// <returns>返回较小数据</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Min(FunctionContext<IMathFunctions> context, double? a, double? b)
        {
            // Min returns null for every pair a, b.
            return null;
        }
        /// <summary>
        ///  获取一组数据中的最小值
        /// </summary>
        /// <param name="data">数据集</param>
        /// <returns>返回指定范围内最小值</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Min1(1,2,3,4,5)
        /// //output: 1
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Min1(1,2,3,4,5)
        /// //output: 1
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Min1(FunctionContext<IMathFunctions> context, params double?[] data)
        {
            // Min1 returns null whatever data holds, including an empty or null array.
            return null;
        }
        /// <summary>
        ///  混合Y,X
        /// </summary>
        /// <param name="x">数字</param>
        /// <param name="y">多少</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Mod(FunctionContext<IMathFunctions> context, double? x, double? y)
        {
            // Mod returns null for every x and y, so a zero divisor y raises no
            // DivideByZeroException here.
            return null;
        }

        /// <summary>
        /// 数据段的众数
        /// </summary>
        /// <param name="x">取值序列</param>
        /// <param name="n">截止语句</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Mode(Close,3)
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Mode(Close,3)
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Mode(FunctionContext<IMathFunctions> context, BarDataField<double?> x, double? n)
        {
            // Mode returns null without reading x or n; the _dataCount dictionary and _locker are
            // not touched by this body.
            return null;
        }

        /// <summary>
        /// 乘方
        /// </summary>
        /// <param name="x">数字</param>
        /// <param name="y">多少</param>
        /// <returns>返回x的y次方</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Pow(pow1,5)		
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Pow(pow1,5)		
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Pow(FunctionContext<IMathFunctions> context, double? x, double? y)
        {
            // Pow returns null for every x and y.
            return null;
        }

        /// <summary>
        ///  生成指定范围内的随机数
        /// </summary>
        /// <param name="x">int 下限范围</param>
        /// <param name="y">int 上限范围</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Rand(1,10)
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Rand(1,10)
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Rand(FunctionContext<IMathFunctions> context, double? x, double? y)
        {
            // Rand returns null without drawing from _random, so x greater than y causes no
            // ArgumentOutOfRangeException here.
            return null;
        }

        /// <summary>
        ///  返回x到y的范围中的随机浮点数
        /// </summary>
        /// <param name="x">int 下限X范围</param>
        /// <param name="y">int 上限Y范围</param>
        /// <param name="z">位数</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Range(1,10,2)
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Range(1,10,2)
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Range(FunctionContext<IMathFunctions> context, double? x, double? y, double? z)
        {
            // Range returns null without reading the bounds or the digit count z.
            return null;
        }

        /// <summary>
        /// 将数值的符号反向并返回
        /// </summary>
        /// <param name="x">指定的数字</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Reverse(-5)
        /// //output: 5
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Reverse(-5)
        /// //output: 5
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Reverse(FunctionContext<IMathFunctions> context, double? x)
        {
            // Reverse returns null for every x, so -5 does not yield 5 from this body.
            return null;
        }

        /// <summary>
        /// 小数的四舍五入
        /// </summary>
        /// <param name="n">是需要四舍五入的数字</param>
        /// <param name="m">小数位数</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Round(2.998876,3)
        /// //output: 2.999
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Round(2.998876,3)
        /// //output: 2.999
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Round(FunctionContext<IMathFunctions> context, double? n, [NonVariableAttribute]double? m)
        {
            // Round returns null for every n; m carries NonVariable and is not read.
            return null;
        }

        /// <summary>
        /// Sign of X: +1=1, 0=0, -1=-1.
        /// </summary>
        /// <param name="x">数字</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: SGN(-5)
        /// //output: -1
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: SGN(-5)
        /// //output: -1
        /// </format>
        /// </example>
        /// <returns>实数 X 的符号函数值，定义为：如果 X&lt; 0，则 sgn(X) = -1；如果 X&gt;0，则 sgn( X) = 1；否则，sgn(X) = 0。</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Sgn(FunctionContext<IMathFunctions> context, double? x)
        {
            // Sgn returns null for every x, including zero.
            return null;
        }
        /// <summary>
        /// Sine
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回正弦值</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Sin(FunctionContext<IMathFunctions> context, double? x)
        {
            // Sin returns null for every x.
            return null;
        }

        /// <summary>
        /// 计算平方根。
        /// </summary>
        /// <param name="x">数</param>
        /// <returns>返回一个值，该值为数的平方根</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Sqrt(16)
        /// //output: 4
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Sqrt(16)
        /// //output: 4
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Sqrt(FunctionContext<IMathFunctions> context, double? x)
        {
            // Sqrt returns null for every x, so negative inputs give null rather than NaN.
            return null;
        }

        /// <summary>
        /// 只有2次的Square
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回扩展的Square值，只有2次</returns>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Output : 9.9999999999999982=Square(3.1622776601683795)
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Output : 9.9999999999999982=Square(3.1622776601683795)
        /// </format>
        /// </example>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Square(FunctionContext<IMathFunctions> context, double? x)
        {
            // Square returns null for every x; no multiplication takes place.
            return null;
        }
        /// <summary>
        /// Tangent
        /// </summary>
        /// <param name="x">数字</param>
        /// <example lang="C#">
        /// <format language="C#">
        /// //Formula: Tan(1)
        /// //output: 1.5574077246549022
        /// </format>
        /// </example>
        /// <example lang="E#">
        /// <format language="E#">
        /// //Formula: Tan(1)
        /// //output: 1.5574077246549022
        /// </format>
        /// </example>
        /// <returns>Tangent of X.</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Tan(FunctionContext<IMathFunctions> context, double? x)
        {
            // Tan returns null for every x, including angles where the tangent is undefined.
            return null;
        }
    }
}
