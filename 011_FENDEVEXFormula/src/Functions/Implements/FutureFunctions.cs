/*
 * Computes values that depend on bars after the current one. RefX reads ahead directly, Wave tests
 * for a local extreme over a window on both sides, and Pivots finds turning points where the
 * series reverses by a threshold; Peak, Trough and Zigzag all read those turning points. Pivots
 * scans the whole series once and caches the list by series, threshold and mode for the current
 * run, so later bars in that run reuse the same scan. BackSet keeps a list of marked bars per
 * context, so its results depend on bars being evaluated in ascending order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Interfaces;

namespace FENDEVEX.Formula.Functions.Implements
{
    /// <summary>
    /// <see cref="IFutureFunctions"/>: functions that read bars after the current one (the formula
    /// is then translated column by column, so the whole series is known).
    /// </summary>
    public class FutureFunctions : FunctionsBase, IFutureFunctions
    {
        /// <summary>
        /// The key is (series, threshold, mode). The value pairs the run identity that built the
        /// list with the list itself, so a call from a different run rebuilds the list instead of
        /// reusing it.
        /// </summary>
        private readonly Dictionary<Tuple<object, double?, double?>, Tuple<object, List<Tuple<int, bool>>>> _pivots =
            new Dictionary<Tuple<object, double?, double?>, Tuple<object, List<Tuple<int, bool>>>>();

        /// <summary>
        /// Marked bar indexes for each context; nothing in this class removes them, so marks last
        /// for as long as the instance does.
        /// </summary>
        private readonly Dictionary<IFunctionContext, List<int>> _backSets = new Dictionary<IFunctionContext, List<int>>();

        public double? BackSet(FunctionContext<IFutureFunctions> context, double? cond, double? n)
        {
            // Bars from a bar where cond holds back over N bars give 1. A later bar can only mark
            // earlier bars once it is evaluated, so a bar's value counts marks made so far.
            var p = Period(n);
            if (p == null) return null;
            // Example: at index 10 with N=3 and cond true, bars 8, 9 and 10 are marked and bar 10
            // returns 1. Bars 8 and 9 were already evaluated before they were marked, so any
            // reevaluation of them is what picks up the mark.
            if (!_backSets.TryGetValue(context, out var marks)) _backSets[context] = marks = new List<int>();
            if (True(cond))
                for (var i = context.Index - p.Value + 1; i <= context.Index; i++)
                    if (i >= 0 && !marks.Contains(i)) marks.Add(i);
            return Bool(marks.Contains(context.Index));
        }

        public double? RefX(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? n)
        {
            // Blank or negative N gives blank. The cast truncates fractional N, so N=2.7 reads 2
            // bars ahead.
            if (n == null || n < 0) return null;
            return At(x, context.Index + (int)n.Value);
        }

        public double? RefX1(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? n)
        {
            if (n == null || n < 0) return null;
            // Clamps the target to the last bar, so near the end the last value is repeated.
            // Example: index 98, last index 99, N=5 reads bar 99.
            return At(x, Math.Min(context.Index + (int)n.Value, context.DataStorage.LastIndex));
        }

        /// <summary>
        /// The value at the M-th most recent top pivot; PeakBars gives the number of bars back to
        /// that pivot instead.
        /// </summary>
        public double? Peak(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? p, double? m, double? c) =>
            Pivot(context, x, p, m, c, true, false);

        public double? PeakBars(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? p, double? m, double? c) =>
            Pivot(context, x, p, m, c, true, true);

        public double? Trough(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? p, double? m, double? c) =>
            Pivot(context, x, p, m, c, false, false);

        public double? TroughBars(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? p, double? m, double? c) =>
            Pivot(context, x, p, m, c, false, true);

        /// <summary>
        /// The plain forms use the High or Low series; the 1-suffixed forms take the series as an
        /// argument.
        /// </summary>
        public double? WavePeak(FunctionContext<IFutureFunctions> context, double? n) =>
            Wave(context.DataStorage.High, context.Index, n, true);

        public double? WavePeak1(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? n) =>
            Wave(x, context.Index, n, true);

        public double? WaveValley(FunctionContext<IFutureFunctions> context, double? n) =>
            Wave(context.DataStorage.Low, context.Index, n, false);

        public double? WaveValley1(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? n) =>
            Wave(x, context.Index, n, false);

        public double? Zigzag(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? n, double? type)
        {
            var pivots = Pivots(context, x, n, type);
            if (pivots == null) return null;
            var i = context.Index;
            // Finds the first pivot at or after this bar. On a pivot the bar's own value is
            // returned; between two pivots the value is a straight line joining them. Example:
            // pivots at bars 10 (value 100) and 20 (value 120) give 110 at bar 15.
            var after = pivots.FindIndex(pt => pt.Item1 >= i);
            if (after < 0) return null;
            if (pivots[after].Item1 == i) return At(x, i);
            // A bar before the first pivot has no left end to interpolate from, so it gives blank.
            if (after == 0) return null;
            int a = pivots[after - 1].Item1, b = pivots[after].Item1;
            return At(x, a) + (At(x, b) - At(x, a)) * (i - a) / (b - a);
        }

        private static double? Wave(BarDataField<double?> x, int index, double? n, bool peak)
        {
            var p = Period(n);
            var v = At(x, index);
            if (p == null || v == null) return null;
            // The value must beat the N bars on each side; too few bars on a side gives 0.
            for (var i = index - p.Value; i <= index + p.Value; i++)
            {
                if (i == index) continue;
                var o = At(x, i);
                // A neighbour equal to the value gives 0, so a flat top is not a peak. Example:
                // N=2 at index 5 compares bars 3, 4, 6 and 7.
                if (o == null || (peak ? o >= v : o <= v)) return 0;
            }
            return 1;
        }

        private double? Pivot(IFunctionContext context, BarDataField<double?> x, double? p, double? m, double? c, bool top, bool bars)
        {
            var nth = Period(m);
            var pivots = Pivots(context, x, p, c);
            if (pivots == null || nth == null) return null;
            // Keeps pivots of the requested kind at or before this bar and takes them newest
            // first. M=2 skips one and returns the second most recent. The open-swing and last-bar
            // entries appended at the end of the scan count too.
            var found = pivots.Where(pt => pt.Item2 == top && pt.Item1 <= context.Index).Reverse().Skip(nth.Value - 1).FirstOrDefault();
            if (found == null) return null;
            return bars ? context.Index - found.Item1 : At(x, found.Item1);
        }

        /// <summary>
        /// Turning points (bar, is top) of x where it turns by at least p (percent when c is 1,
        /// else absolute), followed by the last bar; cached for one run.
        /// </summary>
        private List<Tuple<int, bool>> Pivots(IFunctionContext context, BarDataField<double?> x, double? p, double? c)
        {
            // Bad input returns blank before the cache is consulted.
            if (x == null || p == null || p <= 0) return null;
            var key = Tuple.Create((object)x, p, c);
            // The run is identified by the run context's Id when one exists, otherwise by the
            // context itself.
            var run = (object)context.RunContext?.Id ?? context;
            if (_pivots.TryGetValue(key, out var cached) && Equals(cached.Item1, run)) return cached.Item2;

            // Percent mode applies only when c is exactly 1. Example: p=5 from a value of 200
            // needs a move of 10; in absolute mode a move of 5 is enough.
            bool Turned(double from, double to) => Math.Abs(to - from) >= (c == 1 ? Math.Abs(from) * p.Value / 100 : p.Value);
            var list = new List<Tuple<int, bool>>();
            // trend is 0 until the first swing is confirmed, then +1 (rising) or -1 (falling). hi
            // and lo track the extremes while trend is 0, ext is the extreme of the current swing,
            // and last is the last non-blank bar.
            int trend = 0, hi = -1, lo = -1, ext = -1, last = -1;
            for (var i = 0; i < x.Bars.Count; i++)
            {
                var v = At(x, i);
                if (v == null) continue;
                last = i;
                if (trend == 0)
                {
                    if (hi < 0 || v >= At(x, hi)) hi = i;
                    if (lo < 0 || v <= At(x, lo)) lo = i;
                    // Whichever extreme came first becomes the first pivot. Example, absolute p=3:
                    // the values 10, 9, 12 set lo=1 and hi=2, and 12-9=3 records bar 1 as a
                    // bottom, sets trend up and ext=2.
                    if (hi > lo && Turned(At(x, lo).Value, At(x, hi).Value)) { list.Add(Tuple.Create(lo, false)); trend = 1; ext = hi; }
                    else if (lo > hi && Turned(At(x, hi).Value, At(x, lo).Value)) { list.Add(Tuple.Create(hi, true)); trend = -1; ext = lo; }
                }
                else if (trend > 0 ? v >= At(x, ext) : v <= At(x, ext)) ext = i;
                else if (Turned(At(x, ext).Value, v.Value))
                {
                    // A reversal of at least the threshold from ext confirms ext as a pivot (top
                    // when rising). The trend flips and the current bar starts the new swing.
                    list.Add(Tuple.Create(ext, trend > 0));
                    trend = -trend;
                    ext = i;
                }
            }
            // The unconfirmed extreme of the open swing is appended; while trend is still 0, ext
            // is -1 and nothing is added.
            if (ext >= 0) list.Add(Tuple.Create(ext, trend > 0));
            // The last non-blank bar closes the list unless it is already the final entry. It is
            // flagged as the opposite of the running swing, and as a bottom when no trend was
            // found.
            if (last >= 0 && (list.Count == 0 || list[list.Count - 1].Item1 != last)) list.Add(Tuple.Create(last, trend < 0));
            _pivots[key] = Tuple.Create(run, list);
            return list;
        }
    }
}
