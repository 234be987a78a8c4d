/*
 * Identifies the time-chart rectangle plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图矩形, the text 矩形 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 矩形
    /// </summary>
    public class ExTimeChartPlotRectangle : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图矩形; }
        }

        public override string PlotText
        {
            get { return "矩形"; }
        }

        /// <summary>
        /// The image is the shared 矩形 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.矩形; }
        }
        #endregion
    }
}
