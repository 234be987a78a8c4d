/*
 * Identifies the time-chart regression line plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图线性回归MA, the text 回归线 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 回归线
    /// </summary>
    public class ExTimeChartPlotLinearRegressionLine : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图线性回归MA; }
        }

        public override string PlotText
        {
            get { return "回归线"; }
        }

        /// <summary>
        /// Yields null for the image, so any reader of PlotImage must handle a plot without a
        /// picture.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return null; }
        }
        #endregion
    }
}
