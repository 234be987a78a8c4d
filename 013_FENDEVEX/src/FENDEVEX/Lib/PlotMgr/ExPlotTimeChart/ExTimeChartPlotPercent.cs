/*
 * Identifies the time-chart percentage-line plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图百分比线, the text 百分比线 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 百分比线
    /// </summary>
    public class ExTimeChartPlotPercent : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图百分比线; }
        }

        public override string PlotText
        {
            get { return "百分比线"; }
        }

        /// <summary>
        /// The image is the shared 百分比线 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.百分比线; }
        }
        #endregion
    }
}
