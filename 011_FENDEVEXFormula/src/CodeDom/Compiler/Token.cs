/*
 * Holds one lexed token: its kind code from Tokens, its source position, its raw text and its
 * parsed literal. Next chains tokens into a singly linked list, which TokenExtensions flattens and
 * rebuilds.
 */
namespace FENDEVEX.Formula.CodeDom.Compiler
{
	public class Token
	{
		public string Id
		{
			get;
			set;
		}
		public int Kind
		{
			get;
			set;
		}
		public int Col
		{
			get;
			set;
		}
		public int Line
		{
			get;
			set;
		}
		public string Value
		{
			get;
			set;
		}
		public object LiteralValue
		{
			get;
			set;
		}
		public Token Next
		{
			get;
			set;
		}
		public TextLocation EndLocation
		{
			get;
			set;
		}
		/// <summary>
		/// Built anew from Line and Col on each read, so it follows later changes to either.
		/// </summary>
		public TextLocation Location
		{
			get
			{
				return new TextLocation(Line, Col);
			}
		}
		public Token(int kind, int col, int line)
		{
			Kind = kind;
			Col = col;
			Line = line;
		}
		public Token(int kind, int col, int line, string val) : this(kind, col, line)
		{
			Value = val;
		}
		public Token(int kind, int col, int line, string val, object literalValue) : this(kind, col, line, val)
		{
			LiteralValue = literalValue;
		}
	}
}
