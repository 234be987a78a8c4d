using FENDEVEX.Formula.CodeDom.Compiler.Exceptions;

namespace FENDEVEX.Formula.CodeDom.Compiler.Lexers
{
    /// <summary>
    /// Token source for the parser. It tracks the current position and allows reading ahead without
    /// consuming tokens.
    /// </summary>
    public interface IFormulaLexer
    {
        int Line { get; }
        int Col { get; }
        Token Token { get; }
        Token LookAhead { get; }
        Token Head { get; }
        /// <summary>
        /// Starts a peek sequence; following Peek calls read ahead without moving Token.
        /// </summary>
        void StartPeek();
        Token Peek();

        /// <summary>
        /// Gets the next token from reader.
        /// </summary>
        /// <exception cref="ParserException"></exception>
        Token NextToken();
    }
}
