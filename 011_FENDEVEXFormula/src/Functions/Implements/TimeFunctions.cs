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
        /// Position of the bar counted from 1.
        /// </summary>
        public double? BarPos(FunctionContext<ITimeFunctions> context)
        {
            return context.Index + 1;
        }

        /// <summary>
        /// YYMMDD of the date.
        /// </summary>
        private double ToDate(FunctionContext<ITimeFunctions> context, DateTime date)
        {
            return (date.Year % 100) * 10000 + date.Month * 100 + date.Day;
        }

        /// <summary>
        /// 1YYMMDD of the date (year minus 1900).
        /// </summary>
        private double ToDate1(FunctionContext<ITimeFunctions> context, DateTime date)
        {
            return (date.Year - 1900) * 10000 + date.Month * 100 + date.Day;
        }

        /// <summary>
        /// Today in the 1YYMMDD form, from the local clock.
        /// </summary>
        public double? CurrentDate(FunctionContext<ITimeFunctions> context)
        {
            return ToDate1(context, DateTime.Now);
        }

        public double? CurrentTime(FunctionContext<ITimeFunctions> context)
        {
            var now = DateTime.Now;
            return now.Hour * 10000 + now.Minute * 100 + now.Second;
        }

        /// <summary>
        /// Date and Date1 give the bar's date; a bar without a time key gives null.
        /// </summary>
        public double? Date(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : ToDate(context, t.Value);
        }

        public double? Date1(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : ToDate1(context, t.Value);
        }

        public double? Day(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : t.Value.Day;
        }

        public double? Hour(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : t.Value.Hour;
        }

        public double? Minute(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : t.Value.Minute;
        }

        public double? Month(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : t.Value.Month;
        }

        /// <summary>
        /// Chart period from the storage's candle period; none set gives null.
        /// </summary>
        public double? Period(FunctionContext<ITimeFunctions> context)
        {
            // Period as in BARTYPE: 0 day, 1 minute, 2 hour, 3 volume, 4 week, 5 month, 6 quarter, 7 year, 8 second.
            return KLineDataFunctions.BarTypeOf(context.DataStorage.CmdArgForCandle);
        }

        public double? Quarter(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : (t.Value.Month + 2) / 3;
        }

        public double? Time(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : t.Value.Hour * 100 + t.Value.Minute;
        }

        public double? Time0(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : t.Value.Hour * 3600 + t.Value.Minute * 60 + t.Value.Second;
        }

        /// <summary>
        /// Seconds since midnight of the time X written as HHMMSS.
        /// </summary>
        public double? TimeT0T0(FunctionContext<ITimeFunctions> context, double? x)
        {
            if (x == null)
                return null;
            var v = (long)x.Value;
            return v / 10000 * 3600 + v / 100 % 100 * 60 + v % 100;
        }

        public double? Year(FunctionContext<ITimeFunctions> context)
        {
            var t = GetKTime(context);
            return t == null ? (double?)null : t.Value.Year;
        }

        /// <summary>
        /// Time of the current bar from its key; a bar without a key gives null.
        /// </summary>
        private DateTime? GetKTime(FunctionContext<ITimeFunctions> context)
        {
            if (context.Index < 0 || context.Index >= context.DataStorage.Key.Count)
                return null;
            var key = context.DataStorage.Key.Bars[context.Index].Value;
            return string.IsNullOrEmpty(key) ? (DateTime?)null : GetDateTimeByTimeKey(key);
        }

        /// <summary>
        /// 通过时间戳(yyyyMMddHHmmssfff)获取时间
        /// </summary>
        private static DateTime GetDateTimeByTimeKey(string timeKey)
        {
            // yyyyMMddHHmmss
            return DateTime.ParseExact(timeKey.Substring(0, 14), "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
