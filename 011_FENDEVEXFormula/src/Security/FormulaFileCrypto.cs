using FENDEVEX.Formula.Security.Encryption;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Formula.Security
{
	public static class FormulaFileCrypto
	{
		public const string Md5 = "Md5";

		public const string Sha1 = "SHA1";

		public const string TripleDES = "TripleDES";

		public const string Aes = "AES";

		public const string Salt = "Salt";

		public const string PassPhrase = "PassPhrase";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IHashService CreateHash(string name)
		{
			return default(IHashService);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IStringEncryptionService CreateEncryptionService(string name)
		{
			return default(IStringEncryptionService);
		}
	}
}
