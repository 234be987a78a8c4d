using System;
using FENDEVEX.Formula.DataStorage;

namespace FENDEVEX.Formula.Runtime
{
    /// <summary>
    /// 运行上下文
    /// </summary>
    public class FormulaRunContext
    {
        #region Properties...

        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; }

        /// <summary>
        /// _MinRecalculateOnTickItemIndex
        /// </summary>
        public int MinRecalculateOnTickIndex { get; set; }

        /// <summary>
        /// _MaxRecalculateOnAppendHistoryItemIndex
        /// </summary>
        public int MaxRecalculateOnAppendHistoryIndex { get; set; }

        /// <summary>
        /// _NextCalculateItemIndexTo
        /// </summary>
        public int? NextCalculateTo { get; private set; }

        /// <summary>
        /// _NextCalculateItemIndexFrom
        /// </summary>
        public int? NextCalculateFrom { get; private set; }

        /// <summary>
        /// Gets or sets the index of the calculate from.
        /// </summary>
        /// <value>
        /// The index of the calculate from.
        /// </value>
        public int From { get; set; }

        /// <summary>
        /// Gets or sets the index of the calculate to.
        /// </summary>
        /// <value>
        /// The index of the calculate to.
        /// </value>
        public int To { get; set; }

        /// <summary>
        /// Gets or sets the runnable.
        /// </summary>
        /// <value>
        /// The runnable.
        /// </value>
        public IFormulaRunnable Runnable { get; set; }

        /// <summary>
        /// Gets the history item storage.
        /// </summary>
        /// <value>
        /// The history item storage.
        /// </value>
        public IBarDataStorage BarDataStorage { get; }

        /// <summary>
        /// Gets or sets the type of the event.
        /// </summary>
        /// <value>
        /// The type of the event.
        /// </value>
        public RunDataEventType EventType { get; set; }

        /// <summary>
        /// Filled by the host: the bars of the contract that a formula names in #CALL[CONTRACT,MODEL] (its code as
        /// written), in the period of the calling formula's bars (the second argument); null when it has none.
        /// </summary>
        public static Func<string, IBarDataStorage, IBarDataStorage> ContractBarDataStorage { get; set; }

        #endregion Properties...

        #region Constructors...

        /// <summary>
        /// 初始化 <see cref="FormulaRunContext"/> 类的新实例。
        /// </summary>
        /// <param name="formulaRunnable"></param>
        /// <param name="eventType"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        public FormulaRunContext(IFormulaRunnable formulaRunnable, RunDataEventType eventType, int from, int to)
        {
            Id = Guid.NewGuid();
            Runnable = formulaRunnable;
            BarDataStorage = formulaRunnable?.DataStorage;
            EventType = eventType;
            From = from;
            To = to;
            MinRecalculateOnTickIndex = int.MaxValue;
            MaxRecalculateOnAppendHistoryIndex = -1;
        }
        #endregion Constructors...

        #region Methods...
        
        /// <summary>
        /// 设置运行时上下文的下一个运行结束索引位置
        /// </summary>
        /// <param name="index">The index.</param>
        public void SetNextCalculateTo(int? index)
        {
            NextCalculateTo = index;
        }

        /// <summary>
        /// 设置运行时上下文的下一个运行开始索引位置
        /// </summary>
        /// <param name="index">The index.</param>
        public void SetNextCalculateFrom(int? index)
        {
            NextCalculateFrom = index;
        }

        /// <summary>
        /// 重置From和To属性
        /// </summary>
        public void ResetFromAndTo()
        {
            // The next run covers the range asked for during this one.
            From = NextCalculateFrom ?? From;
            To = NextCalculateTo ?? To;
            NextCalculateFrom = null;
            NextCalculateTo = null;
        }

        /// <summary>
        /// Tick数据项修改后重新计算时的最小位置
        /// </summary>
        /// <param name="index">The index.</param>
        public void SetMinRecalculateOnTickIndex(int index)
        {
            MinRecalculateOnTickIndex = Math.Min(MinRecalculateOnTickIndex, index);
        }

        /// <summary>
        /// 增加历史数据项修改后重新计算时的最大位置
        /// </summary>
        /// <param name="index">The index.</param>
        public void SetMaxRecalculateOnAppendHistoryIndex(int index)
        {
            MaxRecalculateOnAppendHistoryIndex = Math.Max(MaxRecalculateOnAppendHistoryIndex, index);
        }
        #endregion Methods...
    }
}
