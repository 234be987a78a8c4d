/*
 * Gives a formula function what it works with: a settable Index, its source location, the owning
 * formula, the bar data storage, a paint style, the bar data fields attached to it, and a settable
 * run context.
 */
using FENDEVEX.Formula.CodeDom;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Runtime;
using System.Collections;
using System.Collections.Generic;

namespace FENDEVEX.Formula.Functions
{
    public interface IFunctionContext
    {
        int Index { get; set; }
        TextLocation Location { get; }
        IFormula Formula { get; }
        IBarDataStorage DataStorage { get; }
        PaintStyle PaintStyle { get; }
        IList<IBarDataField> AttachedBarDataFields { get; }
        FormulaRunContext RunContext { get; set; }
    }
}
