/*
 * Identifies the time-chart ellipse plot through three read-only overrides of ExPlotTimeChartBase:
 * its PlotType value, display text and resource image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 椭圆
    /// </summary>
    public class ExTimeChartPlotEllipse : ExPlotTimeChartBase
    {
        #region 操作

        /// <summary>
        /// Reports 时间图椭圆, not the 椭圆 value EllipsePlot reports, although the text and image below
        /// match EllipsePlot's.
        /// </summary>
        public override PlotType PlotType
        {
            get { return PlotType.时间图椭圆; }
        }

        public override string PlotText
        {
            get { return "椭圆"; }
        }

        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.椭圆; }
        }
        #endregion
    }
}
