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
			return default(string);
		}
	}
}
