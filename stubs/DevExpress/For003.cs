// Stand-in for DevExpress (XtraTab): the member 003's layout sheet sets on its tab control.

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        public bool AllowHtmlDraw { get; set; }
    }
}
