/*
 * Identifies the time-chart triangle plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图三角形, the text 三角形 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 三角形
    /// </summary>
    public class ExTimeChartPlotTriangle : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图三角形; }
        }

        public override string PlotText
        {
            get { return "三角形"; }
        }

        /// <summary>
        /// The image is the shared 三角形 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.三角形; }
        }
        #endregion
    }
}
