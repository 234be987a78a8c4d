/*
 * Returns the Base64 SHA1 digest of a string's UTF-8 bytes followed by the salt bytes, using
 * DefaultSalt when no salt is passed.
 */
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Formula.Security.Encryption
{
	public class Sha1HashService : IHashService
	{
		public byte[] DefaultSalt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = Encoding.ASCII.GetBytes("YOUR_SHA1_SALT_HERE");


		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ComputeHash(string plainText, byte[] salt = null)
		{
		    using (var algorithm = System.Security.Cryptography.SHA1.Create())
		    {
		        var text = Encoding.UTF8.GetBytes(plainText ?? "");
		        // The text bytes come first and the salt after them, and null text hashes the salt
		        // alone. The 20-byte digest becomes 28 Base64 characters, the form GenerateContent
		        // stores as a password hash.
		        var salted = new byte[text.Length + (salt ?? DefaultSalt).Length];
		        text.CopyTo(salted, 0);
		        (salt ?? DefaultSalt).CopyTo(salted, text.Length);
		        return System.Convert.ToBase64String(algorithm.ComputeHash(salted));
		    }
		}
	}
}
