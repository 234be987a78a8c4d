/*
 * Flags a model that both calls a function that reads later bars and issues a trade instruction.
 * Validate resets the run's flags, lets the base walk set them through the visit overrides, and
 * then adds one error to the returned result.
 */
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	public class FutureFunctionExpressionValidator : ExpressionValidator
	{
		/// <summary>
		/// Per-run flags set while visiting; Validate clears them first because the instance is
		/// shared across runs.
		/// </summary>
		private bool _hasRefAfter;
		private bool _hasGlobalVariable;
		private bool _hasTradeAction;
		private bool _hasIfElse;
		private bool _hasRecalculateBefore;
		private string _recalculateBeforeMethodName;

		private TextLocation FirstLocation { get; set; }
		public override FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks)
		{
		    _hasRefAfter = _hasGlobalVariable = _hasTradeAction = _hasIfElse = _hasRecalculateBefore = false;
		    _recalculateBeforeMethodName = null;
		    // The error goes into the returned result, because base.Validate has already copied
		    // Messages out.
		    var result = base.Validate(unitBlocks);
		    // Functions that read later bars may not stand in a model with trade instructions.
		    if (_hasRefAfter && _hasTradeAction)
		        result.Messages.AddError($"未来函数 {_recalculateBeforeMethodName} 不能与交易指令用在同一个模型里", FirstLocation);
		    return result;
		}
		protected internal override FormulaExpression VisitVariableDeclare(FormulaVariableDeclareExpression node)
		{
		    if (node.VariableType == VariableType.Global)
		        _hasGlobalVariable = true;
		    return base.VisitVariableDeclare(node);
		}
		protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
		{
		    if (node.Method != null)
		    {
		        // Only the first RefAfter call is kept, so when there are several such calls the
		        // error names and points at the earliest one visited.
		        if (node.Method.RefAfter && !_hasRefAfter)
		        {
		            _hasRefAfter = true;
		            _recalculateBeforeMethodName = node.ShortName;
		            FirstLocation = node.Location;
		        }
		        _hasRecalculateBefore |= node.Method.RecalculateBefore != null;
		        _hasTradeAction |= node.Method.ActionType == FENDEVEX.Formula.Functions.ActionType.Trade;
		    }
		    return base.VisitMethodCall(node);
		}
		protected internal override FormulaExpression VisitIfElse(FormulaIfElseExpression node)
		{
		    _hasIfElse = true;
		    return base.VisitIfElse(node);
		}
	}
}
