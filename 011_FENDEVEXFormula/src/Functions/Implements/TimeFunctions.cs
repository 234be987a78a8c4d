using System;
using FENDEVEX.Formula.Functions.Attributes;
using FENDEVEX.Formula.Functions.Interfaces;

namespace FENDEVEX.Formula.Functions.Implements
{
    /// <summary>
    /// <see cref="ITimeFunctions"/>
    /// </summary>
    public class TimeFunctions : FunctionsBase, ITimeFunctions
    {
        /// <summary>
        /// Returns null for every bar, so formulas see no bar position.
        /// </summary>
        public double? BarPos(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// The return type is non-nullable, so default here is 0, not null.
        /// </summary>
        private double ToDate(FunctionContext<ITimeFunctions> context, DateTime date)
        {
            return default;
        }

        /// <summary>
        /// Like ToDate, this always yields 0, never a missing value.
        /// </summary>
        private double ToDate1(FunctionContext<ITimeFunctions> context, DateTime date)
        {
            return default;
        }

        /// <summary>
        /// Ignores the context and returns null.
        /// </summary>
        public double? CurrentDate(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        public double? CurrentTime(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// Date and Date1 both return null, whatever the bar.
        /// </summary>
        public double? Date(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        public double? Date1(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        public double? Day(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        public double? Hour(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        public double? Minute(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        public double? Month(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// The result is null regardless of chart period.
        /// </summary>
        public double? Period(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        public double? Quarter(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        public double? Time(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        public double? Time0(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// Returns null; the argument x is never read.
        /// </summary>
        public double? TimeT0T0(FunctionContext<ITimeFunctions> context, double? x)
        {
            return default;
        }

        public double? Year(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// Yields a null DateTime, so callers must allow for a bar with no time.
        /// </summary>
        private DateTime? GetKTime(FunctionContext<ITimeFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// 通过时间戳(yyyyMMddHHmmssfff)获取时间
        /// </summary>
        private static DateTime GetDateTimeByTimeKey(string timeKey)
        {
            // Returns default(DateTime) for any key, including null or empty input; it never
            // parses the string.
            return default;
        }
    }
}
