using System.Collections.Generic;
namespace FENDEVEX.Formula.CodeDom.Compiler
{
	/// <summary>
	/// Flat, serialisable counterpart of Token. Every member is a string, an int or an object, and
	/// none is a Token reference.
	/// </summary>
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
			return null;
		}
	}
	/// <summary>
	/// Conversions between Token chains and TokenDto lists, so that a token chain can be stored and
	/// rebuilt.
	/// </summary>
	public static class TokenExtensions
	{
		public static bool IsIdentifier(this Token token, string identifier)
		{
			return false;
		}
		public static TokenDto ToDto(this Token token)
		{
			return null;
		}
		public static Token ToToken(this TokenDto dto)
		{
			return null;
		}
		/// <summary>
		/// Called on a token and gives back a list of TokenDto.
		/// </summary>
		public static IList<TokenDto> ToDtoList(this Token token)
		{
			return null;
		}
		/// <summary>
		/// Takes a TokenDto list and gives back a single Token.
		/// </summary>
		public static Token ToTokenTree(IList<TokenDto> eto)
		{
			return null;
		}
	}
}
