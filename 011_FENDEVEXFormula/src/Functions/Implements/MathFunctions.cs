using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.Functions.Interfaces;
using FENDEVEX.Formula.Functions.Attributes;
using System.Runtime.CompilerServices;
using FENDEVEX.Formula.DataStorage;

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
        private readonly object _locker = new object();

        /// <summary>
        /// readonly IDictionary
        /// </summary>
        private readonly IDictionary<double, int> _dataCount = new Dictionary<double, int>();

        /// <summary>
        /// readonly Random
        /// </summary>
        private readonly Random _random = new Random();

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
            return Map(x, Math.Abs);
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
            return Map(a, b, Math.Max);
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
            return Map(x, Math.Acos);
        }
        /// <summary>
        /// Arcsine.
        /// </summary>
        /// <param name="x">函数值</param>
        /// <returns>返回反正弦值</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Asin(FunctionContext<IMathFunctions> context, double? x)
        {
            return Map(x, Math.Asin);
        }
        /// <summary>
        /// Arctangent.
        /// </summary>
        /// <param name="x">函数值</param>
        /// <returns>返回反正切值</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Atan(FunctionContext<IMathFunctions> context, double? x)
        {
            return Map(x, Math.Atan);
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
            // Y, when given and not 0, is the multiple to round up to.
            return y == null || y == 0 ? Map(x, Math.Ceiling) : Map(x, y, (a, b) => Math.Ceiling(a / b) * b);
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
            return Map(x, a => a - Math.Truncate(a));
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
            return Map(x, Math.Cos);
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
            return Map(x, a => a * a * a);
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
            return Map(x, Math.Exp);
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
            return Map(x, Math.Floor);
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
            return Map(x, Math.Truncate);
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
            return Map(x, a => a > 0 ? Math.Log(a) : double.NaN);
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
            return Map(x, y, (a, b) => a > 0 && b > 0 && b != 1 ? Math.Log(a, b) : double.NaN);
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
            return Map(x, a => a > 0 ? Math.Log10(a) : double.NaN);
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
            return data == null || data.Length == 0 || data.Any(d => d == null) ? null : data.Max();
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
            return MedianOf(Values(x, context.Index, n));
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
            return data == null || data.Any(d => d == null) ? null : MedianOf(data.Select(d => d.Value).ToArray());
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
            return Map(a, b, Math.Min);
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
            return data == null || data.Length == 0 || data.Any(d => d == null) ? null : data.Min();
        }
        /// <summary>
        ///  混合Y,X
        /// </summary>
        /// <param name="x">数字</param>
        /// <param name="y">多少</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Mod(FunctionContext<IMathFunctions> context, double? x, double? y)
        {
            // Division by zero gives blank.
            return Map(x, y, (a, b) => b == 0 ? double.NaN : a % b);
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
            var v = Values(x, context.Index, n);
            if (v == null)
                return null;
            lock (_locker)
            {
                _dataCount.Clear();
                foreach (var d in v)
                    _dataCount[d] = _dataCount.TryGetValue(d, out var c) ? c + 1 : 1;
                return _dataCount.OrderByDescending(kv => kv.Value).First().Key;
            }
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
            return Map(x, y, Math.Pow);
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
            return Map(x, y, (a, b) => _random.Next((int)Math.Min(a, b), (int)Math.Max(a, b) + 1));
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
            // A random number between x and y with z decimals.
            return x == null || y == null ? null : Map(x, y, (a, b) => Math.Round(a + _random.NextDouble() * (b - a), (int)Math.Max(0, Math.Min(15, z ?? 0))));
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
            return Map(x, a => -a);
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
            return Map(n, a => Math.Round(a, (int)Math.Max(0, Math.Min(15, m ?? 0)), MidpointRounding.AwayFromZero));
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
            return Map(x, a => Math.Sign(a));
        }
        /// <summary>
        /// Sine
        /// </summary>
        /// <param name="x">数字</param>
        /// <returns>返回正弦值</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public double? Sin(FunctionContext<IMathFunctions> context, double? x)
        {
            return Map(x, Math.Sin);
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
            return Map(x, a => a >= 0 ? Math.Sqrt(a) : double.NaN);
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
            return Map(x, a => a * a);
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
            return Map(x, Math.Tan);
        }

        private static double? MedianOf(double[] v)
        {
            if (v == null || v.Length == 0)
                return null;
            Array.Sort(v);
            return v.Length % 2 == 1 ? v[v.Length / 2] : (v[v.Length / 2 - 1] + v[v.Length / 2]) / 2;
        }
    }
}
