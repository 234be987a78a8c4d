using System;
using System.Collections.Generic;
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
        /// Keyed by the source location of each IfAction call, so two calls on the same text
        /// location would share one entry.
        /// </summary>
        private readonly IDictionary<TextLocation, BarExecuteInfo> ifActionDictionary;

        /// <summary>
        /// 买点信号
        /// </summary>
        public double? BarStatus(FunctionContext<ILogicalFunctions> context)
        {
            // Returns null for every bar, not 0, so a formula testing this value gets a missing
            // result.
            return null;
        }

        /// <summary>
        /// 如果变量Value介于VMIN与VMAX之间，即(Value>=VMIN and Value<=VMAX)返回值为1，否则返回0。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double? Between(FunctionContext<ILogicalFunctions> context, BarDataField<double?> x, double? y, double? z)
        {
            // Returns null for every input, including when x lies within y and z.
            return default;
        }

        /// <summary>
        /// IF函数
        /// </summary>
        public double? If(FunctionContext<ILogicalFunctions> context, double? cond, double? a, double? b)
        {
            // Never evaluates cond, so a or b is never chosen and the result is null.
            return default;
        }

        /// <summary>
        /// If/Else语句
        /// </summary>
        public double? IfElse(FunctionContext<ILogicalFunctions> context, double? cond, double? a, double? b)
        {
            // Same behaviour as If: null whatever cond holds.
            return default;
        }

        /// <summary>
        /// 如果当前数据大于另一个数据且上一时刻小于（或等于）该数据，则返回１，否则返回０。
        /// </summary>
        public double? Cross(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b)
        {
            // Neither series is read, so a cross is never reported.
            return default;
        }

        /// <summary>
        /// 两条线在n个bar内是否穿越，
        /// 如果当前数据大于另一个数据且上一时刻小于（或等于）该数据，并且当前时刻的bar位置大于当前穿越线的最小间隔的bar位置，则返回１，否则返回０
        /// </summary>
        public double? Cross2(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b, double? n)
        {
            // Returns null even when n is null or zero.
            return default;
        }

        /// <summary>
        /// 向下穿越。如果当前数据小于另一个数据且上一时刻大于（或等于）该数据，则返回１，否则返回０。
        /// </summary>
        public double? CrossDown(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b)
        {
            return default;
        }

        /// <summary>
        /// 向上穿越。如果当前数据大于另一个数据且上一时刻小于（或等于）该数据，则返回１，否则返回０。
        /// </summary>
        public double? CrossUp(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b)
        {
            return default;
        }

        //向上穿越。如果当前数据大于另一个数据且上一时刻小于（或等于）该数据，则返回１，否则返回０。
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double? CrossUp(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b, int index)
        {
            return default;
        }



        /// <summary>
        /// 持续满足条件
        /// </summary>
        public double? Every(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, double? n)
        {
            // The condition series and window n are both ignored; the result is null.
            return default;
        }

        /// <summary>
        /// 存在
        /// </summary>
        public double? Exist(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, double? n)
        {
            return default;
        }

        /// <summary>
        /// 过滤
        /// </summary>
        public double? Filter(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, [NonVariable] double? n)
        {
            // n is marked NonVariable, so the formula must pass a constant; the value is still not
            // read.
            return default;

        }

        /// <summary>
        /// 最后一根K线
        /// </summary>
        public double? IsLastBar(FunctionContext<ILogicalFunctions> context)
        {
            // Returns null on every bar, including the last.
            return default;
        }

        /// <summary>
        /// 条件分支执行语句
        /// </summary>
        public void IfAction(FunctionContext<ILogicalFunctions> context, double? cond, Action action, bool filter = false)
        {
        }

        /// <summary>
        /// 是否为跌
        /// </summary>
        public double? IsDown(FunctionContext<ILogicalFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// 是否平盘
        /// </summary>
        public double? IsEqual(FunctionContext<ILogicalFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// 是否为主力合约
        /// </summary>
        public double? IsMainContract(FunctionContext<ILogicalFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// 判断n是否存在
        /// </summary>
        public double? IsNull(FunctionContext<ILogicalFunctions> context, double? n)
        {
            // Returns null even when n itself is null, so this cannot be used to test for a
            // missing value.
            return default;
        }

        /// <summary>
        /// 是否为涨
        /// </summary>
        public double? IsUp(FunctionContext<ILogicalFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// 位置判断 
        /// </summary>
        public double? Last(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, [NonVariable] double? n1, [NonVariable] double? n2)
        {
            // n1 and n2 must be constants per NonVariable; the result is null regardless.
            return default;
        }

        /// <summary>
        /// 更久的交叉往下
        /// </summary>
        public double? LongCross(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b, [NonVariable] double? n)
        {
            // n must be a constant; both series are ignored and the result is null.
            return default;
        }

        /// <summary>
        /// 逻辑非运算
        /// </summary>
        public double? Not(FunctionContext<ILogicalFunctions> context, double? x)
        {
            // Not(x) returns null for any x, so it does not map 0 to 1.
            return default;
        }

        /// <summary>
        /// 判断某值是否为空缺
        /// </summary>
        public double? Null(FunctionContext<ILogicalFunctions> context)
        {
            return default;
        }

        /// <summary>
        /// 条件为真时所对应的一组表达式的值
        /// </summary>
        public double? ValueWhen(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, BarDataField<double?> x)
        {
            // Returns null for every bar; neither cond nor x is read.
            return default;
        }
    }
}
