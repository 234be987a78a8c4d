/*
 * Identifies the time-chart Gann grid plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value, the text 甘氏网格 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 甘氏网格
    /// </summary>
    public class ExTimeChartPlotGannGrid : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图甘氏Grid; }
        }

        public override string PlotText
        {
            get { return "甘氏网格"; }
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
