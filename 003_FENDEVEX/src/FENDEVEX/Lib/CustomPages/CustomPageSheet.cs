using DevExpress.XtraEditors;

namespace FENDEVEX.Lib.CustomPages
{
    /// <summary>
    /// 自定义页面 (command CmdCustomPage): the tab page's host for a custom page. No custom-page
    /// widgets are in the tree (013's custom-page registry is left out), so it holds an empty page.
    /// </summary>
    public class CustomPageSheet : XtraUserControl
    {
    }
}
