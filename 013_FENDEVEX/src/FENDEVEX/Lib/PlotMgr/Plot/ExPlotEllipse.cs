/*
 * Plot entry shown as 画出椭圆, reporting PlotType.None with a null image.
 */
using LobsterNet;
using System.Drawing;

namespace FENDEVEX.Lib.PlotMgr.Plot
{
	internal class ExPlotEllipse : ExPlotBase
	{
		public override PlotType PlotType => PlotType.None;

		public override string PlotText => "画出椭圆";

		public override Image PlotImage => null;
	}
}
