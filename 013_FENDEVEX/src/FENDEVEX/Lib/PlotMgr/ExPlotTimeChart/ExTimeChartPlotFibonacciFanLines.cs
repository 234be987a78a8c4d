/*
 * Identifies the time-chart Fibonacci fan-line plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value, its display text and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 扇型线
    /// </summary>
    public class ExTimeChartPlotFibonacciFanLines : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图费波纳奇扇型线; }
        }

        public override string PlotText
        {
            get { return "费波那切扇型线"; }
        }

        /// <summary>
        /// Yields null for the image, so any reader of PlotImage must handle a plot that has no
        /// picture.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return null; }
        }
        #endregion
    }
}
