/*
 * Identifies the time-chart speed-resistance plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图阻速线, the text 阻速线 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 阻速线
    /// </summary>
    public class ExTimeChartPlotSpeedResistanceLines : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图阻速线; }
        }

        public override string PlotText
        {
            get { return "阻速线"; }
        }

        /// <summary>
        /// The image is the shared 阻速线 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.阻速线; }
        }
        #endregion
    }
}
