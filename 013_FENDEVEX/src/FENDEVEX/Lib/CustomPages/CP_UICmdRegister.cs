/*
 * Abstract base for per-market command registries. Subclasses supply CmdType and RegisterCmd,
 * while GetRegisterCmdLinkList here returns null.
 */
using FENDEVEX.Hosting;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENDEVEX.Lib.CustomPages
{
	internal abstract class CP_UICmdRegister
	{
		public abstract EnumUICommandType CmdType
		{
			get;
		}

		protected abstract void RegisterCmd(List<CP_UICmdLinkByUC> linkList);

		public List<CP_UICmdLinkByUC> GetRegisterCmdLinkList()
		{
			return null;
		}
	}
}
