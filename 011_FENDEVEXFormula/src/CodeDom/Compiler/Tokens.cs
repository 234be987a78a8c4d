/*
 * Lists the integer codes stored in Token.Kind. The codes cluster by hundreds: 0 to 4 for end of
 * input, identifiers, strings and numbers; the 100s for arithmetic, logical and dot operators,
 * including the one-character comparisons; the 200s for bracket pairs, with each closing code one
 * above its opening code; the 300s for colon, caret and double-dot forms; the 400s for separators;
 * and the 500s for equality and two-character comparisons.
 */
namespace FENDEVEX.Formula.CodeDom.Compiler
{
    public sealed class Tokens
    {
        public const int EOF = 0;

        public const int Identifier = 1;

        public const int SingleQuotationString = 2;

        public const int DoubleQuotationString = 3;

        public const int Number = 4;

        public const int Plus = 101;

        public const int Minus = 102;

        public const int Times = 103;

        public const int Div = 104;

        public const int GreaterThan = 105;

        public const int LessThan = 106;

        public const int LogicalAnd = 108;

        public const int LogicalOr = 109;

        public const int And = 110;

        public const int Or = 111;

        public const int Dot = 112;

        public const int OpenParenthesis = 200;

        public const int CloseParenthesis = 201;

        public const int OpenCurlyBrace = 202;

        public const int CloseCurlyBrace = 203;

        public const int OpenSquareBracket = 204;

        public const int CloseSquareBracket = 205;

        public const int Colon = 300;

        public const int ColonEqual = 301;

        public const int DoubleCaret = 302;

        public const int DoubleDot = 303;

        public const int Semicolon = 400;

        public const int Comma = 401;

        public const int Pound = 402;

        public const int Equal = 500;

        public const int NotEqual = 501;

        public const int GreaterEqual = 502;

        public const int LessEqual = 503;

        public Tokens()
        {
        }
    }
}
