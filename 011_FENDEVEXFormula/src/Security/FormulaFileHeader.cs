/*
 * The decrypted header of a formula file. It records whether Code holds source or executable info,
 * which algorithm encrypted Code, and optional properties such as the password hash, its algorithm
 * and its salt.
 */
using System.Runtime.CompilerServices;

namespace FENDEVEX.Formula.Security
{
	public class FormulaFileHeader
	{
		public string CodeType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Algorithm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public DictionaryBasedConfig Properties
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
}
