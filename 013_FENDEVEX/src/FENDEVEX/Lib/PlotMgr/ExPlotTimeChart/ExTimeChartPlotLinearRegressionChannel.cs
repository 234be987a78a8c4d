/*
 * Identifies the time-chart regression channel plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图线性回归通道, its text and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 回归通道
    /// </summary>
    public class ExTimeChartPlotLinearRegressionChannel : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图线性回归通道; }
        }

        public override string PlotText
        {
            get { return "回归通"; }
        }

        /// <summary>
        /// The image is the 通道线 resource rather than one named after regression, and the text above
        /// reads 回归通.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.通道线; }
        }
        #endregion
    }
}
