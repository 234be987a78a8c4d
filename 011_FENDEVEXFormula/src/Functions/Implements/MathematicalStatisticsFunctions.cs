/*
 * Each statistic takes the last N values ending at the current bar from Values and passes them as
 * an array to a formula. Stat handles one series and Pair handles two series read with the same N.
 * Any blank window gives blank before the formula runs. Adma instead carries its previous output
 * through Recursive. Devsq and Cov are the shared building blocks; sample measures divide by n-1
 * and population measures by n.
 */
using System;
using System.Linq;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Interfaces;

namespace FENDEVEX.Formula.Functions.Implements
{
    /// <summary>
    /// <see cref="IMathematicalStatisticsFunctions"/>: statistics over the last N bars; too few bars,
    /// a blank value in the window or a zero divisor give blank.
    /// </summary>
    public class MathematicalStatisticsFunctions : FunctionsBase, IMathematicalStatisticsFunctions
    {
        /// <summary>
        /// Mean absolute deviation. The mean is recomputed for each element, so the cost grows with
        /// N². Example: [1,2,3] gives (1+0+1)/3 ≈ 0.667.
        /// </summary>
        public double? AveDev(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, v => v.Average(d => Math.Abs(d - v.Average())));

        /// <summary>
        /// The slope k from LinearFit, or NaN when no fit is returned.
        /// </summary>
        public double? Slope(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, v => FinancialStatisticsFunctions.LinearFit(v)?.k ?? double.NaN);

        public double? Std(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, v => Math.Sqrt(Devsq(v) / (v.Length - 1)));

        public double? Adma(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n, double? p, double? q)
        {
            // Adaptive average: efficiency ratio over N bars between a fast (P) and a slow (Q) rate.
            var v = Values(x, context.Index - 1, (n ?? 0) + 1);
            var cur = At(x, context.Index);
            if (p == null || q == null || Period(n) == null) return null;
            // prev is the previous output; when the window is incomplete, the previous output is
            // kept unchanged.
            return Recursive(context, "EMA_DATA", cur, prev =>
            {
                if (v == null) return prev;
                var all = v.Skip(1).Concat(new[] { cur.Value }).ToArray();
                double noise = 0;
                for (var i = 1; i < all.Length; i++) noise += Math.Abs(all[i] - all[i - 1]);
                // Efficiency ratio is net move divided by the sum of step moves. Example: 10, 11,
                // 13 gives 3/(1+2)=1. A flat window gives 0.
                var er = noise == 0 ? 0 : Math.Abs(cur.Value - all[0]) / noise;
                double fast = 2 / (p.Value + 1), slow = 2 / (q.Value + 1);
                // The squared rate moves from slow² at er=0 to fast² at er=1. Example: P=2, Q=30
                // gives fast 2/3 and slow 2/31.
                var sc = Math.Pow(er * (fast - slow) + slow, 2);
                return prev + sc * (cur.Value - prev);
            });
        }

        /// <summary>
        /// Pearson correlation. Cov's 1/n factor cancels between the numerator and the denominator;
        /// Correlation computes exactly the same ratio.
        /// </summary>
        public double? CoefficientR(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, BarDataField<double?> y, double? n) =>
            Pair(x, y, context, n, (a, b) => Cov(a, b) / Math.Sqrt(Cov(a, a) * Cov(b, b)));

        public double? Correlation(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, BarDataField<double?> y, double? n) =>
            Pair(x, y, context, n, (a, b) => Cov(a, b) / Math.Sqrt(Cov(a, a) * Cov(b, b)));

        public double? Covar(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, BarDataField<double?> y, double? n) =>
            Pair(x, y, context, n, Cov);

        public double? Devsq(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, Devsq);

        /// <summary>
        /// The fitted line evaluated at the window's last position, b + k·(Length−1).
        /// </summary>
        public double? Forcast(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, v => FinancialStatisticsFunctions.LinearFit(v) is var f && f != null ? f.Value.b + f.Value.k * (v.Length - 1) : double.NaN);

        public double? Kurtosis(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, v =>
            {
                // Excess kurtosis with sample corrections. The (c-3) denominator means at least
                // four values are needed.
                double c = v.Length, m = v.Average(), s = Math.Sqrt(Devsq(v) / (c - 1));
                return c * (c + 1) / ((c - 1) * (c - 2) * (c - 3)) * v.Sum(d => Math.Pow((d - m) / s, 4)) - 3 * (c - 1) * (c - 1) / ((c - 2) * (c - 3));
            });

        public double? Normpdf(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? mu, double? sigma)
        {
            var v = At(x, context.Index);
            if (v == null || mu == null || sigma == null || sigma <= 0) return null;
            var z = (v.Value - mu.Value) / sigma.Value;
            return Math.Exp(-z * z / 2) / (sigma.Value * Math.Sqrt(2 * Math.PI));
        }

        public double? Skewness(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, v =>
            {
                double c = v.Length, m = v.Average(), s = Math.Sqrt(Devsq(v) / (c - 1));
                // Adjusted sample skewness. The (c-2) denominator means at least three values are
                // needed.
                return c / ((c - 1) * (c - 2)) * v.Sum(d => Math.Pow((d - m) / s, 3));
            });

        public double? StdP(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, v => Math.Sqrt(Devsq(v) / v.Length));

        public double? Var(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, v => Devsq(v) / (v.Length - 1));

        public double? VarP(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Stat(x, context, n, v => Devsq(v) / v.Length);

        /// <summary>
        /// The mean is recomputed twice per element, so the cost grows with N².
        /// </summary>
        private static double Devsq(double[] v) => v.Sum(d => (d - v.Average()) * (d - v.Average()));

        private static double Cov(double[] a, double[] b)
        {
            double ma = a.Average(), mb = b.Average();
            // Population covariance (divides by n). It indexes b by a's positions, so b must have
            // at least as many values as a.
            return a.Select((d, i) => (d - ma) * (b[i] - mb)).Sum() / a.Length;
        }

        private static double? Stat(BarDataField<double?> x, IFunctionContext context, double? n, Func<double[], double> f)
        {
            var v = Values(x, context.Index, n);
            return v == null ? null : Map(0, _ => f(v));
        }

        private static double? Pair(BarDataField<double?> x, BarDataField<double?> y, IFunctionContext context, double? n, Func<double[], double[], double> f)
        {
            var a = Values(x, context.Index, n);
            var b = Values(y, context.Index, n);
            return a == null || b == null ? null : Map(0, _ => f(a, b));
        }
    }
}
