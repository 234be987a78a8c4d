/*
 * Identifies the time-chart wave-ruler plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图波浪尺, the text 波浪尺 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 波浪尺
    /// </summary>
    public class ExTimeChartPlotWaveRuler : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图波浪尺; }
        }

        public override string PlotText
        {
            get { return "波浪尺"; }
        }

        /// <summary>
        /// The image is the shared 波浪尺 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.波浪尺; }
        }
        #endregion
    }
}
