/*
 * Carries a formula compile error message together with the column and line of its position.
 */
using System;

namespace FENDEVEX.Formula.CodeDom.Compiler
{
    public class FormulaCodeException : Exception
    {
        public FormulaCodeException(string message, int col, int line) : base(message)
        {
            Col = col;
            Line = line;
        }

        public int Col { get; set; }

        public int Line { get; set; }
    }
}
