using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Link whose target is a user control of type T, which must derive from XtraUserControl.
    /// </summary>
    public class UICmdLinkByUC<T> : UICmdLink
        where T:XtraUserControl
    {
        /// <summary>
        /// Always true for this type, so callers treat it as a link to a user control.
        /// </summary>
        public override bool IsLinkToUserControl { get { return true; } }

        public override void OpenContent(IContentOwner owner, object content)
        {

        }
    }
}
