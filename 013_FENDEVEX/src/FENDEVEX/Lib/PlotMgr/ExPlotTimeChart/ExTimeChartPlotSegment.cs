/*
 * Identifies the time-chart line-segment plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图线段, the text 线段 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 线段
    /// </summary>
    public class ExTimeChartPlotSegment : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图线段; }
        }

        public override string PlotText
        {
            get { return "线段"; }
        }

        /// <summary>
        /// The image is the shared 线段 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.线段; }
        }
        #endregion
    }
}
