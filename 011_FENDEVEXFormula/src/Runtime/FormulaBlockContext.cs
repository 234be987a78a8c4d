using System;
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions;

namespace FENDEVEX.Formula.Runtime
{
    /// <summary>
    /// FormulaBlockContext
    /// </summary>
    public class FormulaBlockContext
    {
        #region Fields...

        /// <summary>
        /// Keyed by source location, so each location in the formula text holds at most one
        /// function context; a second context for the same location must replace the first or be
        /// rejected.
        /// </summary>
        private readonly IDictionary<TextLocation, IFunctionContext> _functionContextDictionary = new Dictionary<TextLocation, IFunctionContext>();
        /// <summary>
        /// Bar-data fields attached to this block, kept in the order they were added.
        /// </summary>
        private readonly List<IBarDataField> _attachedBarDataFields = new List<IBarDataField>();

        private Guid _lastRunId;

        #endregion Fields...

        #region Methods...

        /// <summary>
        /// 追加到当前公式执行上下文
        /// </summary>
        /// <param name="functionContext">The function context.</param>
        public void AddFunctionContext(IFunctionContext functionContext)
        {
            _functionContextDictionary[functionContext.Location] = functionContext;
            _attachedBarDataFields.AddRange(functionContext.AttachedBarDataFields);
        }

        /// <summary>
        /// Loops the specified run context.
        /// </summary>
        /// <param name="runContext">The run context.</param>
        /// <param name="action">The action.</param>
        public void Loop(FormulaRunContext runContext, Action<int> action)
        {
            var storage = runContext.BarDataStorage;
            var count = storage.Count;
            // A full run starts the formula's own fields afresh (once: a column-wise run loops per line);
            // otherwise they grow with the bars.
            var full = runContext.From <= 0 && runContext.EventType != RunDataEventType.Tick && _lastRunId != runContext.Id;
            _lastRunId = runContext.Id;
            foreach (var field in _attachedBarDataFields)
            {
                if (full || field.Count > count)
                    field.Clear();
                if (field.Count < count)
                    field.AddRangeDefault(count - field.Count);
            }
            var to = Math.Min(runContext.To, count - 1);
            for (var i = Math.Max(0, runContext.From); i <= to; i++)
            {
                storage.SetPosition(i);
                foreach (var functionContext in _functionContextDictionary.Values)
                {
                    functionContext.Index = i;
                    functionContext.RunContext = runContext;
                }
                action(i);
            }
        }

        /// <summary>
        /// A field of the formula (a variable or an argument series), kept as long as the bars.
        /// </summary>
        public BarDataField<double?> Field(string name)
        {
            var field = new BarDataField<double?>(name, true, false) { DataType = typeof(double?) };
            _attachedBarDataFields.Add(field);
            return field;
        }

        /// <summary>Value of a field at bar <paramref name="index"/>.</summary>
        public static double? Get(BarDataField<double?> field, int index) =>
            index >= 0 && index < field.Count ? field.Bars[index].Value : null;

        #endregion Methods...
    }
}
