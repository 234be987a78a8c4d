/*
 * Encrypts and decrypts strings with AES and exchanges the cipher text as Base64. Each call
 * derives the key again from a pass phrase and salt through Rfc2898DeriveBytes with 1000
 * iterations, and falls back to DefaultPassPhrase and DefaultSalt when an argument is null. The IV
 * is InitVectorBytes itself. A round trip works only when both sides use the same pass phrase,
 * salt, Keysize and IV.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace FENDEVEX.Formula.Security.Encryption
{
	public class AesStringEncryptionService : IStringEncryptionService
	{
		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return FormulaFileCrypto.Aes;
			}
		}

		/// <summary>
		/// Key length in bits, of which Keysize / 8 bytes are taken from the derivation: the
		/// default 256 gives 32 bytes. AES accepts only 128, 192 or 256.
		/// </summary>
		public int Keysize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = 256;


		public string DefaultPassPhrase
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = "YOUR_AES_PASSPHRASE_HERE";


		/// <summary>
		/// Passed straight to CreateEncryptor as the IV, so it must be 16 bytes, the AES block
		/// size.
		/// </summary>
		public byte[] InitVectorBytes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = Encoding.ASCII.GetBytes("REPLACE_IV_16CH!");


		public byte[] DefaultSalt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = Encoding.ASCII.GetBytes("YOUR_AES_SALT_HERE");


		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string Encrypt(string plainText, string passPhrase = null, byte[] salt = null)
		{
		    using (var aes = Aes.Create())
		    using (var derive = new Rfc2898DeriveBytes(passPhrase ?? DefaultPassPhrase, salt ?? DefaultSalt, 1000))
		    using (var encryptor = aes.CreateEncryptor(derive.GetBytes(Keysize / 8), InitVectorBytes))
		    {
		        // Null text is encrypted as the empty string. Padding still produces one full
		        // 16-byte block, so the Base64 result is never empty.
		        var bytes = Encoding.UTF8.GetBytes(plainText ?? "");
		        return System.Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
		    }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string Decrypt(string cipherText, string passPhrase = null, byte[] salt = null)
		{
		    using (var aes = Aes.Create())
		    using (var derive = new Rfc2898DeriveBytes(passPhrase ?? DefaultPassPhrase, salt ?? DefaultSalt, 1000))
		    using (var decryptor = aes.CreateDecryptor(derive.GetBytes(Keysize / 8), InitVectorBytes))
		    {
		        // Text that is not valid Base64 throws FormatException. Cipher text made with
		        // other key material usually fails with CryptographicException when the padding is
		        // removed.
		        var bytes = System.Convert.FromBase64String(cipherText ?? "");
		        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
		    }
		}
	}
}
