/*
 * Identifies the time-chart Fibonacci ellipse plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value, its display text and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 费波纳奇椭圆
    /// </summary>
    public class ExTimeChartPlotFibonacciEllipse : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图费波纳奇椭圆; }
        }

        public override string PlotText
        {
            get { return "费波那切椭圆"; }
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
