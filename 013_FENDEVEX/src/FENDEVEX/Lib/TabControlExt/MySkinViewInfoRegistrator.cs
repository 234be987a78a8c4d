/*
 * Registers a skin-based tab view-info factory that keeps the inherited DevExpress behavior but
 * builds each header view info as a MySkinTabHeaderViewInfo.
 */
using System.Drawing.Imaging;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.XtraTab;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Drawing;

namespace FENDEVEX.Lib.TabControlExt
{
    public class MySkinViewInfoRegistrator : DevExpress.XtraTab.Registrator.SkinViewInfoRegistrator
    {
        public override BaseTabHeaderViewInfo CreateHeaderViewInfo(BaseTabControlViewInfo viewInfo)
        {
            return new MySkinTabHeaderViewInfo(viewInfo);
        }
    }
}
