/*
 * Moving-average, extreme-value and bar-time helpers shared by formula functions. Each takes a
 * series x read by offset back from the current bar, with x[0] the current value, plus the current
 * bar's position index, and returns null when index falls outside x.Bars. The plain variants
 * recompute from x or read x's own previous bar. The Quick variants keep running state in
 * caller-supplied cache fields, reading the entry at index - 1 and writing the one at index, so
 * they continue incrementally only when the previous bar was computed first. A period of 1 or less
 * returns x[0] unchanged.
 */
using System;

using FENDEVEX.Formula.DataStorage;

namespace FENDEVEX.Formula.Functions
{
    public abstract partial class FunctionsBase : IFunctions
    {
        /// <summary>
        /// Averages the last n values, fewer near the start of the series: at index 1 with n = 5
        /// only x[0] and x[1] are summed, then divided by Min(5, 2) = 2. Any null in the window
        /// makes the whole result null.
        /// </summary>
        protected double? MovingAverage(BarDataField<double?> x, int index, int n)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }
            if (n <= 1)
            {
                return x[0];
            }
            double sum = 0.0;
            for (int i = 0; i < n && index >= i; i++)
            {
                var z = x[i];
                if (z == null)
                {
                    return null;
                }

                sum += (double)z;
            }
            return sum / Math.Min(n, index + 1);
        }

        /// <summary>
        /// Running n-period average that caches, per bar, the window sum, the count of consecutive
        /// non-null values it covers and the period used. When the previous bar's cache holds a sum
        /// for the same n, only the current value is added; a missing or changed period, or a null
        /// cached entry, rescans from the oldest bar. The result stays null until n consecutive
        /// non-null values have been seen.
        /// </summary>
        protected double? QuickMovingAverage(IFunctionContext context, BarDataField<double?> x, int index, int n,
            BarDataField<double?> dataBarDataField, BarDataField<double?> numBarDataField,
            BarDataField<double?> periodBarDataField)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }
            if (n <= 1)
            {
                return x[0];
            }

            int start;
            double sum;
            int number;
            if (index == 0)
            {
                start = 0;
                number = 0;
                sum = 0.0;
            }
            else
            {
                var lastDataBarDataField =
                    dataBarDataField.Bars[index - 1];
                var lastNumBarDataField =
                    numBarDataField.Bars[index - 1];
                var lastPeriodBarDataField =
                    periodBarDataField.Bars[index - 1];
                var lastPeriod = lastPeriodBarDataField.Value;

                // A missing period on the previous bar is filled in there with n before the full
                // rescan.
                if (lastPeriod == null)
                {
                    lastPeriod = n;
                    lastPeriodBarDataField.Value = n;
                    start = 0;
                    number = 0;
                    sum = 0.0;
                }
                else if (lastPeriod != n)
                {
                    start = 0;
                    number = 0;
                    sum = 0.0;
                }
                else
                {
                    if (lastDataBarDataField.Value == null || lastNumBarDataField.Value == null)
                    {
                        start = 0;
                        number = 0;
                        sum = 0.0;
                    }
                    else
                    {
                        sum = (double)lastDataBarDataField.Value;
                        number = (int)lastNumBarDataField.Value;
                        // The cached sum covers the bars up to index - 1, so only the current bar
                        // is added.
                        start = index;
                    }
                }
            }

            for (int i = start; i <= index; i++)
            {
                // Offset index - i walks from the oldest unvisited bar toward the current one; the
                // sum keeps the last n values, and a null starts the window again.
                var z = x[index - i];
                if (z != null)
                {
                    number += 1;
                    sum += (double)z;
                    // Once a value beyond the nth arrives, the value n bars older than it leaves
                    // the sum: with n = 3 and values 1, 2, 3, 4 the fourth step gives 10 - 1 = 9,
                    // averaged over 3.
                    if (number > n)
                    {
                        sum -= (double)x[index - i + n];
                        number = n;
                    }
                    continue;
                }

                number = 0;
                sum = 0.0;
            }

            // The cache for this bar is written even when the result is null, so the next bar can
            // continue from it.
            var dbdf = dataBarDataField.Bars[index];
            var nbdf = numBarDataField.Bars[index];
            var pbdf = periodBarDataField.Bars[index];
            dbdf.Value = sum;
            nbdf.Value = number;
            pbdf.Value = n;

            if (number < n)
            {
                return null;
            }

            return sum / number;
        }

        protected double? ExponentialMovingAverage(BarDataField<double?> x, int index, int n)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }
            if (n <= 1)
            {
                return x[0];
            }

            // Delegates with weight 2 over n + 1, the smoothing 2 / (n + 1), so the result is
            // (2 * x + prev * (n - 1)) / (n + 1), where prev is the previous bar's value of x itself.
            return SimpleMovingAverage(x, index, n + 1, 2);
        }

        /// <summary>
        /// With n = 9 the call becomes weight 2 over 10, so each step is (2 * x + cached value * 8)
        /// / 10.
        /// </summary>
        protected double? QuickExponentialMovingAverage(IFunctionContext context, BarDataField<double?> x, int index,
            int n,
            BarDataField<double?> dataBarDataField, BarDataField<double?> periodBarDataField)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }
            if (n <= 1)
            {
                return x[0];
            }

            // Smoothing 2 / (n + 1): weight 2 over n + 1.
            return QuickSimpleMovingAverage(context, x, index, n + 1, 2, dataBarDataField, periodBarDataField);
        }

        /// <summary>
        /// Recursive weighted average v = (w * x + previous cached v * (n - w)) / n, the previous
        /// value read from dataBarDataField at index - 1 and the result stored at index, with n
        /// recorded in the period field. Example: n = 3, w = 1, x = 6 and a cached 3 give (6 + 6) /
        /// 3 = 4.
        /// </summary>
        protected double? QuickSimpleMovingAverage(IFunctionContext context, BarDataField<double?> x, int index, int n,
            double w,
            BarDataField<double?> dataBarDataField, BarDataField<double?> periodBarDataField)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }
            if (n <= 1)
            {
                return x[0];
            }

            var dbdf = dataBarDataField.Bars[index];
            var pbdf = periodBarDataField.Bars[index];

            if (index == 0)
            {
                if (x[0] == null)
                {
                    dbdf.Value = null;
                    pbdf.Value = null;
                    return null;
                }

                // The series starts at x itself; the weight applies from the next bar on.
                var c = (double)x[0];
                dbdf.Value = c;
                pbdf.Value = n;
                return c;
            }

            var lastDataBarDataField = dataBarDataField.Bars[index - 1];
            var lastPeriodBarDataField = periodBarDataField.Bars[index - 1];

            // A null input clears both this bar's and the previous bar's cache entries; the next
            // bar then finds a null cached value and restarts from its own x.
            if (x[0] == null)
            {
                lastDataBarDataField.Value = null;
                lastPeriodBarDataField.Value = null;

                dbdf.Value = null;
                pbdf.Value = null;
                return null;
            }

            double currDataValue = (double)x[0] * w;

            // With no previous value, the series restarts at x.
            if (lastDataBarDataField.Value == null)
            {
                // The restart also writes the current x into the previous bar's cache entry.
                lastDataBarDataField.Value = x[0];
                lastPeriodBarDataField.Value = n;

                dbdf.Value = x[0];
                pbdf.Value = n;
                return x[0];
            }

            double v = (currDataValue + ((double)lastDataBarDataField.Value * (n - w))) / n;
            dbdf.Value = v;
            pbdf.Value = n;
            return v;
        }

        /// <summary>
        /// Same recursion as QuickSimpleMovingAverage without a cache: the previous value comes
        /// from x.Bars[index - 1], and index 0 or a null there returns x[0].
        /// </summary>
        protected double? SimpleMovingAverage(BarDataField<double?> x, int index, int n, double w)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }
            if (n <= 1 || index == 0)
            {
                return x[0];
            }

            var lastDataBarDataField = x.Bars[index - 1];

            if (lastDataBarDataField.Value == null)
            {
                return x[0];
            }

            return ((double)x[0] * w + (double)lastDataBarDataField.Value * (n - w)) / n;
        }

        /// <summary>
        /// Smoothing with factor 1 / a, where a may be fractional: (x + prev * (a - 1)) / a, prev
        /// being x's own previous bar. Example: a = 4, x = 8 and prev = 4 give (8 + 12) / 4 = 5.
        /// </summary>
        protected double? DisplacedMovingAverage(BarDataField<double?> x, int index, double a)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }
            if (a <= 1 || index == 0)
            {
                return x[0];
            }

            var lastDataBarDataField = x.Bars[index - 1];

            if (lastDataBarDataField.Value == null)
            {
                return x[0];
            }

            return ((double)x[0] + ((double)lastDataBarDataField.Value * (a - 1))) / a;
        }

        /// <summary>
        /// Cached form of DisplacedMovingAverage: the smoothed value and the factor a go into
        /// dataBarDataField and weightBarDataField at index, and the previous smoothed value comes
        /// from the entry at index - 1. Null handling matches QuickSimpleMovingAverage: a null
        /// input clears this and the previous entry, and a null cached value restarts at x.
        /// </summary>
        protected double? QuickDisplacedMovingAverage(IFunctionContext context, BarDataField<double?> x, int index,
            double a,
            BarDataField<double?> dataBarDataField, BarDataField<double?> weightBarDataField)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }
            if (a <= 1)
            {
                return x[0];
            }

            var dbdf = dataBarDataField.Bars[index];
            var pbdf = weightBarDataField.Bars[index];

            if (index == 0)
            {
                if (x[0] == null)
                {
                    dbdf.Value = null;
                    pbdf.Value = null;
                    return null;
                }

                var c = (double)x[0];
                dbdf.Value = c;
                pbdf.Value = a;
                return c;
            }

            var lastDataBarDataField = dataBarDataField.Bars[index - 1];
            var lastWeightBarDataField = weightBarDataField.Bars[index - 1];

            if (x[0] == null)
            {
                lastDataBarDataField.Value = null;
                lastWeightBarDataField.Value = null;

                dbdf.Value = null;
                pbdf.Value = null;
                return null;
            }

            double currDataValue = (double)x[0];

            if (lastDataBarDataField.Value == null)
            {
                lastDataBarDataField.Value = currDataValue;
                lastWeightBarDataField.Value = a;

                dbdf.Value = currDataValue;
                pbdf.Value = a;
                return currDataValue;
            }

            double v = (currDataValue + ((double)lastDataBarDataField.Value * (a - 1))) / a;
            dbdf.Value = v;
            pbdf.Value = a;
            return v;
        }

        /// <summary>
        /// Smallest non-null value among the last n bars, fewer near the start of the series; nulls
        /// are skipped, and when the window holds no non-null value the result is 0.
        /// </summary>
        protected double? Min(BarDataField<double?> x, int index, int n)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }
            if (n <= 1)
            {
                return x[0];
            }

            double result = 0;
            bool firstVal = true;
            for (int i = 0; i < n && index - i >= 0; i++)
            {
                var value = x[i];
                if (value == null)
                {
                    continue;
                }

                if (firstVal)
                {
                    result = (double)value;
                    firstVal = false;
                    continue;
                }

                result = Math.Min(result, (double)value);
            }
            
            return result;
        }

        /// <summary>
        /// Mirror of Min using Math.Max; it likewise skips nulls and gives 0 when no value in the
        /// window is non-null.
        /// </summary>
        protected double? Max(BarDataField<double?> x, int index, int n)
        {
            if (index < 0 || index >= x.Bars.Count)
            {
                return null;
            }

            if (n <= 1)
            {
                return x[0];
            }

            double result = 0;
            bool firstVal = true;
            for (int i = 0; i < n && index - i >= 0; i++)
            {
                var value = x[i];
                if (value == null)
                {
                    continue;
                }

                if (firstVal)
                {
                    result = (double)value;
                    firstVal = false;
                    continue;
                }

                result = Math.Max(result, (double)value);
            }

            return result;
        }

        /// <summary>
        /// Reads the current bar's time key from the storage's date-time field and converts it; a
        /// null key yields null.
        /// </summary>
        protected DateTime? GetKTime(IFunctionContext context)
        {
            var barDataField = context.DataStorage.GetBarDataField(Runtime.DataStorage.DateTimeTimeKey);
            var value = barDataField[0];
            if (value == null)
            {
                return null;
            }

            var dt = GetDateTimeByTimeKey(value);
            return dt;
        }

        /// <summary>
        /// Parses a fixed-width digit string: year in the first four characters, then two each for
        /// month, day, hour, minute and second. A shorter string makes Substring throw, non-digits
        /// make int.Parse throw, and an impossible date makes the DateTime constructor throw; the
        /// result has DateTimeKind.Unspecified.
        /// </summary>
        private static DateTime GetDateTimeByTimeKey(string timeKey)
        {
            var year = int.Parse(timeKey.Substring(0, 4));
            var month = int.Parse(timeKey.Substring(4, 2));
            var day = int.Parse(timeKey.Substring(6, 2));
            var hour = int.Parse(timeKey.Substring(8, 2));
            var minute = int.Parse(timeKey.Substring(10, 2));
            var second = int.Parse(timeKey.Substring(12, 2));
            var dt = new DateTime(year, month, day, hour, minute, second);
            return dt;
        }
    }
}
