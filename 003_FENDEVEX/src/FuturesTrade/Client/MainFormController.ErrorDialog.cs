/*
 * Shows a modal error box over the main window with the localized server-missing text, titled with
 * the warning text followed by the current local time.
 */
using DevExpress.XtraEditors;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using System;
using System.Windows.Forms;

namespace FuturesTrade.Client
{
    partial class MainFormController
    {
        private void WindowsError()
        {
            XtraMessageBox.Show(AppHost.Default.UIWindowService.MainWindow, 
                (string)this.m_stringLocalizer["serverIsNull"], 
                (string)this.m_stringLocalizer["warning-text"] + DateTime.Now.ToString(), 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
