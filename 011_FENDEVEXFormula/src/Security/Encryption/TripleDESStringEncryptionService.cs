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
				return default(string);
			}
		}

		public int Keysize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		} = 168;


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
			return default(string);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Encrypt(string plainText, string passPhrase = null, byte[] salt = null)
		{
			return default(string);
		}
	}
}
