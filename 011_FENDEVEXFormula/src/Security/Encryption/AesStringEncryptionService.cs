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
				return default(string);
			}
		}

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
			return default(string);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string Decrypt(string cipherText, string passPhrase = null, byte[] salt = null)
		{
			return default(string);
		}
	}
}
