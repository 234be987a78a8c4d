/*
 * Identifies the down-arrow plot for ExPlotTimeChartBase charts through three read-only overrides:
 * a PlotType value, the display text 下箭头 and the 下箭头 resource image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 下箭头
    /// </summary>
    public class ExTimeChartPlotDownArrow : ExPlotTimeChartBase
    {
        #region 操作

        /// <summary>
        /// Reports 下箭头 without the 时间图 prefix that most other time-chart plots in this folder carry
        /// on their PlotType values.
        /// </summary>
        public override PlotType PlotType
        {
            get { return PlotType.下箭头; }
        }

        public override string PlotText
        {
            get { return "下箭头"; }
        }

        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.下箭头; }
        }
        #endregion
    }
}
