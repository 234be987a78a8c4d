/*
 * Identifies the up-arrow plot for ExPlotTimeChartBase charts through three read-only overrides: a
 * PlotType value, the display text 上箭头 and the 上箭头 resource image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 上箭头
    /// </summary>
    public class ExTimeChartPlotUpArrow : ExPlotTimeChartBase
    {
        #region 操作

        /// <summary>
        /// Reports 上箭头 without the 时间图 prefix that most other time-chart plots in this folder carry
        /// on their PlotType values.
        /// </summary>
        public override PlotType PlotType
        {
            get { return PlotType.上箭头; }
        }

        public override string PlotText
        {
            get { return "上箭头"; }
        }

        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.上箭头; }
        }
        #endregion
    }
}
