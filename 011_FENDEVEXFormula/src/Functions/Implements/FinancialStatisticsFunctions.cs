/*
 * Implements the statistical formula functions, each evaluated for one bar at context.Index.
 * Window functions read through Clipped, which keeps nulls and treats n of 0 as all bars so far,
 * or through Values, which needs exactly N bars and gives null on any blank. Bars outside a field
 * read as null. The recursive averages and the parabolic SAR keep running state in attached
 * per-call-site fields and read the previous bar's entry, so each bar must be evaluated after the
 * one before it. Invalid or missing periods and blank inputs give null results instead of
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Interfaces;

namespace FENDEVEX.Formula.Functions.Implements
{
    /// <summary>
    /// <see cref="IFinancialStatisticsFunctions"/>: moving averages, extremes, counts and bar
    /// distances over the bars up to the current one.
    /// </summary>
    public class FinancialStatisticsFunctions : FunctionsBase, IFinancialStatisticsFunctions
    {
        public double? Ma(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n)
        {
            // A missing period or one below 1 gives null before the average is computed.
            var p = Period(n);
            if (p == null) return null;
            // The three attached MA_ fields of this call site are passed along with the value
            // field and the period.
            return QuickMovingAverage(context, x, context.Index, p.Value,
                context.GetAttachedBarDataField<double?>("MA_DATA"), context.GetAttachedBarDataField<double?>("MA_NUM"),
                context.GetAttachedBarDataField<double?>("MA_PERIOD"));
        }

        public double? Count(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond, double? n)
        {
            if (n == null) return null;
            // Nulls and zeros both count as false. n of 0 counts over all bars so far: at index 5
            // with n 3, bars 3..5 are checked. A negative n gives 0.
            return Clipped(cond, context.Index, n).Count(True);
        }

        public double? DayBarPos(FunctionContext<IFinancialStatisticsFunctions> context)
        {
            var key = context.DataStorage.Key;
            var arg = context.DataStorage.CmdArgForCandle;
            // When the candle argument's value unit is one of the five listed units, there is no
            // intraday position and null is returned.
            if (arg != null && arg.ValueUnit.ToString() is string u && (u == "日" || u == "周" || u == "月" || u == "季" || u == "年"))
                return null;
            // A bar's day is the first eight characters of its key text; keys that are blank,
            // shorter than eight characters or out of range give null.
            string Day(int i) => i >= 0 && i < key.Count && key.Bars[i].Value?.Length >= 8 ? key.Bars[i].Value.Substring(0, 8) : null;
            var today = Day(context.Index);
            if (today == null) return null;
            var pos = 1;
            while (Day(context.Index - pos) == today) pos++;
            return pos;
        }

        public double? Ema(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n)
        {
            var p = Period(n);
            // Y = (2X + (N-1)Y') / (N+1); with N 3, a previous value of 10 and X 14 this gives
            // (28+20)/4 = 12. A blank X gives null, and the next value restarts from X.
            return p == null ? null : Recursive(context, "EMA_DATA", At(x, context.Index), prev => (2 * At(x, context.Index).Value + (p.Value - 1) * prev) / (p.Value + 1));
        }

        public double? Sma(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n, double? m)
        {
            var p = Period(n);
            // M must not exceed N; M equal to N makes the result just X.
            if (p == null || m == null || m.Value > p.Value) return null;
            // Y = (M*X + (N-M)*Y') / N; with N 5, M 1, a previous value of 10 and X 15 this gives
            // (15+40)/5 = 11.
            return Recursive(context, "SMA_DATA", At(x, context.Index), prev => (m.Value * At(x, context.Index).Value + (p.Value - m.Value) * prev) / p.Value);
        }

        public double? Llv(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Extreme(Clipped(x, context.Index, n), false);

        public double? Hhv(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Extreme(Clipped(x, context.Index, n), true);

        public double? Lv(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Extreme(Clipped(x, context.Index - 1, n), false);

        public double? Hv(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            Extreme(Clipped(x, context.Index - 1, n), true);

        public double? Ema2(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n)
        {
            // Linear weights N, N-1, ... 1 from the current bar back.
            var v = Values(x, context.Index, n);
            if (v == null) return null;
            double sum = 0, weights = 0;
            for (var i = 0; i < v.Length; i++) { sum += (i + 1) * v[i]; weights += i + 1; }
            return sum / weights;
        }

        public double? HhvBars(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            ExtremeBars(x, context.Index, n, true);

        public double? LLvBars(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            ExtremeBars(x, context.Index, n, false);

        public double? BarsLast(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond) =>
            BarsBackTo(cond, context.Index);

        public double? Sum(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n)
        {
            if (n == null) return null;
            var v = Clipped(x, context.Index, n);
            // Blanks make the whole sum null, unlike HHV, which skips them.
            return v.Count == 0 || v.Any(d => d == null) ? null : v.Sum();
        }

        public double? Sar(FunctionContext<IFinancialStatisticsFunctions> context, double? n, double? step, double? max) =>
            ParabolicSar(context, n, step, max);

        public double? Sar1(FunctionContext<IFinancialStatisticsFunctions> context, double? n, double? step, double? max) =>
            ParabolicSar(context, n, step, max);

        public double? BarsCount(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond)
        {
            // Measures from the first bar with any non-null COND, including 0: first value at bar
            // 2 and current bar 9 give 7.
            for (var i = 0; i <= context.Index; i++)
                if (At(cond, i) != null)
                    return context.Index - i;
            return null;
        }

        public double? BarsLastCount(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond)
        {
            var count = 0;
            // Counts consecutive true bars ending at the current one; a false current bar gives 0.
            for (var i = context.Index; i >= 0 && True(At(cond, i)); i--) count++;
            return count;
        }

        public double? BarsSince(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond)
        {
            // Scans forward, so the first bar ever where COND held is used.
            for (var i = 0; i <= context.Index; i++)
                if (True(At(cond, i)))
                    return context.Index - i;
            return null;
        }

        public double? BarsSinceN(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond, double? n)
        {
            var p = Period(n);
            if (p == null) return null;
            // Only the last N bars are searched, the oldest first; the start is clamped at bar 0.
            for (var i = Math.Max(0, context.Index - p.Value + 1); i <= context.Index; i++)
                if (True(At(cond, i)))
                    return context.Index - i;
            return null;
        }

        public double? Dma(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? a)
        {
            // A must lie strictly between 0 and 1. Y = A*X + (1-A)*Y': with A 0.5, a previous
            // value of 10 and X 20 this gives 15.
            if (a == null || a <= 0 || a >= 1) return null;
            return Recursive(context, "DMA_DATA", At(x, context.Index), prev => a.Value * At(x, context.Index).Value + (1 - a.Value) * prev);
        }

        public double? HarMean(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n)
        {
            var v = Values(x, context.Index, n);
            // Any zero or negative value gives null. Values 1, 2, 4 give 3 / 1.75 ≈ 1.71.
            return v == null || v.Any(d => d <= 0) ? null : v.Length / v.Sum(d => 1 / d);
        }

        public double? Mv(FunctionContext<IFinancialStatisticsFunctions> context, params double?[] x) =>
            x == null || x.Length == 0 || x.Any(d => d == null) ? null : x.Average();

        public double? NewHBars(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            NewBars(x, context.Index, n, true);

        public double? NewLBars(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n) =>
            NewBars(x, context.Index, n, false);

        public double? NumPow(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n, double? m)
        {
            var v = Values(x, context.Index, n);
            if (v == null || m == null) return null;
            // The current bar gets weight N^M, the oldest 1^M.
            return v.Select((d, i) => Math.Pow(i + 1, m.Value) * d).Sum();
        }

        public double? Percentile(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n, double? m)
        {
            var v = Values(x, context.Index, n);
            if (v == null || m == null || m < 0 || m > 100) return null;
            // Sorts the copy returned by Values ascending; no bar data is changed.
            Array.Sort(v);
            // Nearest-rank method: 5 values with M 50 give rank ceil(2.5) = 3, so v[2], the
            // median; M 0 gives rank 0, clamped to the smallest value.
            var rank = (int)Math.Ceiling(m.Value / 100 * v.Length);
            return v[Math.Max(0, rank - 1)];
        }

        public double? SmMa(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n)
        {
            // SMMA = (SUM1 - MMA + X) / N with SUM1 the sum of the last N values and MMA = SUM1 / N.
            var v = Values(x, context.Index, n);
            if (v == null) return null;
            var sum = v.Sum();
            // Values 2, 4, 6 give (12 - 4 + 6) / 3 ≈ 4.67.
            return (sum - sum / v.Length + v[v.Length - 1]) / v.Length;
        }

        public double? Sort(FunctionContext<IFinancialStatisticsFunctions> context, double? type, double? pos, params double?[] data)
        {
            var sorted = SortedPositions(type, pos, data);
            // Returns the value at the chosen original position; SORTPOS returns that position
            // counted from 1.
            return sorted == null ? null : data[sorted.Value];
        }

        public double? SortPos(FunctionContext<IFinancialStatisticsFunctions> context, double? type, double? pos, params double?[] data)
        {
            var sorted = SortedPositions(type, pos, data);
            return sorted == null ? null : sorted + 1;
        }

        public double? SumBars(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? a)
        {
            if (a == null) return null;
            double sum = 0;
            // Adds values backwards from the current bar until the sum reaches A. With values 4,
            // 3, 5 (5 current) and A 8, the sum is 5 and then 8, so the result is 2. A blank, or
            // never reaching A, gives null.
            for (var i = context.Index; i >= 0; i--)
            {
                var v = At(x, i);
                if (v == null) return null;
                sum += v.Value;
                if (sum >= a.Value) return context.Index - i + 1;
            }
            return null;
        }

        public double? TrMa(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n)
        {
            var p = Period(n);
            if (p == null || context.Index - p.Value + 1 < 0) return null;
            // Odd N: both averages over (N+1)/2; even N: N/2 then N/2+1.
            var inner = p.Value % 2 == 1 ? (p.Value + 1) / 2 : p.Value / 2;
            var outer = p.Value + 1 - inner;
            double sum = 0;
            for (var i = 0; i < outer; i++)
            {
                // Inner windows end at the current bar and at each of the outer-1 earlier bars;
                // any blank makes the result null.
                var v = Values(x, context.Index - i, inner);
                if (v == null) return null;
                sum += v.Average();
            }
            return sum / outer;
        }

        public double? TsMa(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n)
        {
            var v = Values(x, context.Index, n);
            if (v == null) return null;
            var fit = LinearFit(v);
            if (fit == null) return null;
            // The fitted line is extended one bar beyond the current bar, x = N. Values 1, 2, 3
            // fit k 1 and b 1, giving 1 + 2 + 1 = 4.
            return fit.Value.b + fit.Value.k * (v.Length - 1) + fit.Value.k;
        }

        #region helpers

        /// <summary>Least squares line through the values at x = 0..n-1.</summary>
        internal static (double k, double b)? LinearFit(double[] v)
        {
            int n = v.Length;
            // One value cannot define a slope, so fewer than two give null.
            if (n < 2) return null;
            double xs = 0, ys = 0, xx = 0, xy = 0;
            for (var i = 0; i < n; i++) { xs += i; ys += v[i]; xx += i * i; xy += i * v[i]; }
            // k = (Σxy − Σy·Σx/n) / (Σx² − Σx·Σx/n). For 1, 2, 3: (8 − 6) / (5 − 3) = 1, and b = 2
            // − 1·1 = 1.
            var k = (xy - ys / n * xs) / (xx - xs / n * xs);
            return (k, ys / n - k * xs / n);
        }

        /// <summary>Values of the last n bars up to index, or all bars up to index when n is 0.</summary>
        private static List<double?> Clipped(BarDataField<double?> x, int index, double? n)
        {
            var list = new List<double?>();
            if (n == null || n < 0) return list;
            // n below 1, for example 0 or 0.5, starts at bar 0; otherwise the last floor(n) bars
            // are used, so 2.7 takes 2.
            var from = n.Value < 1 ? 0 : Math.Max(0, index - (int)n.Value + 1);
            for (var i = from; i <= index; i++) list.Add(At(x, i));
            return list;
        }

        private static double? Extreme(List<double?> values, bool max)
        {
            var v = values.Where(d => d != null).ToList();
            return v.Count == 0 ? null : max ? v.Max() : v.Min();
        }

        private static double? ExtremeBars(BarDataField<double?> x, int index, double? n, bool max)
        {
            if (n == null || n < 0) return null;
            var from = n.Value < 1 ? 0 : Math.Max(0, index - (int)n.Value + 1);
            int? best = null;
            for (var i = index; i >= from; i--)
            {
                var v = At(x, i);
                // Only a strictly more extreme value replaces the best bar, and the scan runs
                // newest first, so ties keep the most recent bar.
                if (v != null && (best == null || (max ? v > At(x, best.Value) : v < At(x, best.Value)))) best = i;
            }
            return best == null ? null : index - best;
        }

        private static double? NewBars(BarDataField<double?> x, int index, double? n, bool higher)
        {
            var p = Period(n);
            var current = At(x, index);
            if (p == null || current == null) return null;
            var found = 0;
            for (var i = index - 1; i >= 0; i--)
            {
                var v = At(x, i);
                // Finds the P-th earlier bar whose value is strictly beyond the current one. With
                // values 9, 5, 8, 6 (6 current) and P 2, bar 2 (8) is the first and bar 0 (9) the
                // second, so the result is 3.
                if (v != null && (higher ? v > current : v < current) && ++found == p.Value)
                    return index - i;
            }
            return null;
        }

        private static int? SortedPositions(double? type, double? pos, double?[] data)
        {
            var p = Period(pos);
            // POS must be a whole position from 1 to the number of arguments, and every argument
            // must be present.
            if (data == null || p == null || p > data.Length || data.Any(d => d == null)) return null;
            var order = Enumerable.Range(0, data.Length);
            // TYPE 1 sorts descending and anything else ascending; OrderBy is stable, so ties keep
            // argument order. Data 5, 1, 3 ascending at POS 1 gives original index 1, so SORT
            // returns 1 and SORTPOS returns 2.
            order = type == 1 ? order.OrderByDescending(i => data[i]) : order.OrderBy(i => data[i]);
            return order.ElementAt(p.Value - 1);
        }

        private double? ParabolicSar(FunctionContext<IFinancialStatisticsFunctions> context, double? n, double? step, double? max)
        {
            var p = Period(n);
            if (p == null || step == null || max == null) return null;
            var high = context.DataStorage.High; var low = context.DataStorage.Low; var close = context.DataStorage.Close;
            var up = context.GetAttachedBarDataField<double?>("IsUp"); var af = context.GetAttachedBarDataField<double?>("Af");
            var ep = context.GetAttachedBarDataField<double?>("Ep"); var sar = context.GetAttachedBarDataField<double?>("Sar");
            int i = context.Index;
            // The first N-1 bars have no value.
            if (i < p.Value - 1) return null;
            var h = At(high, i); var l = At(low, i);
            if (h == null || l == null) return null;
            bool isUp; double a, e, s;
            // The trend starts again at bar N-1 or whenever the previous SAR is blank.
            if (i == p.Value - 1 || At(sar, i - 1) == null)
            {
                // Uptrend when the close is not below the close N-1 bars earlier; SAR then starts
                // at the N-bar low, EP at the N-bar high, and AF at STEP.
                isUp = At(close, i) >= At(close, i - p.Value + 1);
                var hv = Extreme(Clipped(high, i, p), true).Value; var lv = Extreme(Clipped(low, i, p), false).Value;
                s = isUp ? lv : hv; e = isUp ? hv : lv; a = step.Value;
            }
            else
            {
                isUp = True(At(up, i - 1)); a = At(af, i - 1).Value; e = At(ep, i - 1).Value;
                // SAR = SAR' + AF·(EP − SAR'); with SAR' 10, EP 12 and AF 0.02 this gives 10.04.
                s = At(sar, i - 1).Value + a * (e - At(sar, i - 1).Value);
                // A low below SAR in an uptrend, or a high above it in a downtrend, reverses the
                // trend.
                if (isUp ? l < s : h > s)
                {
                    // Turn: the new SAR starts at the last extreme.
                    isUp = !isUp; s = e; e = isUp ? h.Value : l.Value; a = step.Value;
                }
                else if (isUp ? h > e : l < e)
                {
                    e = isUp ? h.Value : l.Value;
                    // A new extreme in the trend's direction moves EP and raises AF by STEP,
                    // capped at MAX.
                    a = Math.Min(a + step.Value, max.Value);
                }
            }
            // Stores the trend, AF, EP and SAR at this bar for the next bar to read; the four
            // attached fields must cover index i.
            up.Bars[i].Value = Bool(isUp); af.Bars[i].Value = a; ep.Bars[i].Value = e; sar.Bars[i].Value = s;
            return s;
        }

        #endregion
    }
}
