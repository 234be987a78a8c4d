/*
 * Same text as ExTimeChartPlotPriceTag, but derived from ExPlotBase instead.
 */
using LobsterNet;
using System.Drawing;

namespace FENDEVEX.Lib.PlotMgr.Plot
{
	internal class ExPlotPriceTag : ExPlotBase
	{
		public override PlotType PlotType => PlotType.None;

		public override string PlotText => "价标";

		public override Image PlotImage => null;
	}
}
