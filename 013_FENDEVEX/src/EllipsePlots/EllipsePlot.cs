/*
 * Identifies the ellipse plot for ExPlotBase charts through three read-only overrides: the
 * PlotType value 椭圆, the display text 椭圆 and the matching resource image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace EllipsePlots
{
    /// <summary>
    /// 椭圆
    /// </summary>
    internal class EllipsePlot : ExPlotBase
    {
        #region 操作

        public override PlotType PlotType
        {
            get { return PlotType.椭圆; }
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
