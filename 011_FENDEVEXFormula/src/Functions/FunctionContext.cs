/*
 * Holds the per-call state for one formula function invocation: the function instance, its source
 * location, and the formula, bar data storage and run context taken from the runnable at
 * construction. It also keeps a list of extra bar data fields keyed by short name. Index starts at
 * -1 and is set from outside; IsLastBar, LastBarIndex and the parameterless recalculation requests
 * read it or the storage's LastIndex. The recalculation setters forward to the run context and do
 * nothing when it is null. Small helpers give the formula truth test (non-null and nonzero) and
 * truncation toward zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FENDEVEX.Formula.CodeDom;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Runtime;

namespace FENDEVEX.Formula.Functions
{
    /// <summary>
    /// <seealso cref="IFunctionContext"/>
    /// </summary>
    public class FunctionContext<TFunctions> : IFunctionContext where TFunctions : IFunctions
    {
        public string Id { get; set; }

        public int Index { get; set; }

        public TextLocation Location { get; }

        public IFormula Formula { get; }

        public IBarDataStorage DataStorage { get; }
        
        public FormulaRunContext RunContext { get; set; }

        /// <summary>
        /// 本次方法调用的绘制风格
        /// </summary>
        public PaintStyle PaintStyle { get; set; }

        /// <summary>
        /// 附加的数据字段列表
        /// </summary>
        public IList<IBarDataField> AttachedBarDataFields { get; }

        /// <summary>
        /// 方法实例
        /// </summary>
        public TFunctions Function => _function;
        
        /// <summary>
        /// <seealso cref="IFunctionContext"/>
        /// </summary>
        /// <param name="runnable"></param>
        /// <param name="location"></param>
        /// <param name="function"></param>
        public FunctionContext(IFormulaRunnable runnable, TextLocation location, TFunctions function)
        {
            // Index stays -1, before any bar, until the caller assigns a bar position; IsLastBar
            // is false for it unless the storage's LastIndex is also -1.
            Id = DebugIdGenerator.Generate(GetType());
            Index = -1;

            Location = location;
            Formula = runnable.Formula;
            DataStorage = runnable.DataStorage;
            var runContext = runnable.RunContext;
            // RunContext is only assigned when the runnable has one, so it otherwise keeps its
            // default null; the recalculation setters below tolerate that with the
            // null-conditional call.
            if (runContext != null)
            {
                RunContext = runContext;
            }

            _function = function;
            // The list must exist before the loop, and must be a List, because AttachBarDataField
            // casts it to List to use FindIndex; fields the function declares with the same short
            // name collapse into one slot, the later one winning.
            AttachedBarDataFields = new List<IBarDataField>();
            foreach (var barDataField in Function.GetAttachedBarDataFields)
            {
                AttachBarDataField(barDataField);
            }
        }

        /// <summary>
        /// 附加数据字段
        /// </summary>
        /// <param name="barDataField"></param>
        public void AttachBarDataField(IBarDataField barDataField)
        {
            // Matching is on ShortName through EqualsIgnoreCase, so attaching a field whose short
            // name is already present replaces it at its existing position instead of adding a
            // duplicate.
            var index = ((List<IBarDataField>)AttachedBarDataFields).FindIndex(b => b.ShortName.EqualsIgnoreCase(barDataField.ShortName));
            if (index < 0)
            {
                AttachedBarDataFields.Add(barDataField);
            }
            else
            {
                AttachedBarDataFields[index] = barDataField;
            }
        }

        /// <summary>
        /// 获取附加的数据字段
        /// </summary>
        /// <param name="shortName"></param>
        /// <returns></returns>
        public IBarDataField GetAttachedBarDataField(string shortName)
        {
            // Returns null when no attached field has that short name.
            var barDataField = AttachedBarDataFields.FirstOrDefault(b => b.ShortName.EqualsIgnoreCase(shortName));
            return barDataField;
        }

        /// <summary>
        /// 获取附加的数据字段
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="shortName"></param>
        /// <returns></returns>
        public BarDataField<T> GetAttachedBarDataField<T>(string shortName)
        {
            // The as cast yields null both when the name is missing and when the field found is
            // not a BarDataField of T, so callers cannot tell the two cases apart.
            var barDataField = AttachedBarDataFields
                .FirstOrDefault(b => b.ShortName.EqualsIgnoreCase(shortName)) as BarDataField<T>;
            return barDataField;
        }

        private readonly TFunctions _function;

        /// <summary>
        /// 当前是否为最后一个Bar
        /// </summary>
        public bool IsLastBar => Index == DataStorage.LastIndex;

        /// <summary>
        /// 最后一个Bar的位置索引
        /// </summary>
        public int LastBarIndex => DataStorage.LastIndex;

        /// <summary>
        /// 在新Tick到达时重新计算一次
        /// </summary>
        public void SetRecalculateOnTick()
        {
            // Passes the current Index, so calling this before Index is assigned passes -1; the
            // int overloads pass a caller-chosen bar instead.
            RunContext?.SetMinRecalculateOnTickIndex(Index);
        }

        public void SetRecalculateOnTick(int index)
        {
            RunContext?.SetMinRecalculateOnTickIndex(index);
        }

        /// <summary>
        /// 在新Tick到达增补新的历史数据后时重新计算一次
        /// </summary>
        public void SetRecalculateOnAppendHistory()
        {
            RunContext?.SetMaxRecalculateOnAppendHistoryIndex(Index);
        }

        public void SetRecalculateOnAppendHistory(int index)
        {
            RunContext?.SetMaxRecalculateOnAppendHistoryIndex(index);
        }
        
        /// <summary>
        /// 返回表达式条件是否满足（为真）
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsTrue(double? value)
        {
            // Formula truth: null and 0.0 are false, any other value, NaN included, is true;
            // IsFalse is its exact complement.
            return value != null && value != 0.0;
        }

        /// <summary>
        /// 返回表达式条件是否不满足（为假）
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsFalse(double? value)
        {
            return value == null || value == 0.0;
        }

        /// <summary>
        /// 返回表达式条件是否满足（为真）
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsTrue(double value)
        {
            return value != 0.0;
        }

        /// <summary>
        /// 返回表达式条件是否不满足（为假）
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsFalse(double value)
        {
            return value == 0.0;
        }

        /// <summary>
        /// 将双精度数转换为整数，该整数绝对值为数字绝对值的整数部分
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int? ToInt(double? value)
        {
            // Truncates toward zero: 2.7 gives 2 and -2.7 gives -2, since negatives take Ceiling
            // and positives Floor; null passes through as null.
            return value == null ? (int?)null : (int)(value < 0 ? Math.Ceiling((double)value) : Math.Floor((double)value));
        }
        
        /// <summary>
        /// 将双精度数转换为整数，该整数绝对值为数字绝对值的整数部分
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int ToInt(double value)
        {
            return (int)(value < 0 ? Math.Ceiling(value) : Math.Floor(value));
        }
    }
}
