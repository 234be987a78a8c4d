using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Attributes;
using FENDEVEX.Formula.Functions.Interfaces;

namespace FENDEVEX.Formula.Functions.Implements
{
    /// <summary>
    /// <see cref="IKLineDataFunctions"/>
    /// </summary>
    public class KLineDataFunctions : FunctionsBase, IKLineDataFunctions
    {
        /// <summary>
        /// The price fields read the current bar of the data storage; a bar without a value gives
        /// null.
        /// </summary>
        public double? Close(FunctionContext<IKLineDataFunctions> context)
        {
            return At(context.DataStorage.Close, context.Index);
        }

        public double? Open(FunctionContext<IKLineDataFunctions> context)
        {
            return At(context.DataStorage.Open, context.Index);
        }

        public double? High(FunctionContext<IKLineDataFunctions> context)
        {
            return At(context.DataStorage.High, context.Index);
        }

        public double? Low(FunctionContext<IKLineDataFunctions> context)
        {
            return At(context.DataStorage.Low, context.Index);
        }

        /// <summary>
        /// Volume follows the same rule as the price fields.
        /// </summary>
        public  double? Vol(FunctionContext<IKLineDataFunctions> context)
        {
            return At(context.DataStorage.Vol, context.Index);
        }

        public double? Opi(FunctionContext<IKLineDataFunctions> context)
        {
            return At(context.DataStorage.OpenInterest, context.Index);
        }

        public double? MinPrice(FunctionContext<IKLineDataFunctions> context)
        {
            return context.DataStorage.JumpValue;
        }

        /// <summary>
        /// X n bars before the current one; a blank or negative n, or too few bars, gives null.
        /// </summary>
        public double? Ref(FunctionContext<IKLineDataFunctions> context, BarDataField<double?> x, double? n)
        {
            // N of 0 gives the current value; too few bars or a blank N give blank.
            var p = n == null || n.Value < 0 ? (int?)null : (int)n.Value;
            return p == null ? null : At(x, context.Index - p.Value);
        }

        /// <summary>
        /// BarInterval and BarType come from the storage's candle period; none set gives null.
        /// </summary>
        public double? BarInterval(FunctionContext<IKLineDataFunctions> context)
        {
            var arg = context.DataStorage.CmdArgForCandle;
            return arg == null ? (double?)null : arg.Value;
        }

        public double? BarType(FunctionContext<IKLineDataFunctions> context)
        {
            return BarTypeOf(context.DataStorage.CmdArgForCandle);
        }

        /// <summary>BARTYPE (and PERIOD) of a candle period; none set gives null.</summary>
        internal static double? BarTypeOf(FENDEVEX.Hosting.CmdArgForCandle arg)
        {
            if (arg == null)
                return null;
            // 0 day, 1 minute, 2 hour, 3 volume, 4 week, 5 month, 6 quarter, 7 year, 8 second.
            switch (arg.ValueUnit.ToString())
            {
                case "日": return 0;
                case "分钟": return 1;
                case "小时": return 2;
                case "手": return 3;
                case "周": return 4;
                case "月": return 5;
                case "季": return 6;
                case "年": return 7;
                default: return 8;
            }
        }

    }
}
