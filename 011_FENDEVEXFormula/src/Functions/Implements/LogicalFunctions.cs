/*
 * Evaluates the logical functions of the formula language for one bar at a time, the bar at
 * context.Index. Series are read through At, and each test is turned into a number through Bool. A
 * blank (null) input usually gives a blank result, so a missing value does not count as false.
 * Every crossing function goes through the private CrossUp overload that takes an index and looks
 * back one bar. Filter and IfAction keep state across bars: Filter marks the bars that passed in
 * an attached field, and IfAction records in ifActionDictionary the last bar on which each formula
 * location ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.Functions.Attributes;
using FENDEVEX.Formula.Functions.Interfaces;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.CodeDom;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Formula.Functions.Implements
{
    /// <summary>
    /// 逻辑函数
    /// </summary>
    public class LogicalFunctions : FunctionsBase, ILogicalFunctions
    {
        /// <summary>
        /// Maps a formula location to the bar where its IfAction last ran. The field belongs to
        /// this instance, so the filter check carries over from one bar and call to the next.
        /// </summary>
        private readonly IDictionary<TextLocation, BarExecuteInfo> ifActionDictionary = new Dictionary<TextLocation, BarExecuteInfo>();

        /// <summary>
        /// 买点信号
        /// </summary>
        public double? BarStatus(FunctionContext<ILogicalFunctions> context)
        {
            // 1 on the first bar, 2 on the last bar, 0 otherwise.
            return context.Index == 0 ? 1 : context.IsLastBar ? 2 : 0;
        }

        /// <summary>
        /// 如果变量Value介于VMIN与VMAX之间，即(Value>=VMIN and Value<=VMAX)返回值为1，否则返回0。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double? Between(FunctionContext<ILogicalFunctions> context, BarDataField<double?> x, double? y, double? z)
        {
            var v = At(x, context.Index);
            if (v == null || y == null || z == null)
                return null;
            // The bounds may come in either order. With y=10 and z=5 the range is 5 to 10, so v=7
            // gives true and v=11 gives false.
            return Bool(v >= Math.Min(y.Value, z.Value) && v <= Math.Max(y.Value, z.Value));
        }

        /// <summary>
        /// IF函数
        /// </summary>
        public double? If(FunctionContext<ILogicalFunctions> context, double? cond, double? a, double? b)
        {
            // A blank condition gives blank rather than b. Both a and b are already evaluated by
            // the time the choice is made.
            return cond == null ? null : True(cond) ? a : b;
        }

        /// <summary>
        /// If/Else语句
        /// </summary>
        public double? IfElse(FunctionContext<ILogicalFunctions> context, double? cond, double? a, double? b)
        {
            // Follows the same rule as If.
            return cond == null ? null : True(cond) ? a : b;
        }

        /// <summary>
        /// 如果当前数据大于另一个数据且上一时刻小于（或等于）该数据，则返回１，否则返回０。
        /// </summary>
        public double? Cross(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b)
        {
            return CrossUp(context, a, b, context.Index);
        }

        /// <summary>
        /// 两条线在n个bar内是否穿越，
        /// 如果当前数据大于另一个数据且上一时刻小于（或等于）该数据，并且当前时刻的bar位置大于当前穿越线的最小间隔的bar位置，则返回１，否则返回０
        /// </summary>
        public double? Cross2(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b, double? n)
        {
            var p = Period(n);
            if (p == null)
                return null;
            // A cross within the last n bars counts.
            for (var i = context.Index; i > context.Index - p.Value && i >= 1; i--)
                if (CrossUp(context, a, b, i) == 1)
                    return 1;
            // Reached when no bar in the window crossed. For example, Index=10 and n=3 checks bars
            // 10, 9 and 8. Bar 0 is never tested, because a cross needs a previous bar.
            return 0;
        }

        /// <summary>
        /// 向下穿越。如果当前数据小于另一个数据且上一时刻大于（或等于）该数据，则返回１，否则返回０。
        /// </summary>
        public double? CrossDown(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b)
        {
            // Swapping the arguments turns a fall of a below b into a rise of b above a.
            return CrossUp(context, b, a, context.Index);
        }

        /// <summary>
        /// 向上穿越。如果当前数据大于另一个数据且上一时刻小于（或等于）该数据，则返回１，否则返回０。
        /// </summary>
        public double? CrossUp(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b)
        {
            return CrossUp(context, a, b, context.Index);
        }

        //向上穿越。如果当前数据大于另一个数据且上一时刻小于（或等于）该数据，则返回１，否则返回０。
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double? CrossUp(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b, int index)
        {
            var a0 = At(a, index); var b0 = At(b, index);
            var a1 = At(a, index - 1); var b1 = At(b, index - 1);
            // The test needs both bars of both series. For example, a0=5, b0=4, a1=3 and b1=4
            // gives true, because a rose from at or below b to above it. On the first bar a
            // missing value gives 0 rather than blank, since no cross can have happened yet.
            if (a0 == null || b0 == null || a1 == null || b1 == null)
                return index < 1 ? 0 : (double?)null;
            return Bool(a0 > b0 && a1 <= b1);
        }



        /// <summary>
        /// 持续满足条件
        /// </summary>
        public double? Every(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, double? n)
        {
            // A null window gives blank. On an empty window All gives 1 here, while Any in Exist
            // gives 0.
            var w = Window(cond, context.Index, n);
            return w == null ? (double?)null : Bool(w.All(True));
        }

        /// <summary>
        /// 存在
        /// </summary>
        public double? Exist(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, double? n)
        {
            var w = Window(cond, context.Index, n);
            return w == null ? (double?)null : Bool(w.Any(True));
        }

        /// <summary>
        /// 过滤
        /// </summary>
        public double? Filter(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, [NonVariable] double? n)
        {
            // After a bar where cond holds, the next n bars give 0.
            var p = Period(n) ?? 0;
            // A bar where cond fails gives 0 and is never marked, so only bars that passed can
            // hold back later ones.
            if (!True(At(cond, context.Index)))
                return 0;
            // Marks from earlier passing bars are read from the field attached under "Filter".
            // When that field is absent, nothing is held back and each true bar gives 1.
            var filter = context.GetAttachedBarDataField<double?>("Filter");
            for (var i = context.Index - 1; i >= 0 && i >= context.Index - p; i--)
                if (filter != null && True(At(filter, i)))
                    return 0;
            // For example, with n=3 and a mark at bar 7, bars 8, 9 and 10 each find that mark and
            // give 0. Bar 11 checks bars 8 to 10, finds no mark and can pass. With n=0 nothing is
            // checked.
            if (filter != null)
                filter.Bars[context.Index].Value = 1;
            return 1;
        }

        /// <summary>
        /// 最后一根K线
        /// </summary>
        public double? IsLastBar(FunctionContext<ILogicalFunctions> context)
        {
            return Bool(context.IsLastBar);
        }

        /// <summary>
        /// 条件分支执行语句
        /// </summary>
        public void IfAction(FunctionContext<ILogicalFunctions> context, double? cond, Action action, bool filter = false)
        {
            // A blank or false condition skips the action and leaves the record unchanged.
            if (!True(cond))
                return;
            // With filter, an action runs once per bar at each place in the formula.
            if (filter && ifActionDictionary.TryGetValue(context.Location, out var info) && info.Index == context.Index)
                return;
            // The record is written even without filter, and before the action runs. A later
            // filtered call at the same location on the same bar is therefore skipped.
            ifActionDictionary[context.Location] = new BarExecuteInfo(context.Index, true);
            action();
        }

        /// <summary>
        /// 是否为跌
        /// </summary>
        public double? IsDown(FunctionContext<ILogicalFunctions> context)
        {
            var c = At(context.DataStorage.Close, context.Index); var o = At(context.DataStorage.Open, context.Index);
            // A blank on either price gives blank. IsEqual and IsUp follow the same rule with ==
            // and >.
            return c == null || o == null ? (double?)null : Bool(c < o);
        }

        /// <summary>
        /// 是否平盘
        /// </summary>
        public double? IsEqual(FunctionContext<ILogicalFunctions> context)
        {
            var c = At(context.DataStorage.Close, context.Index); var o = At(context.DataStorage.Open, context.Index);
            return c == null || o == null ? (double?)null : Bool(c == o);
        }

        /// <summary>
        /// 是否为主力合约
        /// </summary>
        public double? IsMainContract(FunctionContext<ILogicalFunctions> context)
        {
            return Bool(context.DataStorage.IsPrimary);
        }

        /// <summary>
        /// 判断n是否存在
        /// </summary>
        public double? IsNull(FunctionContext<ILogicalFunctions> context, double? n)
        {
            // Tests whether the argument itself is blank, unlike Null, which returns blank.
            return Bool(n == null);
        }

        /// <summary>
        /// 是否为涨
        /// </summary>
        public double? IsUp(FunctionContext<ILogicalFunctions> context)
        {
            var c = At(context.DataStorage.Close, context.Index); var o = At(context.DataStorage.Open, context.Index);
            return c == null || o == null ? (double?)null : Bool(c > o);
        }

        /// <summary>
        /// 位置判断 
        /// </summary>
        public double? Last(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, [NonVariable] double? n1, [NonVariable] double? n2)
        {
            // cond held on every bar from n1 bars ago to n2 bars ago.
            if (n1 == null || n2 == null || n1 < n2)
                return null;
            // For example, Index=10, n1=5 and n2=2 tests bars 5 to 8. A bar before the first one
            // makes the result 0, and n1 < n2 gives blank.
            for (var i = context.Index - (int)n1.Value; i <= context.Index - (int)n2.Value; i++)
                if (i < 0 || !True(At(cond, i)))
                    return 0;
            return 1;
        }

        /// <summary>
        /// 更久的交叉往下
        /// </summary>
        public double? LongCross(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b, [NonVariable] double? n)
        {
            var p = Period(n);
            // The check needs p bars before the current one, so Index=2 with n=3 gives blank.
            if (p == null || context.Index - p.Value < 0)
                return null;
            // With Index=10 and p=3, a must be strictly below b on bars 7, 8 and 9. A blank on
            // either side fails the comparison and gives 0.
            for (var i = context.Index - p.Value; i < context.Index; i++)
                if (!(At(a, i) < At(b, i)))
                    return 0;
            // A blank here makes > false, so the result is 0 rather than blank.
            return Bool(At(a, context.Index) > At(b, context.Index));
        }

        /// <summary>
        /// 逻辑非运算
        /// </summary>
        public double? Not(FunctionContext<ILogicalFunctions> context, double? x)
        {
            // 0 becomes 1, any other number becomes 0, and blank stays blank.
            return x == null ? (double?)null : Bool(x == 0);
        }

        /// <summary>
        /// 判断某值是否为空缺
        /// </summary>
        public double? Null(FunctionContext<ILogicalFunctions> context)
        {
            return null;
        }

        /// <summary>
        /// 条件为真时所对应的一组表达式的值
        /// </summary>
        public double? ValueWhen(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, BarDataField<double?> x)
        {
            // x on the last bar where cond held.
            var back = BarsBackTo(cond, context.Index);
            // back is counted back from the current bar, and null gives blank. For example,
            // Index=10 with back=2 reads x at bar 8.
            return back == null ? null : At(x, context.Index - (int)back.Value);
        }
    }
}
