/*
 * Identifies the internal time-chart time-ruler plot through three read-only overrides of
 * ExPlotTimeChartBase: its PlotType value, display text and image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace TimeRulerTimeChartPlots
{
    /// <summary>
    /// 时间尺
    /// </summary>
    internal class TimeRulerTimeChartPlot : ExPlotTimeChartBase
    {
        #region 操作

        /// <summary>
        /// Reports 时间图时间尺, where TimeRulerPlot reports 时间尺, even though both share the text and the
        /// 时间尺 image.
        /// </summary>
        public override PlotType PlotType
        {
            get { return PlotType.时间图时间尺; }
        }

        public override string PlotText
        {
            get { return "时间尺"; }
        }

        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.时间尺; }
        }
        #endregion
    }
}
