/*
 * Identifies the internal time-chart price-label plot through three read-only overrides of
 * ExPlotTimeChartBase: its PlotType value, display text and image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace PriceTimeChartPlots
{
    /// <summary>
    /// 价格标签
    /// </summary>
    internal class PriceTimeChartPlot : ExPlotTimeChartBase
    {
        #region 操作

        /// <summary>
        /// Reports 时间图标签, where PricePlot reports 标签, even though both share the text 价格标签 and the
        /// 价格 image.
        /// </summary>
        public override PlotType PlotType
        {
            get { return PlotType.时间图标签; }
        }

        public override string PlotText
        {
            get { return "价格标签"; }
        }

        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.价格; }
        }
        #endregion
    }
}
