/*
 * Collects formula-wide properties by walking all unit blocks. It records whether any called
 * method has its RefAfter or RefBefore flag set and whether a global variable is declared. It also
 * records the expiry date and trade login settings given by specific function calls. LookUp resets
 * every field before the walk and copies them into a PropertyLoopUpResult after it.
 */
using System;
using System.Collections.Generic;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler
{
    public class PropertyLoopUpResult
    {
        public bool RefAfter { get; set; }
        public bool RefBefore { get; set; }
        public bool HasGlobalVariable { get; set; }
        public DateTime? ExpireDate { get; set; }
        public bool TradeLogin { get; set; }
        public string TradeAccount { get; set; }
    }

    public class PropertyLoopUpVisitor : FormulaExpressionVisitor
    {
        private bool _refAfter;
        private bool _refBefore;
        private bool _hasGlobalVariable;
        private DateTime? _expireDate;
        private string _tradeAccount;
        private bool _tradeLogin;

        public PropertyLoopUpResult LookUp(IList<IFormulaUnitBlock> unitBlocks)
        {
            _refAfter = _refBefore = _hasGlobalVariable = _tradeLogin = false;
            _expireDate = null;
            _tradeAccount = null;
            foreach (var unit in unitBlocks)
                Visit(unit);
            return new PropertyLoopUpResult
            {
                RefAfter = _refAfter,
                RefBefore = _refBefore,
                HasGlobalVariable = _hasGlobalVariable,
                ExpireDate = _expireDate,
                TradeLogin = _tradeLogin,
                TradeAccount = _tradeAccount
            };
        }

        protected internal override FormulaExpression VisitVariableDeclare(FormulaVariableDeclareExpression node)
        {
            if (node.VariableType == VariableType.Global)
                _hasGlobalVariable = true;
            return base.VisitVariableDeclare(node);
        }

        protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
        {
            var method = node.Method;
            if (method != null)
            {
                // The flags are OR-ed over every call, so one such call anywhere sets them for the
                // whole formula.
                _refAfter |= method.RefAfter;
                _refBefore |= method.RefBefore;
                // Only a string literal as the first argument gives text; any other argument, or
                // none, gives null.
                var text = node.Arguments.Count > 0 ? (node.Arguments[0] as FormulaStringExpression)?.Value : null;
                switch (method.Name)
                {
                    case "SetExpireDate":
                        // Needs exactly eight digits in year-month-day order; an unparsable or
                        // missing text leaves the earlier date, and a later valid call replaces
                        // it.
                        if (DateTime.TryParseExact(text, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date))
                            _expireDate = date;
                        break;
                    case "SetTradeLogin":
                        _tradeLogin = true;
                        break;
                    case "SetTradeAccount":
                        _tradeLogin = true;
                        // A later call overwrites the account, even with null when its argument is
                        // not a string literal.
                        _tradeAccount = text;
                        break;
                }
            }
            // Arguments are visited too, so calls nested inside arguments are counted.
            return base.VisitMethodCall(node);
        }
    }
}
