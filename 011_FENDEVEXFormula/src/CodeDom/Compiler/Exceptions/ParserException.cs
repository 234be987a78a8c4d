namespace FENDEVEX.Formula.CodeDom.Compiler.Exceptions
{
    /// <summary>Grammar error raised by the lexer or parser at a line and column.</summary>
    public class ParserException : FormulaCodeException
    {
        public ParserException(string message, TextLocation location) : base(message, location.Column, location.Line)
        {
        }

        public TextLocation Location => new TextLocation(Line, Col);
    }
}
