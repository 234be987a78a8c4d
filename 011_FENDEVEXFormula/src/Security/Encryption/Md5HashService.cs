/*
 * Returns the Base64 MD5 digest of a string's UTF-8 bytes followed by the salt bytes, using
 * DefaultSalt when no salt is passed.
 */
using System.Runtime.CompilerServices;
using System.Text;

namespace FENDEVEX.Formula.Security.Encryption
{
	public class Md5HashService : IHashService
	{
		public byte[] DefaultSalt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = Encoding.ASCII.GetBytes("YOUR_MD5_SALT_HERE");


		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ComputeHash(string plainText, byte[] salt = null)
		{
		    using (var algorithm = System.Security.Cryptography.MD5.Create())
		    {
		        var text = Encoding.UTF8.GetBytes(plainText ?? "");
		        // The buffer holds the text bytes and then the salt bytes, so 3 text bytes and a
		        // 16-byte salt give 19 bytes. The 16-byte digest becomes 24 Base64 characters.
		        var salted = new byte[text.Length + (salt ?? DefaultSalt).Length];
		        text.CopyTo(salted, 0);
		        (salt ?? DefaultSalt).CopyTo(salted, text.Length);
		        return System.Convert.ToBase64String(algorithm.ComputeHash(salted));
		    }
		}
	}
}
