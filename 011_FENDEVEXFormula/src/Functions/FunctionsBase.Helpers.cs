using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Attributes;

namespace FENDEVEX.Formula.Functions
{
    public abstract partial class FunctionsBase
    {
        /// <summary>
        /// New private fields for one call site: one per [AttachedBarDataField] name declared by the
        /// function interfaces this class implements.
        /// </summary>
        public virtual IEnumerable<IBarDataField> GetAttachedBarDataFields =>
            GetType().GetInterfaces().SelectMany(i => i.GetMethods())
                .SelectMany(m => m.GetCustomAttributes<AttachedBarDataFieldAttribute>())
                .Select(a => a.ShortName).Distinct()
                .Select(n => new BarDataField<double?>(n, true, false) { DataType = typeof(double?) })
                .ToList();

        /// <summary>Value of x at absolute bar i, or null outside the field.</summary>
        protected static double? At(BarDataField<double?> x, int i) =>
            x != null && i >= 0 && i < x.Bars.Count ? x.Bars[i].Value : null;

        /// <summary>Period as a whole number; null or below 1 gives null.</summary>
        protected static int? Period(double? n) => n == null || n.Value < 1 ? (int?)null : (int)n.Value;

        protected static bool True(double? v) => v != null && v.Value != 0;

        protected static double Bool(bool b) => b ? 1D : 0D;

        /// <summary>
        /// The last n values of x up to bar index (oldest first); null when there are fewer than n
        /// bars or n is not a period.
        /// </summary>
        protected static List<double?> Window(BarDataField<double?> x, int index, double? n)
        {
            var p = Period(n);
            if (p == null || index < 0 || index - p.Value + 1 < 0)
                return null;
            var list = new List<double?>(p.Value);
            for (var i = index - p.Value + 1; i <= index; i++)
                list.Add(At(x, i));
            return list;
        }

        /// <summary>The window of x with no blanks, else null.</summary>
        protected static double[] Values(BarDataField<double?> x, int index, double? n)
        {
            var w = Window(x, index, n);
            return w == null || w.Any(v => v == null) ? null : w.Select(v => v.Value).ToArray();
        }

        /// <summary>Nulls when any argument is null, else f of the values.</summary>
        protected static double? Map(double? a, Func<double, double> f)
        {
            if (a == null) return null;
            var r = f(a.Value);
            return double.IsNaN(r) || double.IsInfinity(r) ? (double?)null : r;
        }

        protected static double? Map(double? a, double? b, Func<double, double, double> f) =>
            a == null || b == null ? null : Map(a, x => f(x, b.Value));

        /// <summary>A private field of the call site, by short name.</summary>
        protected static BarDataField<double?> Attached(IFunctionContext context, string shortName) =>
            context.AttachedBarDataFields.FirstOrDefault(b => b.ShortName == shortName) as BarDataField<double?>;

        /// <summary>Bars back to the last bar (up to index) where cond holds, or null.</summary>
        protected static double? BarsBackTo(BarDataField<double?> cond, int index, int from = 0)
        {
            for (var i = index - from; i >= 0; i--)
                if (True(At(cond, i)))
                    return index - i;
            return null;
        }

        /// <summary>
        /// Y = f(previous Y), stored in the attached field; the first value (or the first after a
        /// blank input) is the input itself.
        /// </summary>
        protected static double? Recursive(IFunctionContext context, string fieldName, double? input, Func<double, double> f)
        {
            var field = Attached(context, fieldName);
            var index = context.Index;
            var prev = At(field, index - 1);
            double? value = input == null ? null : prev == null ? input : f(prev.Value);
            if (field != null && index >= 0 && index < field.Bars.Count) field.Bars[index].Value = value;
            return value;
        }
    }
}
