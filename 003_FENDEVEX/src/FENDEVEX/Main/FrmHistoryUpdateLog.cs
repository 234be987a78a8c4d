/*
 * Reads the log file from the program folder once, when the form is built, and shows it read-only
 * below a version line.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 更新日志: the program's version and the update history shipped beside it (UpdateLog.txt).
    /// </summary>
    public class FrmHistoryUpdateLog : XtraForm
    {
        public readonly MemoEdit txtLog = new MemoEdit { Dock = DockStyle.Fill, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public FrmHistoryUpdateLog()
        {
            Text = "更新日志";
            ClientSize = new Size(480, 360);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(txtLog);
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateLog.txt");
            // A blank line separates the version from the log; if the file is missing, a
            // placeholder is shown instead.
            txtLog.Text = "当前版本：" + Application.ProductVersion + Environment.NewLine + Environment.NewLine
                + (File.Exists(file) ? File.ReadAllText(file) : "暂无更新记录");
        }
    }
}
