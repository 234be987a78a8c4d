/*
 * Login dialog. Before its controls are built, it loads the institution list synchronously. The
 * login button then starts a trade login, and the trade user's success or error event decides the
 * outcome. Success records the institution, saves its auth code, starts the market login and
 * closes with OK. An error shows the server's message and refreshes the validation code. The
 * handlers on the shared trade user are removed when the form closes, so a later login window does
 * not receive them too.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using IXROREL.IFutureTrade.Models;
using ML.Common.Config;

namespace FENDEVEX.UI
{
    /// <summary>
    /// 登录窗口: the header (drag, close) over the login body. The institutions are queried from the
    /// trade server before the window shows; OK logs the trade user in and, once the server accepts,
    /// the market user, and closes with DialogResult.OK. A refused login shows the server's message.
    /// </summary>
    public class SysLogin : XtraForm
    {
        private LoginFormHeaderInBG loginFormHeader;
        private LoginFormBody loginFormBody;

        public SysLogin()
        {
            LoadInsInfos();
            InitializeComponent();
            loginFormBody.LoginButtonClick += LoginFormBody_LoginButtonClick;
            GobalVariables.TradeUser.OnRspUserInfo += TradeUser_OnRspUserInfo;
            GobalVariables.TradeUser.OnRspError += TradeUser_OnRspError;
        }

        /// <summary>
        /// 查询机构: fills GobalVariables.ListInsInfos from the trade server (waiting a few seconds for
        /// the last row), then puts the institutions saved in Servers.txt first; offline, the saved
        /// ones are offered.
        /// </summary>
        private static void LoadInsInfos()
        {
            // The server is queried only while the list is empty, so reopening the window reuses
            // rows already fetched.
            if (GobalVariables.ListInsInfos.Count == 0)
            {
                var api = GobalVariables.TradeApi;
                var rows = new List<RspQryInsInfo>();
                using (var done = new ManualResetEventSlim())
                {
                    Action<RspQryInsInfo> onRsp = rsp =>
                    {
                        lock (rows)
                        {
                            // Rows without a code are dropped, and so are repeated codes, so a
                            // reply that arrives twice does not duplicate institutions.
                            if (!string.IsNullOrEmpty(rsp.InsCode) && !rows.Exists(p => p.InsCode == rsp.InsCode))
                                rows.Add(rsp);
                        }
                        if (rsp.blsLast) done.Set();
                    };
                    Action query = () => api.ReqQryInsInfo(new ReqInsInfoField { GroupName = AppHost.ServerIPCfg?.InsGroupName }, 0);
                    api.OnRspQryInsInfoHandler += onRsp;
                    // The query is sent again whenever the front connects during the wait, which
                    // covers a connection that was not up for the first query. Both handlers are
                    // detached once the wait ends.
                    api.OnFrontConnectedHandler += query;
                    query();
                    // Waits at most five seconds; on timeout, whatever rows have arrived are kept.
                    done.Wait(TimeSpan.FromSeconds(5));
                    api.OnFrontConnectedHandler -= query;
                    api.OnRspQryInsInfoHandler -= onRsp;
                }
                lock (rows) GobalVariables.ListInsInfos.AddRange(rows);
            }

            var saved = LoginFormBody.LoadItems();
            if (GobalVariables.ListInsInfos.Count == 0)
            {
                GobalVariables.ListInsInfos.AddRange(saved);
                return;
            }
            // Walking the saved list backwards and moving each match to the front keeps them in
            // saved order: with saved A then B found at 3 and 5, B moves first, then A, giving A,
            // B ahead of the rest. A match already at index 0 stays where it is.
            for (int i = saved.Count - 1; i >= 0; i--)
            {
                int index = GobalVariables.ListInsInfos.FindIndex(p => p.InsCode == saved[i].InsCode);
                if (index > 0)
                {
                    RspQryInsInfo insInfo = GobalVariables.ListInsInfos[index];
                    GobalVariables.ListInsInfos.RemoveAt(index);
                    GobalVariables.ListInsInfos.Insert(0, insInfo);
                }
            }
        }

        private void LoginFormBody_LoginButtonClick(object sender, EventArgs e)
        {
            loginFormBody.Error = "";
            GobalVariables.TradeUser.Login(loginFormBody.UserID, loginFormBody.Password, loginFormBody.RememberMe);
        }

        private void TradeUser_OnRspUserInfo(CurrentUser user)
        {
            this.InvokeSafely(new Action(() =>
            {
                GobalVariables.IsLogin = true;
                user.InsInfo = new RspAuthCodeInfo { InsCode = GobalVariables.CurIns?.InsCode, InsName = GobalVariables.CurIns?.Name };
                SystemConfig.SaveSelectedAuthCode(GobalVariables.CurIns?.AuthCode);
                // The market login uses the configured market account rather than the user's, and
                // the dialog closes without waiting for its reply.
                GobalVariables.MarketUser.Login(AppHost.ServerIPCfg.MarketUserID, AppHost.ServerIPCfg.MarketUserPwd);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }));
        }

        private void TradeUser_OnRspError(RspErrBase err)
        {
            this.InvokeSafely(new Action(() =>
            {
                loginFormBody.Error = err?.ErrInfo?.ErrorMsg;
                loginFormBody.ChangeValidateCode();
            }));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            GobalVariables.TradeUser.OnRspUserInfo -= TradeUser_OnRspUserInfo;
            GobalVariables.TradeUser.OnRspError -= TradeUser_OnRspError;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            this.loginFormHeader = new LoginFormHeaderInBG();
            this.loginFormBody = new LoginFormBody();
            this.SuspendLayout();
            this.loginFormHeader.Dock = DockStyle.Top;
            this.loginFormHeader.Name = "loginFormHeader";
            this.loginFormBody.Dock = DockStyle.Fill;
            this.loginFormBody.Name = "loginFormBody";
            this.AcceptButton = this.loginFormBody.LoginButton;
            this.BackgroundImage = AppHost.BranchResource?.LoginBgImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(571, 329);
            this.Controls.Add(this.loginFormBody);
            this.Controls.Add(this.loginFormHeader);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SysLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = AppHost.BranchResource?.SystemName;
            this.ResumeLayout(false);
        }
    }
}
