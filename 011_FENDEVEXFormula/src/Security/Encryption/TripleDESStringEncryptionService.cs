/*
 * Encrypts and decrypts strings with TripleDES and exchanges the cipher text as Base64. Both the
 * key and the IV come from Rfc2898DeriveBytes over the pass phrase and salt with 1000 iterations,
 * so each pass phrase and salt pair brings its own IV. A null pass phrase or salt falls back to
 * the defaults. FormulaFileManager uses a default instance of this class for file headers, and it
 * also names TripleDES as the algorithm for the code it writes.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace FENDEVEX.Formula.Security.Encryption
{
	public class TripleDESStringEncryptionService : IStringEncryptionService
	{
		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return FormulaFileCrypto.TripleDES;
			}
		}

		public int Keysize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = 168;


		/// <summary>
		/// Integer division makes 169 / 8 equal 21, so the default pass phrase is the first 21
		/// characters of the literal.
		/// </summary>
		public string DefaultPassPhrase
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = "YOUR_TRIPLEDES_PASSPHRASE_HERE".Substring(0, 169 / 8);


		public byte[] DefaultSalt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = Encoding.ASCII.GetBytes("YOUR_TRIPLEDES_SALT_HERE");


		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Decrypt(string cipherText, string passPhrase = null, byte[] salt = null)
		{
		    using (var des = TripleDES.Create())
		    using (var derive = new Rfc2898DeriveBytes(passPhrase ?? DefaultPassPhrase, salt ?? DefaultSalt, 1000))
		    using (var decryptor = des.CreateDecryptor(derive.GetBytes(24), derive.GetBytes(8)))
		    {
		        // Null cipher text becomes an empty byte array. Text that is not Base64 throws
		        // FormatException.
		        var bytes = System.Convert.FromBase64String(cipherText ?? "");
		        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
		    }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Encrypt(string plainText, string passPhrase = null, byte[] salt = null)
		{
		    using (var des = TripleDES.Create())
		    using (var derive = new Rfc2898DeriveBytes(passPhrase ?? DefaultPassPhrase, salt ?? DefaultSalt, 1000))
		    using (var encryptor = des.CreateEncryptor(derive.GetBytes(24), derive.GetBytes(8)))
		    {
		        // Null plain text is encrypted as the empty string, which still yields one 8-byte
		        // padded block.
		        var bytes = Encoding.UTF8.GetBytes(plainText ?? "");
		        return System.Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
		    }
		}
	}
}
