/*
 * Holds the names of the supported hash and encryption algorithms and the header property keys,
 * and maps an algorithm name to a new service instance.
 */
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
		    // Names must match exactly and with the same case: "Md5" and "SHA1" work, while "MD5",
		    // "sha1" or null throw NotSupportedException.
		    switch (name)
		    {
		        case Md5: return new Md5HashService();
		        case Sha1: return new Sha1HashService();
		        default: throw new System.NotSupportedException("不支持的散列算法: " + name);
		    }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IStringEncryptionService CreateEncryptionService(string name)
		{
		    // Each call returns a new service with the default pass phrase, salt and key size. An
		    // unknown or null name throws.
		    switch (name)
		    {
		        case Aes: return new AesStringEncryptionService();
		        case TripleDES: return new TripleDESStringEncryptionService();
		        default: throw new System.NotSupportedException("不支持的加密算法: " + name);
		    }
		}
	}
}
