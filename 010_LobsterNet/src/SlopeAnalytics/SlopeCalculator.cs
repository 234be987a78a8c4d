/*
 * Computes the least-squares slope of the last period values against x positions 1 to period.
 * ComputeSlope calls CalculateRegression, which centers x and y, sums squared x deviations and
 * cross products, and stores their ratio in a SlopeResult; a null result becomes 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SlopeAnalytics
{
    class SlopeCalculator
    {
        public  static double ComputeSlope(IEnumerable<double> input_y, int period)
        {
            SlopeCalculator.SlopeResult linearRegression = CalculateRegression(input_y, period);
            return linearRegression?.Slope() ?? 0d;
        }

        static SlopeCalculator.SlopeResult CalculateRegression(IEnumerable<double> input_y, int period)
        {
            List<double> input = input_y.ToList();
            // Clamping lets a short series use all of its values.
            if (input.Count < period) period = input.Count;

            List<double> data = new List<double>();
            for (int i = 1; i <= period; i++) { data.Add(i); }

            List<double> x = data.ToList();
            List<double> y = new List<double>();
            List<double> xy = new List<double>();
            List<double> x2 = new List<double>();
            List<double> y2 = new List<double>();

            x2 = x;
            // Takes only the final period values, so y2 lines up index by index with x positions 1
            // to period.
            for (int i = input.Count - period; i < input.Count; i++)
            {
                y2.Add(input[i]);
            }
            double xavg = x2.Take(period).Average();
            double yavg = y2.Take(period).Average();
            for (int i = 0; i < x2.Count; i++)
            {
                x2[i] = x2[i] - xavg;
                y2[i] = y2[i] - yavg;
                y.Add(x2[i] * x2[i]);
                xy.Add(y2[i] * x2[i]);
            }

            // temp1 is the sum of squared x deviations and temp3 the sum of cross products; y =
            // 2,4,6 gives temp1 2, temp3 4, slope 2.
            double temp1 = y.Sum();
            double temp3 = xy.Sum();

            SlopeResult result = new SlopeResult();
            // With one point, every x deviation is 0, so the slope is reported as 0.
            if (temp1 == 0d)
            {
                result.SetSlope(0d);
            }
            else
            {
                result.SetSlope(temp3 / temp1);
            }
            return result;
        }

        public class SlopeResult
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            double slope;

            [System.Runtime.CompilerServices.SpecialName]
            public double Slope()
            {
                return slope;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public void SetSlope(double value)
            {
                slope = value;
            }
        }
    }
}
