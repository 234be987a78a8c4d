/*
 * Time-chart plot entry that shows the text 分时界限, reports PlotType.None and supplies no image.
 */
using LobsterNet;
using System.Drawing;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
	internal class ExTimeChartPlotTimeRuler : ExPlotTimeChartBase
	{
		public override PlotType PlotType => PlotType.None;

		public override string PlotText => "分时界限";

		public override Image PlotImage => null;
	}
}
