/*
 * Registers the foreign-future command set, which holds one link: OpenTimeChartPage served by
 * TimeShareMainForm, tagged EnumUICommandType.ForeignFuture.
 */
using FENDEVEX.Hosting;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENDEVEX.Lib.CustomPages
{
	internal class CP_UICmdRegForForeignFuture : CP_UICmdRegister
	{
		public override EnumUICommandType CmdType => EnumUICommandType.ForeignFuture;

		protected override void RegisterCmd(List<CP_UICmdLinkByUC> linkList)
		{
			linkList.Add(new CP_UICmdLinkByUC(EnumUICommandType.ForeignFuture, EnumUICommand.OpenTimeChartPage, typeof(TimeShareMainForm)));
		}
	}
}
