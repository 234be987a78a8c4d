/*
 * Identifies the time-chart period-line plot through three read-only overrides of
 * ExPlotTimeChartBase: a PlotType value, the text 周期线 and the 周期线 resource image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 周期线
    /// </summary>
    public class ExTimeChartPlotPeriodicLine : ExPlotTimeChartBase
    {
        #region 操作

        /// <summary>
        /// The value is 时间图周期Tool, whose name differs from the 周期线 text and image.
        /// </summary>
        public override PlotType PlotType
        {
            get { return PlotType.时间图周期Tool; }
        }

        public override string PlotText
        {
            get { return "周期线"; }
        }

        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.周期线; }
        }
        #endregion
    }
}
