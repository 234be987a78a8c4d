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
        /// <summary>
        /// Nullable, so "no expiry date" stays distinct from any real date.
        /// </summary>
        public DateTime? ExpireDate { get; set; }
        public bool TradeLogin { get; set; }
        public string TradeAccount { get; set; }
    }

    public class PropertyLoopUpVisitor : FormulaExpressionVisitor
    {
        /// <summary>
        /// These fields mirror the properties of PropertyLoopUpResult one to one, so add any new
        /// property in both places.
        /// </summary>
        private bool _refAfter;
        private bool _refBefore;
        private bool _hasGlobalVariable;
        private DateTime? _expireDate;
        private string _tradeAccount;
        private bool _tradeLogin;

        public PropertyLoopUpResult LookUp(IList<IFormulaUnitBlock> unitBlocks)
        {
            return null;
        }

        protected internal override FormulaExpression VisitVariableDeclare(FormulaVariableDeclareExpression node)
        {
            return node;
        }

        protected internal override FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
        {
            return node;
        }
    }
}
