using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Models;
using FENDEVEX.Formula.Runtime;

namespace Formula.Tests
{
    /// <summary>One-minute bars made by the tests, and running a formula on them.</summary>
    internal static class Bars
    {
        /// <summary>Bars with the given closes; open is the previous close, high/low one above/below.</summary>
        public static DataStorage Storage(params double?[] closes)
        {
            var storage = new DataStorage();
            storage.Load(closes.Select((c, i) => Bar(i, c, i == 0 ? c : closes[i - 1])).ToList());
            return storage;
        }

        public static DataFieldValueList Bar(int i, double? close, double? open)
        {
            var bar = new DataFieldValueList { Key = $"2024010{2 + i / 100}{9 + i % 100 / 60:00}{i % 60:00}00" };
            bar.Add(new DataFieldValue("Close", close));
            bar.Add(new DataFieldValue("Open", open));
            bar.Add(new DataFieldValue("High", close == null ? null : (object)(Math.Max(close.Value, open ?? 0) + 1)));
            bar.Add(new DataFieldValue("Low", close == null ? null : (object)(Math.Min(close.Value, open ?? 0) - 1)));
            return bar;
        }

        /// <summary>Compiles the code as a model (through the model manager) and starts it on the bars.</summary>
        public static FormulaRunnableBase Run(string code, IBarDataStorage storage)
        {
            var model = new FormulaModel { Name = "T", Id = Guid.NewGuid(), Code = code, ParamModelSet = new ParamModelSet() };
            var runnable = new FormulaRunnableBase(FormulaModelManager.Instance.Compiler(model), storage);
            runnable.Start();
            return runnable;
        }

        /// <summary>Output line values, rounded to 6 places.</summary>
        public static double?[] Line(IBarDataStorage storage, string name)
        {
            Assert(storage.TryGetBarDataField<double?>(name, out var field), "no line " + name);
            return Enumerable.Range(0, field.Count).Select(i => field.Bars[i].Value is double v ? Math.Round(v, 6) : (double?)null).ToArray();
        }

        /// <summary>Runs the lines on the closes and returns each line's values.</summary>
        public static IDictionary<string, double?[]> Lines(string code, params double?[] closes)
        {
            var storage = Storage(closes);
            Run(code, storage);
            return code.Split(';').Where(l => l.Contains(":") && !l.Contains(":=")).Select(l => l.Split(':')[0].Trim())
                .ToDictionary(n => n, n => Line(storage, n));
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition) throw new InvalidOperationException(message);
        }
    }
}
