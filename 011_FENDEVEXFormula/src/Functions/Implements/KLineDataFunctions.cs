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
        /// Every price accessor here returns null, so downstream arithmetic on these values stays
        /// null.
        /// </summary>
        public double? Close(FunctionContext<IKLineDataFunctions> context)
        {
            return default;

        }

        public double? Open(FunctionContext<IKLineDataFunctions> context)
        {
            return default;
        }

        public double? High(FunctionContext<IKLineDataFunctions> context)
        {
            return default;
        }

        public double? Low(FunctionContext<IKLineDataFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// Volume follows the same rule as the price fields and is always null.
        /// </summary>
        public  double? Vol(FunctionContext<IKLineDataFunctions> context)
        {
            return default;
        }

        public double? Opi(FunctionContext<IKLineDataFunctions> context)
        {
            return default;
        }

        public double? MinPrice(FunctionContext<IKLineDataFunctions> context)
        {
            return default;

        }

        /// <summary>
        /// Neither x nor n is read, so the offset has no effect and the result is null for any n,
        /// including zero or negative.
        /// </summary>
        public double? Ref(FunctionContext<IKLineDataFunctions> context, BarDataField<double?> x, double? n)
        {
            return default;
        }

        /// <summary>
        /// BarInterval and BarType return null and do not depend on the chart.
        /// </summary>
        public double? BarInterval(FunctionContext<IKLineDataFunctions> context)
        {
            return default;
        }

        public double? BarType(FunctionContext<IKLineDataFunctions> context)
        {
            return default;
        }

    }
}
