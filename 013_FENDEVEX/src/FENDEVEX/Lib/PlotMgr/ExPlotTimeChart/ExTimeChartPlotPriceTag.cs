/*
 * Time-chart plot entry that shows the text 价标, reports PlotType.None and supplies no image.
 */
using LobsterNet;
using System.Drawing;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
	internal class ExTimeChartPlotPriceTag : ExPlotTimeChartBase
	{
		public override PlotType PlotType => PlotType.None;

		public override string PlotText => "价标";

		public override Image PlotImage => null;
	}
}
