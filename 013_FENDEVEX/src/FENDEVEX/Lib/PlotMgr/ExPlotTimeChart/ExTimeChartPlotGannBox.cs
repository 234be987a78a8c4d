/*
 * Identifies the time-chart Gann box plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value, the text 甘氏线箱 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 甘氏线箱
    /// </summary>
    public class ExTimeChartPlotGannBox : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图甘氏Box; }
        }

        public override string PlotText
        {
            get { return "甘氏线箱"; }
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
