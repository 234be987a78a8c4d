using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 关闭确认: asked by MainForm.OnClosing when the branch uses the tray icon. OK = exit the
    /// program, Yes = hide to the tray, Cancel = keep the window open.
    /// </summary>
    public class FrmConfimClose : XtraForm
    {
        public readonly RadioButton rdoTray = new RadioButton { Text = "最小化到系统托盘，不退出程序", Checked = true, Location = new Point(24, 20), AutoSize = true };
        public readonly RadioButton rdoExit = new RadioButton { Text = "退出程序", Location = new Point(24, 50), AutoSize = true };
        public readonly SimpleButton btnOK = new SimpleButton { Text = "确定", Location = new Point(120, 90) };
        public readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", Location = new Point(205, 90), DialogResult = DialogResult.Cancel };

        public FrmConfimClose()
        {
            Text = "关闭提示";
            ClientSize = new Size(300, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { rdoTray, rdoExit, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += (s, e) => DialogResult = rdoExit.Checked ? DialogResult.OK : DialogResult.Yes;
        }
    }
}
