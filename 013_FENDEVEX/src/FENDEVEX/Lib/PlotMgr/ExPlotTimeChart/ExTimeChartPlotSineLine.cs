/*
 * Identifies the time-chart sine-line plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图正弦线, the text 正弦线 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 正弦线
    /// </summary>
    public class ExTimeChartPlotSineLine : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图正弦线; }
        }

        public override string PlotText
        {
            get { return "正弦线"; }
        }

        /// <summary>
        /// The image is the shared 正弦线 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.正弦线; }
        }
        #endregion
    }
}
