using System;
using FENDEVEX.Formula.Models;

namespace FENDEVEX.Formula.Runtime
{
    /// <summary>
    /// #CALL[CONTRACT,MODEL] AS NAME in a formula: the model of the library, compiled by this engine, runs on the bars
    /// of the contract that the host gives (<see cref="FormulaRunContext.ContractBarDataStorage"/>), and NAME.OUTPUT
    /// reads its output line at the bar with the same time key. Without such bars the values are blank.
    /// </summary>
    public class FormulaCall
    {
        private readonly IFormulaRunnable _called;

        public FormulaCall(IFormulaRunnable caller, string contract, string modelName)
        {
            var storage = FormulaRunContext.ContractBarDataStorage?.Invoke(contract, caller.DataStorage);
            if (storage == null || !FormulaModelManager.Instance.TryGet(modelName, out var model))
                return;
            _called = new FormulaRunnableBase(FormulaModelManager.Instance.Compiler(model), storage);
            caller.OnRemoving += (s, e) => _called.Dispose();
            _called.Start();
        }

        /// <summary>The called model's output at the time of the caller's bar <paramref name="index"/>.</summary>
        public double? Get(string output, FormulaRunContext runContext, int index)
        {
            var storage = _called?.DataStorage;
            if (storage == null || !storage.TryGetBarDataField<double?>(output, out var field))
                return null;
            var key = runContext.BarDataStorage.Key.Bars[index].Value;
            // Both bar lists are ordered by their time keys.
            int low = 0, high = Math.Min(storage.Count, field.Count) - 1;
            while (low <= high)
            {
                var middle = (low + high) / 2;
                var compare = string.CompareOrdinal(storage.Key.Bars[middle].Value, key);
                if (compare == 0)
                    return field.Bars[middle].Value;
                if (compare < 0) low = middle + 1; else high = middle - 1;
            }
            return null;
        }
    }
}
