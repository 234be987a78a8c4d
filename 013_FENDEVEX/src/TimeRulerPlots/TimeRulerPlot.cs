using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace TimeRulerPlots
{
    /// <summary>
    /// 时间尺
    /// </summary>
    internal class TimeRulerPlot : ExPlotBase
    {
        #region 操作

        /// <summary>
        /// The K-line chart's time ruler; the time chart's one reports 时间图时间尺.
        /// </summary>
        public override PlotType PlotType
        {
            get { return PlotType.时间尺; }
        }

        public override string PlotText
        {
            // The caption matches the time chart ruler's caption, so the toolbar list shows the
            // same text for both tools.
            get { return "时间尺"; }
        }

        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.时间尺; }
        }
        #endregion
    }
}
