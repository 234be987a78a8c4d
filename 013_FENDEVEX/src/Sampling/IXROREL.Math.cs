/*
 * Fills caller-supplied arrays, which need at least count slots, with evenly spaced values. The
 * endpoint variants work out the step and pass it to the step-based fillers; two helpers rescale a
 * number's fractional part.
 */
namespace Sampling
{
    internal static class LinearSpacing
    {
        public static void FillLinear(double start, double step, int count, ref double[] values)
        {
            for (int i = 0; i < count; i++)
            {
                values[i] = start + i * step;
            }
        }

        public static void FillLinearByEndpoints(double start, int count, double end, ref double[] values)
        {
            // The first value is start and the last lands on end, so count must be at least 2; for
            // example, 0 to 1 with count 5 gives step 0.25.
            double step = (end - start) / (count - 1);
            FillLinear(start, step, count, ref values);
        }

        public static void FillLinearByEndpointsUInt(int start, int count, int end, ref uint[] values)
        {
            float step = (float)(end - start) / (float)(count - 1);
            FillRoundedUInt(start, step, count, ref values);
        }

        public static void FillRoundedUInt(int start, float step, int count, ref uint[] values)
        {
            for (int i = 0; i < count; i++)
            {
                // Adding 0.5 before the cast rounds non-negative values to the nearest integer;
                // for example, 0 to 10 with count 4 gives step 3.333 and values 0, 3, 7, 10.
                values[i] = (uint)(start + i * step + 0.5f);
            }
        }

        public static void FillLinearByEndpointsFloat(float start, int count, float end, ref float[] values)
        {
            float step = (end - start) / (count - 1);
            FillLinearFloat(start, step, count, ref values);
        }

        public static void FillLinearFloat(float start, float step, int count, ref float[] values)
        {
            for (int i = 0; i < count; i++)
            {
                values[i] = start + i * step;
            }
        }

        static public bool ValidateFraction(double a, double b)
        {
            return true;
        }

        static public double ScaleFractionalPart(double v, double p, double d)
        {
            double spare = v - (int)v;
            // Keeps the truncated integer part and in effect multiplies the fraction by d; for
            // example, v 2.25, d 2, p 4 gives 0.25 / 2 * 4 = 0.5, so 2.5.
            return (int)v + (spare / (1 / d * p)) * p;
        }

        static public double ApplyFractionalRatio(double v, double b, double p)
        {
            double spare = v - (int)v;
            // Since b cancels, the fraction is in effect divided by p; for example, v 3.6, b 2, p
            // 4 gives 0.6 / 2 * 0.5 = 0.15, so 3.15.
            return (int)v + (spare / b * (1 / p * b));
        }
    }
}
