/*
 * Collects a problem description and an optional contact, and refuses an empty or whitespace-only
 * description. The report goes into the program log as a single warning together with the current
 * user's id. Success is shown as soon as the log call returns, and nothing waits for a reply.
 */
using DevExpress.XtraEditors;
using FENDEVEX.Biz;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 问题提交: the logged-in user describes a problem; the report goes into the program's log,
    /// which support collects (no server in the tree takes reports).
    /// </summary>
    public class FrmProblem : XtraForm
    {
        public readonly MemoEdit txtProblem = new MemoEdit { Dock = DockStyle.Fill };
        public readonly TextEdit txtContact = new TextEdit { Dock = DockStyle.Top };
        public readonly SimpleButton btnSubmit = new SimpleButton { Text = "提交", Dock = DockStyle.Bottom };

        public FrmProblem()
        {
            Text = "问题提交";
            ClientSize = new Size(420, 300);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            // The Fill control comes first so it takes the space left once the others have docked;
            // the label is added after txtContact, so it docks above that box.
            Controls.AddRange(new Control[] { txtProblem, txtContact, new LabelControl { Text = "联系方式", Dock = DockStyle.Top }, btnSubmit });
            btnSubmit.Click += btnSubmit_Click;
        }

        void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtProblem.Text))
            {
                XtraMessageBox.Show("请填写问题描述！", Text);
                return;
            }
            // UserId is null when no user is logged in, and string.Format then prints it as empty
            // text.
            GobalVariables.logger.Warn(string.Format("问题提交 用户:{0} 联系方式:{1} 内容:{2}", GobalVariables.TradeUser.CurrentUser?.UserId, txtContact.Text, txtProblem.Text));
            XtraMessageBox.Show("提交成功！", Text);
            DialogResult = DialogResult.OK;
        }
    }
}
