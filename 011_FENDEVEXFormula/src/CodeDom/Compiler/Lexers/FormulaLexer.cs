/*
 * Turns formula source text into a flat token list that always ends with an EOF token and hands it
 * out one token at a time. The text constructor scans the text, gives each token a 1-based Id and
 * links it to the next one. The token constructor rebuilds the list from an already linked chain.
 * Callers move through the list with NextToken. They can look further ahead with LookAhead, or
 * with StartPeek followed by Peek, and neither of those moves the current token. Every index is
 * clamped to the last slot, so reading past the end keeps returning EOF.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using FENDEVEX.Formula.CodeDom.Compiler.Exceptions;

namespace FENDEVEX.Formula.CodeDom.Compiler.Lexers
{
    /// <summary>
    /// Splits formula text into a linked list of <see cref="Token"/>s (codes from <see cref="Tokens"/>).
    /// Skips blanks and // or { } comments; lines and columns are 1-based.
    /// </summary>
    public class FormulaLexer : IFormulaLexer
    {
        /// <summary>
        /// Tokens in source order; both constructors leave an EOF token in the last slot, and the
        /// Math.Min clamps below depend on that.
        /// </summary>
        private readonly List<Token> _tokens = new List<Token>();
        /// <summary>
        /// Stays -1 until the first NextToken call; until then Token is null and Line and Col fall
        /// back to 1.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Index of the token last returned by Peek; it is independent of _index.
        /// </summary>
        private int _peek;

        public FormulaLexer(string text)
        {
            // Null text is scanned as empty text, which gives a list holding only the EOF token.
            Scan(text ?? "");
            // Links the tokens and numbers them from 1; for "A+1" the Ids run A "1", + "2", 1 "3",
            // EOF "4". The EOF token gets an Id but no Next.
            for (var i = 0; i < _tokens.Count - 1; i++)
            {
                _tokens[i].Id = (i + 1).ToString(CultureInfo.InvariantCulture);
                _tokens[i].Next = _tokens[i + 1];
            }
            _tokens[_tokens.Count - 1].Id = _tokens.Count.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Replays a stored token list (executable model files keep tokens, not source).</summary>
        public FormulaLexer(Token head)
        {
            // Follows the stored Next links and keeps the tokens' existing Ids and locations.
            for (var t = head; t != null; t = t.Next) _tokens.Add(t);
            // Adds an EOF token when the chain is empty (null head) or does not end in one, so the
            // list is never empty.
            if (_tokens.Count == 0 || _tokens[_tokens.Count - 1].Kind != Tokens.EOF)
                _tokens.Add(new Token(Tokens.EOF, 0, 0));
        }

        public int Line => Token?.Line ?? 1;
        public int Col => Token?.Col ?? 1;
        public Token Token => _index >= 0 ? _tokens[_index] : null;
        /// <summary>
        /// Token after the current one, clamped so that on EOF it returns EOF again.
        /// </summary>
        public Token LookAhead => _tokens[System.Math.Min(_index + 1, _tokens.Count - 1)];
        public Token Head => _tokens[0];

        /// <summary>
        /// Peeking starts from the current position; Peek increments before reading, so the first
        /// Peek after this returns the token two past the current one, the one after LookAhead.
        /// </summary>
        public void StartPeek() => _peek = _index + 1;

        public Token Peek() => _tokens[System.Math.Min(++_peek, _tokens.Count - 1)];

        public Token NextToken()
        {
            // Never moves past EOF, so repeated calls at the end keep returning the EOF token.
            if (_index < _tokens.Count - 1) _index++;
            return _tokens[_index];
        }

        private void Scan(string s)
        {
            // Columns are measured from lineStart, the index of the first character of the current
            // line, plus 1.
            int i = 0, line = 1, lineStart = 0;
            while (i < s.Length)
            {
                var c = s[i];
                var col = i - lineStart + 1;
                // Only '\n' starts a new line; '\r' is dropped by the whitespace check below, so
                // CRLF counts as one line break.
                if (c == '\n') { line++; lineStart = ++i; continue; }
                if (char.IsWhiteSpace(c)) { i++; continue; }
                // A // comment stops before the newline, so the newline branch above still counts
                // the line.
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '/')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    continue;
                }
                // A { } comment ends at the first '}' and does not nest, and the newlines inside
                // it still advance line and lineStart. If it never ends, the error points at the
                // opening brace.
                if (c == '{')
                {
                    var start = new TextLocation(line, col);
                    for (i++; i < s.Length && s[i] != '}'; i++)
                        if (s[i] == '\n') { line++; lineStart = i + 1; }
                    if (i >= s.Length) throw new ParserException("注释没有结束，缺少 '}'", start);
                    i++;
                    continue;
                }
                // A number is digits with an optional fraction, and the fraction is taken only
                // when a digit follows the dot. ".5" scans as 0.5, while "1..5" scans as 1, then
                // "..", then 5, because the dot after 1 is not followed by a digit.
                if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    var st = i;
                    while (i < s.Length && char.IsDigit(s[i])) i++;
                    if (i + 1 < s.Length && s[i] == '.' && char.IsDigit(s[i + 1]))
                        for (i++; i < s.Length && char.IsDigit(s[i]); i++) { }
                    var text = s.Substring(st, i - st);
                    Add(Tokens.Number, col, line, text, double.Parse(text, CultureInfo.InvariantCulture));
                    continue;
                }
                // Letters, digits and '_' continue an identifier. AND and OR in any case become
                // operator tokens but keep the text as written.
                if (char.IsLetter(c) || c == '_')
                {
                    var st = i;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
                    var text = s.Substring(st, i - st);
                    var upper = text.ToUpperInvariant();
                    Add(upper == "AND" ? Tokens.And : upper == "OR" ? Tokens.Or : Tokens.Identifier, col, line, text, null);
                    continue;
                }
                // Strings are closed by the same quote character, have no escapes and cannot span
                // lines. Both the value and the literal are the text between the quotes.
                if (c == '\'' || c == '"')
                {
                    var sb = new StringBuilder();
                    for (i++; i < s.Length && s[i] != c && s[i] != '\n'; i++) sb.Append(s[i]);
                    if (i >= s.Length || s[i] != c) throw new ParserException("字符串没有结束，缺少 " + c, new TextLocation(line, col));
                    i++;
                    Add(c == '\'' ? Tokens.SingleQuotationString : Tokens.DoubleQuotationString, col, line, sb.ToString(), sb.ToString());
                    continue;
                }
                // Two-character operators are tried first so that ":=" or ">=" is not split. "<>"
                // and "!=" give the same NotEqual kind, and "==" gives the same Equal as "=".
                var two = i + 1 < s.Length ? s.Substring(i, 2) : null;
                int kind;
                switch (two)
                {
                    case ":=": kind = Tokens.ColonEqual; break;
                    case "^^": kind = Tokens.DoubleCaret; break;
                    case "..": kind = Tokens.DoubleDot; break;
                    case "&&": kind = Tokens.LogicalAnd; break;
                    case "||": kind = Tokens.LogicalOr; break;
                    case "<>": case "!=": kind = Tokens.NotEqual; break;
                    case ">=": kind = Tokens.GreaterEqual; break;
                    case "<=": kind = Tokens.LessEqual; break;
                    case "==": kind = Tokens.Equal; break;
                    default: kind = -1; break;
                }
                if (kind >= 0)
                {
                    Add(kind, col, line, two, null);
                    i += 2;
                    continue;
                }
                // A lone '!', '&' or '|' is rejected here. A lone '}' becomes a token because
                // every '{' has already been taken as a comment.
                switch (c)
                {
                    case '+': kind = Tokens.Plus; break;
                    case '-': kind = Tokens.Minus; break;
                    case '*': kind = Tokens.Times; break;
                    case '/': kind = Tokens.Div; break;
                    case '>': kind = Tokens.GreaterThan; break;
                    case '<': kind = Tokens.LessThan; break;
                    case '=': kind = Tokens.Equal; break;
                    case '.': kind = Tokens.Dot; break;
                    case '(': kind = Tokens.OpenParenthesis; break;
                    case ')': kind = Tokens.CloseParenthesis; break;
                    case '}': kind = Tokens.CloseCurlyBrace; break;
                    case '[': kind = Tokens.OpenSquareBracket; break;
                    case ']': kind = Tokens.CloseSquareBracket; break;
                    case ':': kind = Tokens.Colon; break;
                    case ';': kind = Tokens.Semicolon; break;
                    case ',': kind = Tokens.Comma; break;
                    case '#': kind = Tokens.Pound; break;
                    default: throw new ParserException("无法识别的字符 '" + c + "'", new TextLocation(line, col));
                }
                Add(kind, col, line, c.ToString(), null);
                i++;
            }
            // The EOF token sits just after the last character, on the last line counted.
            Add(Tokens.EOF, i - lineStart + 1, line, "", null);
        }

        private void Add(int kind, int col, int line, string value, object literal)
        {
            var t = new Token(kind, col, line, value, literal);
            // EndLocation is the column just after the value, so "AB" at column 3 ends at column
            // 5.
            t.EndLocation = new TextLocation(line, col + (value?.Length ?? 0));
            _tokens.Add(t);
        }
    }
}
