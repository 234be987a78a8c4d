/*
 * Converts tokens to flat TokenDto records and back, and matches identifiers. ToDtoList walks the
 * Next chain into a list, and ToTokenTree relinks a list in its given order, so a round trip keeps
 * token order.
 */
using System.Collections.Generic;
namespace FENDEVEX.Formula.CodeDom.Compiler
{
	[System.Serializable]
	public class TokenDto
	{
		public string I
		{
			get;
			set;
		}
		public int K
		{
			get;
			set;
		}
		public int C
		{
			get;
			set;
		}
		public int L
		{
			get;
			set;
		}
		public string V
		{
			get;
			set;
		}
		public object Lv
		{
			get;
			set;
		}
		public string Ni
		{
			get;
			set;
		}
		public TokenDto Clone()
		{
			return (TokenDto)MemberwiseClone();
		}
	}
	public static class TokenExtensions
	{
		public static bool IsIdentifier(this Token token, string identifier)
		{
			// A null token or a non-identifier kind gives false; the text match ignores case, so
			// 'Close' matches 'CLOSE'.
			return token != null && token.Kind == Tokens.Identifier && string.Equals(token.Value, identifier, System.StringComparison.OrdinalIgnoreCase);
		}
		public static TokenDto ToDto(this Token token)
		{
			// Ni keeps only the next token's Id, not the token itself, so a single DTO carries no
			// chain.
			return new TokenDto { I = token.Id, K = token.Kind, C = token.Col, L = token.Line, V = token.Value, Lv = token.LiteralValue, Ni = token.Next?.Id };
		}
		public static Token ToToken(this TokenDto dto)
		{
			// JSON turns a number literal into double or long; the lexer stores doubles.
			var literal = dto.Lv is long l ? (double)l : dto.Lv;
			return new Token(dto.K, dto.C, dto.L, dto.V, literal) { Id = dto.I };
		}
		public static IList<TokenDto> ToDtoList(this Token token)
		{
			var list = new List<TokenDto>();
			for (var t = token; t != null; t = t.Next)
				list.Add(t.ToDto());
			return list;
		}
		/// <summary>
		/// Links tokens by list position and ignores Ni; an empty list returns null.
		/// </summary>
		public static Token ToTokenTree(IList<TokenDto> eto)
		{
			Token head = null, last = null;
			foreach (var dto in eto)
			{
				var t = dto.ToToken();
				if (last == null) head = t; else last.Next = t;
				last = t;
			}
			return head;
		}
	}
}
