/*
 * The static constructor runs InitDic once before the class is first used. InitDic is empty, and
 * GetRegisterList, CreateKey and CreateContentInstance each return null, so every command yields a
 * null control.
 */
using FENDEVEX.Hosting;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENDEVEX.Lib.CustomPages
{
	internal class CP_UICmdRegHelper
	{
		static CP_UICmdRegHelper()
		{
			InitDic();
		}

		private static List<CP_UICmdRegister> GetRegisterList()
		{
			return null;
		}

		private static void InitDic()
		{
		}

		private static string CreateKey(EnumUICommandType cmdType, EnumUICommand cmd)
		{
			return null;
		}

		public static Control CreateContentInstance(EnumUICommand cmd, EnumUICommandType? cmdType = null)
		{
			return null;
		}
	}
}
