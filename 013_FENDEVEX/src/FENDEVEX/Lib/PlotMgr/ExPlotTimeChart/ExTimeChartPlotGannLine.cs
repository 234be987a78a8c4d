/*
 * Identifies the time-chart Gann line plot through three read-only overrides of
 * ExPlotTimeChartBase: the PlotType value 时间图甘氏线, the text 甘氏线 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 甘氏线
    /// </summary>
    public class ExTimeChartPlotGannLine : ExPlotTimeChartBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.时间图甘氏线; }
        }

        public override string PlotText
        {
            get { return "甘氏线"; }
        }

        /// <summary>
        /// The image is the shared 甘氏线 resource, so this plot shows the same picture wherever that
        /// resource is used.
        /// </summary>
        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.甘氏线; }
        }
        #endregion
    }
}
