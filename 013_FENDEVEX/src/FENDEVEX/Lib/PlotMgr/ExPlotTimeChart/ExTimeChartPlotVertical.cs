/*
 * Identifies the time-chart vertical-line plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图竖线, the text 竖线 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 竖线
    /// </summary>
    public class ExTimeChartPlotVertical : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图竖线; }
        }

        public override string PlotText
        {
            get { return "竖线"; }
        }

        /// <summary>
        /// The image is the shared 竖线 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.竖线; }
        }
        #endregion
    }
}
