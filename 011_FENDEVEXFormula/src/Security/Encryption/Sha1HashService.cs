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
			return default(string);
		}
	}
}
