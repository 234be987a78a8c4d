/*
 * Describes a disposable runner that holds a formula, its bar data store and the current run
 * context. It can be started and stopped, and it exposes an OnRemoving event.
 */
using FENDEVEX.Formula.DataStorage;
using System;

namespace FENDEVEX.Formula.Runtime
{
    public interface IFormulaRunnable : IDisposable
    {
        #region 属性

        /// <summary>
        /// 公式定义
        /// </summary>
        IFormula Formula { get; }

        IBarDataStorage DataStorage { get; }

        /// <summary>
        /// 当前运行上下文
        /// </summary>
        FormulaRunContext RunContext { get; }

        #endregion 属性

        #region 方法

        void Start();

        void Stop();

        #endregion 方法

        #region 事件

        event EventHandler OnRemoving;

        #endregion 事件
    }
}
