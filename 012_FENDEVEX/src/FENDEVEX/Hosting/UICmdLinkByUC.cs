/*
 * Links a UI command to content of XtraUserControl type T: the constructor records T as the
 * content type, and OpenContent docks a content control into an owner that is a control and brings
 * it forward.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace FENDEVEX.Hosting
{
    public class UICmdLinkByUC<T> : UICmdLink
        where T:XtraUserControl
    {
        public override bool IsLinkToUserControl { get { return true; } }

        public UICmdLinkByUC(EnumUICommand cmd, bool isSingleton = true) : base(cmd, isSingleton)
        {
            ContentType = typeof(T);
        }

        /// <summary>
        /// Hosts the control in the owner (when the owner is a control), filling it, in front.
        /// </summary>
        public override void OpenContent(IContentOwner owner, object content)
        {
            var control = content as Control;
            var host = owner as Control;
            if (control == null || host == null)
                return;
            // A control already hosted here is not added or docked again, but each call still
            // makes it visible and frontmost.
            if (control.Parent != host)
            {
                control.Dock = DockStyle.Fill;
                host.Controls.Add(control);
            }
            control.Visible = true;
            control.BringToFront();
        }
    }
}
