/*
 * Checks locally that the old and new passwords are filled in and that the new one was typed the
 * same twice, then sends the change request and disables OK until the trade API answers. The
 * answer handler is attached in the constructor, removed on close, and runs on the UI thread
 * through BeginInvoke. An error shows its message and re-enables OK. Success updates the in-memory
 * current user's password, clears NeedModifyPwd and closes the form with OK.
 */
using DevExpress.XtraEditors;
using FENDEVEX.Biz;
using IXROREL.IFutureTrade.Models.Trade;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.UI
{
    /// <summary>
    /// 修改交易密码: sends the old and the new password to the trade server and shows its answer.
    /// Closes with OK once the server accepts; Cancel leaves the password as it was (after the
    /// forced change at first login, the caller then exits).
    /// </summary>
    public class FrmChangePwd : XtraForm
    {
        /// <summary>
        /// All three boxes come from one helper that masks the input; their y values are 35 apart,
        /// and each label sits 3 pixels below its box.
        /// </summary>
        public readonly TextEdit txtOldPwd = NewPwdBox(20);
        public readonly TextEdit txtNewPwd = NewPwdBox(55);
        public readonly TextEdit txtConfirmPwd = NewPwdBox(90);
        public readonly LabelControl lblMessage = new LabelControl { Location = new Point(20, 125), AutoSize = true, ForeColor = Color.Red };
        public readonly SimpleButton btnOK = new SimpleButton { Text = "确定", Location = new Point(120, 150) };
        /// <summary>
        /// A button's DialogResult closes a modal form with Cancel without any handler;
        /// CancelButton below makes Esc do the same.
        /// </summary>
        public readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", Location = new Point(205, 150), DialogResult = DialogResult.Cancel };

        static TextEdit NewPwdBox(int y)
        {
            var box = new TextEdit { Location = new Point(110, y), Width = 170 };
            box.Properties.PasswordChar = '*';
            return box;
        }

        public FrmChangePwd()
        {
            Text = "修改密码";
            ClientSize = new Size(300, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "原密码", Location = new Point(20, 23), AutoSize = true },
                new LabelControl { Text = "新密码", Location = new Point(20, 58), AutoSize = true },
                new LabelControl { Text = "确认新密码", Location = new Point(20, 93), AutoSize = true },
                txtOldPwd, txtNewPwd, txtConfirmPwd, lblMessage, btnOK, btnCancel });
            // Enter in any box clicks OK.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            GobalVariables.TradeApi.OnRspUserPasswordUpdateHandler += OnRspUserPasswordUpdate;
            FormClosed += (s, e) => GobalVariables.TradeApi.OnRspUserPasswordUpdateHandler -= OnRspUserPasswordUpdate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the old and new boxes are tested for empty; an empty confirm box next to a
            // filled new password fails the match test below.
            if (string.IsNullOrEmpty(txtOldPwd.Text) || string.IsNullOrEmpty(txtNewPwd.Text))
            {
                lblMessage.Text = "密码不能为空！";
                return;
            }
            if (txtNewPwd.Text != txtConfirmPwd.Text)
            {
                lblMessage.Text = "两次输入的新密码不一致！";
                return;
            }
            lblMessage.Text = string.Empty;
            // OK stays disabled so that another click cannot send a second request while one is
            // pending; the answer handler enables it again, whatever the result.
            btnOK.Enabled = false;
            GobalVariables.TradeApi.ReqUserPasswordUpdate(new ReqUserPasswordUpdateField
            {
                UserID = GobalVariables.TradeUser.CurrentUser?.UserId,
                OldPassword = txtOldPwd.Text,
                NewPassword = txtNewPwd.Text
            });
        }

        /// <summary>The server's answer arrives on the network thread.</summary>
        private void OnRspUserPasswordUpdate(RspUserPasswordUpdateField rsp)
        {
            // An answer that arrives after the form is disposed, or before it has a handle, is
            // ignored, because BeginInvoke needs a handle.
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                btnOK.Enabled = true;
                if (rsp.ErrInfo != null && rsp.ErrInfo.ErrorID != 0)
                {
                    lblMessage.Text = rsp.ErrInfo.ErrorMsg;
                    return;
                }
                var user = GobalVariables.TradeUser.CurrentUser;
                if (user != null)
                {
                    // Keeps the in-memory user's password in step with the password the server has
                    // just accepted.
                    user.Password = txtNewPwd.Text;
                    user.NeedModifyPwd = false;
                }
                lblMessage.Text = "密码修改成功！";
                // Setting DialogResult closes the modal form with OK.
                DialogResult = DialogResult.OK;
            }));
        }
    }
}
