/*
 * Adds a generic form of CP_UICmdLinkByUC whose type argument must be an XtraUserControl.
 */
using DevExpress.XtraEditors;
using IXROREL.TcpClient;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace FENDEVEX.Lib.CustomPages 
{
    public class CP_UICmdLinkByUC<T> : CP_UICmdLinkByUC where T : XtraUserControl
    {
    }
}
