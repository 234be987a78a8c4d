namespace FENDEVEX.Formula.CodeDom.Compiler
{
	/// <summary>
	/// A token record from the formula lexer; Next links each token to the following one, so a
	/// chain can be walked from its first token.
	/// </summary>
	public class Token
	{
		public string Id
		{
			get;
			set;
		}
		/// <summary>
		/// Kind holds one of the integer codes declared in Tokens.
		/// </summary>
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
		/// <summary>
		/// EndLocation has only a getter, so no caller can set it.
		/// </summary>
		public TextLocation EndLocation
		{
			get;
		}
		public TextLocation Location
		{
			get
			{
				return default(TextLocation);
			}
		}
		public Token(int kind, int col, int line)
		{
		}
		public Token(int kind, int col, int line, string val)
		{
		}
		public Token(int kind, int col, int line, string val, object literalValue)
		{
		}
	}
}
