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
        private readonly IDictionary<TextLocation, IFunctionContext> _functionContextDictionary;
        /// <summary>
        /// Bar-data fields attached to this block, kept in the order they were added.
        /// </summary>
        private readonly List<IBarDataField> _attachedBarDataFields;

        #endregion Fields...

        #region Methods...

        /// <summary>
        /// 追加到当前公式执行上下文
        /// </summary>
        /// <param name="functionContext">The function context.</param>
        public void AddFunctionContext(IFunctionContext functionContext)
        {
        }

        /// <summary>
        /// Loops the specified run context.
        /// </summary>
        /// <param name="runContext">The run context.</param>
        /// <param name="action">The action.</param>
        public void Loop(FormulaRunContext runContext, Action<int> action)
        {
        }

        #endregion Methods...
    }
}
