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
        /// Reports the same tool type as the price label tool on the time chart, and the two are
        /// matched by this value.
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
            // Uses the same icon resource as the time chart price label, so both tools look the
            // same in the toolbar.
            get { return global::FENDEVEX.Lib.Properties.Resources.价格; }
        }
        #endregion
    }
}
