/*
 * Exposes GetRootPath, which ignores createIfNoExist and returns null.
 */
namespace FENDEVEX.Lib.CustomPages
{
	internal class CPConfigHelper
	{
		public static string GetRootPath(bool createIfNoExist = true)
		{
			return null;
		}
	}
}
