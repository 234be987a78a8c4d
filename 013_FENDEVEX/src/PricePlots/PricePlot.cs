using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace PricePlots
{
    /// <summary>
    /// 价格标签
    /// </summary>
    internal class PricePlot : ExPlotBase
    {
        #region 操作

        /// <summary>
        /// The K-line chart's price label; the time chart's one reports 时间图标签.
        /// </summary>
        public override PlotType PlotType
        {
            get { return PlotType.标签; }
        }

        public override string PlotText
        {
            get { return "价格标签"; }
        }

        public override System.Drawing.Image PlotImage
        {
            // Uses the same icon resource as the time chart price label, so both tools look the
            // same in the toolbar.
            get { return global::FENDEVEX.Lib.Properties.Resources.价格; }
        }
        #endregion
    }
}
