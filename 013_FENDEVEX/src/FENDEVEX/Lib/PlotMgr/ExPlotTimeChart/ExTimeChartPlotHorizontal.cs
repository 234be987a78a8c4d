/*
 * Identifies the time-chart horizontal-line plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图水平线, the text 水平线 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 水平线
    /// </summary>
    public class ExTimeChartPlotHorizontal : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图水平线; }
        }

        public override string PlotText
        {
            get { return "水平线"; }
        }

        /// <summary>
        /// The image is the shared 水平线 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.水平线; }
        }
        #endregion
    }
}
