/*
 * Identifies the time-chart Fibonacci time-sequence plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图费波纳奇时间序列, its display text and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 时间周期
    /// </summary>
    public class ExTimeChartPlotFibonacciTimeZones : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图费波纳奇时间序列; }
        }

        public override string PlotText
        {
            get { return "费波那切时间序列"; }
        }

        /// <summary>
        /// The image comes from the 斐波那契时间序列 resource, whose name is spelled differently from the
        /// text above.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.斐波那契时间序列; }
        }
        #endregion
    }
}
