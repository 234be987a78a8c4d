/*
 * Serializable data holding an optional expiry date, a trade-login flag, a trade account and a
 * token list, with no logic.
 */
using FENDEVEX.Formula.CodeDom.Compiler;
using System;
using System.Collections.Generic;
namespace FENDEVEX.Formula.Security
{
    [Serializable]
    public class FormulaExecutableInfo
    {
        public DateTime? ExpireDate { get; set; }

        public bool TradeLogin { get; set; }

        public string TradeAccount { get; set; }

        public IList<TokenDto> Tokens { get; set; }
    }
}
