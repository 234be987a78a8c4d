/*
 * Identifies the time-chart linear-regression band plot through three read-only overrides of
 * ExPlotTimeChartBase: its PlotType value, the text 回归带 and its image.
 */
using LobsterNet;
using FENDEVEX.Lib.PlotMgr;

namespace FENDEVEX.Lib.PlotMgr.ExPlotTimeChart
{
    /// <summary>
    /// 回归线带
    /// </summary>
    public class ExTimeChartPlotLinearRegressionBand : ExPlotTimeChartBase
    {
        #region 操作

        /// <summary>
        /// The band is tied to the 时间图线性回归GD value, while the image comes from the 线性回归带 resource.
        /// </summary>
        public override PlotType PlotType
        {
            get { return PlotType.时间图线性回归GD; }
        }

        public override string PlotText
        {
            get { return "回归带"; }
        }

        public override System.Drawing.Image PlotImage
        {
            get { return global::FENDEVEX.Lib.Properties.Resources.线性回归带; }
        }
        #endregion
    }
}
