/*
 * Identifies the time-chart golden-ratio plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图黄金率, the text 黄金率 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 黄金分割数
    /// </summary>
    public class ExTimeChartPlotGoldenRatioLine : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图黄金率; }
        }

        public override string PlotText
        {
            get { return "黄金率"; }
        }

        /// <summary>
        /// The image is the shared 黄金率 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.黄金率; }
        }
        #endregion
    }
}
