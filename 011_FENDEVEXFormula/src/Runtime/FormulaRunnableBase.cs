using System;
using System.Linq;
using FENDEVEX.Formula.CodeDom;
using FENDEVEX.Formula.DataStorage;

namespace FENDEVEX.Formula.Runtime
{
    /// <summary>
    /// FormulaRunnableBase
    /// </summary>
    /// <seealso cref="FENDEVEX.Formula.Runtime.IFormulaRunnable" />
    /// <seealso cref="System.IDisposable" />
    public class FormulaRunnableBase : IFormulaRunnable, IDisposable
    {
        #region Fields...

        /// <summary>
        /// Set while a run is in progress; with _initialized it records this runner's state between
        /// Start, Stop and Dispose.
        /// </summary>
        private bool _running;
        /// <summary>
        /// Records whether one-time setup has already been done, so repeated Start calls need not
        /// redo it.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Private and readonly, so no outside code can take this lock and the reference can never
        /// be swapped out from under a waiting thread.
        /// </summary>
        private readonly object _locker = new object();

        #endregion Fields...

        #region Properties...

        /// <summary>
        /// Gets the formula.
        /// </summary>
        /// <value>
        /// The formula.
        /// </value>
        public IFormula Formula { get; }

        /// <summary>
        /// Gets the data storage.
        /// </summary>
        /// <value>
        /// The data storage.
        /// </value>
        public IBarDataStorage DataStorage { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is disposed; otherwise, <c>false</c>.
        /// </value>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Gets or sets the minimum index of the recalculate on tick item.
        /// </summary>
        /// <value>
        /// The minimum index of the recalculate on tick item.
        /// </value>
        public string MinRecalculateOnTickItemKey { get; set; }

        /// <summary>
        /// 当增加历史数据项目时，用来重新计算的明珠，
        /// 因为运行的时候会自动更改名称，所以这个属性是为了记录改变前的名称
        /// </summary>
        /// <value>
        /// The recalculate item key.
        /// </value>
        public string MaxRecalculateOnAppendHistoryItemKey { get; set; }

        #endregion Properties...

        #region Constructor...

        /// <summary>
        /// 初始化 <see cref="FormulaRunnableBase"/> 类的新实例。
        /// </summary>
        /// <param name="formula">formula</param>
        /// <param name="dataStorage">dataStorage</param>
        public FormulaRunnableBase(IFormula formula, IBarDataStorage dataStorage)
        {
            Formula = formula ?? throw new ArgumentNullException(nameof(formula));
            DataStorage = dataStorage ?? throw new ArgumentNullException(nameof(dataStorage));
        }

        #endregion Constructor...

        #region Methods...

        private void SetFormulaTolerance()
        {
            // Comparisons and logic need a tolerance above 0 (see FormulaOperator.LogicalAnd).
            if (Formula.FormulaOperator == null || Formula.FormulaOperator.Tolerance <= 0)
                Formula.FormulaOperator = new FormulaOperator(FormulaOperator.DefaultTolerance);
        }

        private void EnsureInitialize()
        {
            if (_initialized)
                return;
            SetFormulaTolerance();
            Formula.Initialize(this);
            RegisterBarDataFields();
            _initialized = true;
        }

        /// <summary>
        /// The two recalculate keys are public and settable, so clearing them here affects anything
        /// else that reads or writes them.
        /// </summary>
        private void ClearRecalculateItemKey()
        {
            MinRecalculateOnTickItemKey = null;
            MaxRecalculateOnAppendHistoryItemKey = null;
        }

        /// <summary>
        /// Takes the run context, the object that holds the tick minimum and append-history maximum
        /// indexes.
        /// </summary>
        private void SetRecalculateItemKeyAfterRun(FormulaRunContext runContext)
        {
            // Keys, not indexes, because adding history moves the indexes.
            if (runContext.MinRecalculateOnTickIndex >= 0 && runContext.MinRecalculateOnTickIndex < DataStorage.Count)
                MinRecalculateOnTickItemKey = DataStorage.Key.Bars[runContext.MinRecalculateOnTickIndex].Value;
            if (runContext.MaxRecalculateOnAppendHistoryIndex >= 0 && runContext.MaxRecalculateOnAppendHistoryIndex < DataStorage.Count)
                MaxRecalculateOnAppendHistoryItemKey = DataStorage.Key.Bars[runContext.MaxRecalculateOnAppendHistoryIndex].Value;
        }

        /// <summary>
        /// Paired with UnRegisterBarDataFields; each registration needs a matching removal when the
        /// runner stops or is disposed.
        /// </summary>
        private void RegisterBarDataFields()
        {
            DataStorage.RegisterBarDataField(Formula.GetAllBarDataFields());
        }

        private void UnRegisterBarDataFields()
        {
            DataStorage.UnRegisterBarDataField(Formula.GetAllBarDataFields().Where(f => !f.IsBaseData).Select(f => f.Name).ToList());
        }

        /// <summary>
        /// 开始接受事件
        /// _DataStorage.OnClearItems事件处理器
        /// _DataStorage.OnTick事件处理器
        /// _DataStorage.OnAppendHistory事件处理器
        /// _DataStorage.OnLoad事件处理器
        /// </summary>
        public virtual void Start()
        {
            EnsureNotDisposed();
            lock (_locker)
            {
                if (_running)
                    return;
                EnsureInitialize();
                DataStorage.OnLoad += DataStorage_OnLoad;
                DataStorage.OnAppendHistory += DataStorage_OnAppendHistory;
                DataStorage.OnTick += DataStorage_OnTick;
                DataStorage.OnClearItems += DataStorage_OnClearItems;
                _running = true;
            }
            if (DataStorage.Count > 0)
                Run(RunDataEventType.Load, 0, DataStorage.LastIndex);
        }

        /// <summary>
        /// 解绑公式的数据存储的事件处理程序
        /// </summary>
        public virtual void Stop()
        {
            lock (_locker)
            {
                if (!_running)
                    return;
                DataStorage.OnLoad -= DataStorage_OnLoad;
                DataStorage.OnAppendHistory -= DataStorage_OnAppendHistory;
                DataStorage.OnTick -= DataStorage_OnTick;
                DataStorage.OnClearItems -= DataStorage_OnClearItems;
                _running = false;
            }
        }

        /// <summary>
        /// Handles the OnClearItems event of the DataStorage control.
        /// 公式的数据存储的数据项被清除事件适配器
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void DataStorage_OnClearItems(object sender, EventArgs e)
        {
            ClearRecalculateItemKey();
        }

        /// <summary>
        /// Handles the OnTick event of the DataStorage control.
        /// 公式的数据存储生成新的Tick数据事件适配器
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="IndexRangeEventArgs"/> instance containing the event data.</param>
        protected void DataStorage_OnTick(object sender, IndexRangeEventArgs e)
        {
            // Bars from the lowest one a function asked to recalculate on tick are run again.
            var from = e.From;
            if (MinRecalculateOnTickItemKey != null)
            {
                var index = DataStorage.FindKeyIndex(MinRecalculateOnTickItemKey, true);
                if (index >= 0) from = Math.Min(from, index);
            }
            Run(RunDataEventType.Tick, from, DataStorage.LastIndex);
        }

        /// <summary>
        /// Handles the OnAppendHistory event of the DataStorage control.
        /// 公式的数据存储加载到新的历史数据
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="IndexRangeEventArgs"/> instance containing the event data.</param>
        protected void DataStorage_OnAppendHistory(object sender, IndexRangeEventArgs e)
        {
            // Older bars shift every index, so the whole series runs again.
            Run(RunDataEventType.AppendHistory, 0, DataStorage.LastIndex);
        }

        //PRQA S 2240 1
        /// <summary>
        /// Handles the OnLoad event of the DataStorage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="IndexRangeEventArgs"/> instance containing the event data.</param>
        protected void DataStorage_OnLoad(object sender, IndexRangeEventArgs e)
        {
            Run(RunDataEventType.Load, e.From, e.To);
        }

        /// <summary>
        /// Ensures the disposed.
        /// </summary>
        protected void EnsureNotDisposed()
        {
            if (IsDisposed)
                throw new ObjectDisposedException(nameof(FormulaRunnableBase));
        }

        /// <summary>
        /// As a field-like event this is null until someone subscribes, so raising it needs a null
        /// check. Handlers stay referenced by this runner until they unsubscribe.
        /// </summary>
        /// <summary>
        /// Run in progress (or the last one).
        /// </summary>
        public FormulaRunContext RunContext { get; private set; }

        /// <summary>
        /// Runs the formula over bars from..to of the storage.
        /// </summary>
        public void Run(RunDataEventType eventType, int from, int to)
        {
            lock (_locker)
            {
                EnsureInitialize();
                if (to < from)
                    return;
                RunContext = new FormulaRunContext(this, eventType, from, to);
                Formula.Run(RunContext);
                SetRecalculateItemKeyAfterRun(RunContext);
            }
        }

        public event EventHandler OnRemoving;

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            if (IsDisposed)
                return;
            OnRemoving?.Invoke(this, EventArgs.Empty);
            Stop();
            if (_initialized)
                UnRegisterBarDataFields();
            IsDisposed = true;
        }

        #endregion Methods...
    }
}
