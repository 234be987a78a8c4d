/*
 * Identifies the time-chart trend-line plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图趋势线, the text 趋势线 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 趋势线
    /// </summary>
    public class ExTimeChartPlotTrend : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图趋势线; }
        }

        public override string PlotText
        {
            get { return "趋势线"; }
        }

        /// <summary>
        /// The image is the shared 趋势线 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.趋势线; }
        }
        #endregion
    }
}
