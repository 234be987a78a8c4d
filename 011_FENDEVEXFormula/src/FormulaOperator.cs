/*
 * Supplies arithmetic, comparison and logic operations on nullable doubles, where a null operand
 * always makes the result null. Comparisons and truth tests all rest on one non-negative
 * Tolerance. Equality holds within that band, strict orderings need a gap larger than it, and
 * IsZero treats anything inside it as zero. Comparison and logic results come back as 1 or 0
 * rather than bool, so they can feed straight into further arithmetic.
 */
using System.Diagnostics;
using System;
using FENDEVEX.Formula.Functions;

namespace FENDEVEX.Formula
{
    public class FormulaOperator
    {
        public const double DefaultTolerance = 0.000001;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _tolerance;

        public double Tolerance
        {
            get { return this._tolerance; }
            // Negative values are clamped to 0 so the bands used in the comparisons never shrink:
            // setting -0.5 stores 0.
            set { this._tolerance = value < 0 ? 0 : value; }
        }

        public FormulaOperator(double tolerance)
        {
            this.Tolerance = tolerance;
        }

        /// <summary>
        /// Leaves _tolerance at its default of 0, so comparisons and IsZero become exact.
        /// </summary>
        public FormulaOperator()
        {

        }

        /// <summary>
        /// The function set registered last with the formula (see FormulaBase.ReplaceFunctions).
        /// </summary>
        public IFunctions Post { get; set; }

        public double? Plus(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            return data1.Value + data2.Value;
        }

        public double? Minus(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            return data1.Value - data2.Value;
        }

        public double? Times(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            return data1.Value * data2.Value;
        }

        public double? Div(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            // A divisor within Tolerance of zero gives null instead of a huge or infinite
            // quotient: with Tolerance 1e-6, Div(1, 5e-7) is null.
            if (this.IsZero(data2.Value))
                return null;

            return data1.Value / data2.Value;
        }

        public double? GreaterThan(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            // The left value must exceed the right by more than Tolerance. With Tolerance 0.001,
            // GreaterThan(1.0005, 1) is 0, while GreaterEqual(0.9995, 1) is 1.
            return data1.Value > (data2.Value + this.Tolerance) ? 1D : 0D;
        }

        public double? GreaterEqual(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            return data1.Value >= (data2.Value - this.Tolerance) ? 1D : 0D;
        }

        public double? LessThan(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            return data1.Value < (data2.Value - this.Tolerance) ? 1D : 0D;
        }

        public double? LessEqual(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            return data1.Value <= (data2.Value + this.Tolerance) ? 1D : 0D;
        }

        public double? Equal(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            // Equal is inclusive at both ends of the band, and NotEqual below is its exact
            // complement for non-null input.
            return data1.Value >= (data2.Value - this.Tolerance) &&
                data1.Value <= (data2.Value + this.Tolerance) ? 1D : 0D;
        }

        public double? NotEqual(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            return data1.Value < (data2.Value - this.Tolerance) ||
                   data1.Value > (data2.Value + this.Tolerance) ? 1D : 0D;
        }

        public double? LogicalAnd(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            // Only values strictly within Tolerance of 1 count as true here, unlike IsTrue, which
            // accepts any non-zero value: LogicalAnd(2, 1) is 0 although IsTrue(2) is true.
            return ((Math.Abs(data1.Value - 1) < this.Tolerance) && (Math.Abs(data2.Value - 1) < this.Tolerance)) ? 1D : 0D;
        }

        public double? LogicalOr(double? data1, double? data2)
        {
            if (data1 == null || data2 == null)
                return null;

            return ((Math.Abs(data1.Value - 1) < this.Tolerance) || (Math.Abs(data2.Value - 1) < this.Tolerance)) ? 1D : 0D;
        }

        public double? Not(double? data)
        {
            if (data == null)
                return null;

            // Values near 1 map to 0, and every other value, such as 0 or 2, maps to 1.
            if (Math.Abs(data.Value - 1) < this.Tolerance)
                return 0D;
            else
                return 1D;
        }


        public bool IsZero(double value)
        {
            return Math.Abs(value) <= this.Tolerance;
        }

        public bool IsZero(double? value)
        {
            // A null is neither zero nor true, so IsZero(null) and IsTrue(null) are false and
            // IsFalse(null) is true.
            return value != null && this.IsZero(value.Value);
        }

        public bool IsTrue(double? value)
        {
            return value != null && !this.IsZero(value.Value);
        }

        public bool IsFalse(double? value)
        {
            return !this.IsTrue(value);
        }

        public bool IsTrue(double value)
        {
            return !this.IsZero(value);
        }

        public bool IsFalse(double value)
        {
            return this.IsZero(value);
        }

        public int? ToInt(double? value)
        {
            if (value == null)
                return null;

            // The cast truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
            return (int)value.Value;
        }

        public int ToInt(double value)
        {
            return (int)value;
        }
    }
}
