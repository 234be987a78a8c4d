/*
 * Login panel that collects institution, user ID, password, captcha and a remember-me flag, then
 * raises LoginButtonClick once the input passes its checks. The institution combo is filled from
 * the shared GobalVariables.ListInsInfos: at most five entries plus a localized "More..." item,
 * which opens a picker and moves the chosen institution to the front of that shared list.
 * Selecting a real institution writes the current-institution globals that the registration and
 * password links read. A successful OK click also saves the institutions shown in the combo to
 * Servers.txt, which the static LoadItems reads back under the same lock. PostInitialize must run
 * after the market and trade APIs exist, because it hooks their connection events into the two
 * static flags.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using System.Linq;
using DevExpress.XtraEditors;
using FENDEVEX.Biz;
using System.Drawing;
using FENDEVEX.Hosting;
using System.ComponentModel.Design;
using FENDEVEX.Hosting.Localization;
using System.ComponentModel;
using IXROREL.IFutureTrade.Models;
using ML.Common.Config;
using ML.Common;
using System.IO;
using FENDEVEX.UI.LoginForm;
using FENDEVEX.Biz.Services;
using System.Diagnostics;
using System.Xml;
using FENDEVEX.Biz.Customize;

namespace FENDEVEX.UI
{
    public partial class LoginFormBody : XtraUserControl 
    {
        /// <summary>
        /// Created only at runtime in the constructor, so it stays null in the designer; its
        /// "More..." text also serves as the sentinel combo item that other methods compare against
        /// by string.
        /// </summary>
        private IStringLocalizer<LoginFormBody> SL;
        /// <summary>
        /// Login history whose keys are user IDs and whose values are passwords; assigned in
        /// InitEdit on load and read when a saved ID is picked.
        /// </summary>
        private DicWithOrder<string, string> dic;
        #region 拖动LoginFromBg
        /// <summary>
        /// Used together in the mouse-down handler: SC_MOVE plus HTCAPTION is sent as a
        /// WM_SYSCOMMAND so that the system runs its own move loop, as if the caption were being
        /// dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// Drops the mouse capture that the click took, so the move command can take over the drag.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion
        /// <summary>
        /// Current captcha; the typed code must match its CheckCode exactly, and ChangeValidateCode
        /// replaces it.
        /// </summary>
        private ValidCode validCode;
        /// <summary>
        /// Static flags that are set true by the connect callbacks below and never reset in this
        /// class.
        /// </summary>
        public static bool isMarketConnected = false;
        public static bool isTradeConnected = false;

        public void PreInitialize()
        {
        }

        public void Initialize()
        {
        }


        /// <summary>
        /// Each call adds another handler, so calling this twice subscribes twice; the handlers
        /// only set flags, so repeats do no harm.
        /// </summary>
        public void PostInitialize()
        {
            //下面必须要在Hub.Market 和 Hub.Trader 初始化好之后
            //因为这两个事件，只能在行情服务器初始化之后
            GobalVariables.MarketApi.OnFrontConnected += new Action(MarketApi_OnFrontConnected);

            GobalVariables.TradeApi.OnFrontConnectedHandler += new Action(TradeUser_OnFrontConnected);
        }

        void MarketApi_OnFrontConnected()
        {
            isMarketConnected = true;
        }

        void TradeUser_OnFrontConnected()
        {
            isTradeConnected = true;
        }

        /// <summary>
        /// The initializer runs before the constructor body, so the constructor always uses 100; a
        /// value set later by a caller only takes effect in OnFirstLoad.
        /// </summary>
        [DefaultValue(100)]
        public byte BackColorAlpha { get; set; } = 100;
        [DefaultValue(true)]
        public bool CanMoveBody { get; set; } = true;

        public LoginFormBody()
        {    
            InitializeComponent();
            // Skips localizer, branch resources, config and the combo fill when hosted in a
            // designer. Because of this guard, the IsDesignMode check below is always false inside
            // the branch.
            if (GetService(typeof(IDesignerHost)) == null && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                this.SL = StringLocalizer.Create<LoginFormBody>();
                this.BackColor = Color.FromArgb(BackColorAlpha, System.Drawing.Color.Transparent);// 设置窗体透明度
                this.LoginButton.Appearance.BackColor = AppHost.BranchResource.LoginBtn;
                if (IsDesignMode()) return;
                this.ChangeValidateCode();              
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                // Worked cases: both flags set hides both links and the separator; only reset
                // hidden shows registration alone at a fixed point; only registration hidden shows
                // find-password alone; neither set keeps the designer layout.
                if (AppHost.ServerConfig.HideFuncOfRegisterInsUser && AppHost.ServerConfig.HideFuncOfResetInsUserPwd)//两个功能全部隐藏
                {
                    this.hlFindPwd.Visible = false;
                    this.hlReg.Visible = false;
                    this.lblSplit.Visible = false;
                }
                else if (!AppHost.ServerConfig.HideFuncOfRegisterInsUser && AppHost.ServerConfig.HideFuncOfResetInsUserPwd)//隐藏忘记密码
                {
                    this.hlFindPwd.Visible = false;
                    this.lblSplit.Visible = false;
                    this.hlReg.Visible = true;
                    this.hlReg.Location = new Point(195, 193);
                }
                else if (AppHost.ServerConfig.HideFuncOfRegisterInsUser && !AppHost.ServerConfig.HideFuncOfResetInsUserPwd)//隐藏开户
                {
                    this.hlFindPwd.Visible = true;
                    this.lblSplit.Visible = false;
                    this.hlReg.Visible = false;
                }
                // Runs last so the localizer is ready when selecting an item fires
                // cboIns_SelectedIndexChanged.
                this.LoadIns();
            }
        }

        /// <summary>
        /// With more than five institutions, the one whose AuthCode matches the saved code is moved
        /// to the front of the shared global list. For example, with 8 entries and a match at index
        /// 6, it moves to 0; the combo then shows indexes 0–4 plus "More..." with the first
        /// selected. With five or fewer, every entry is listed without reordering, and the match is
        /// selected; if nothing matches, nothing is selected.
        /// </summary>
        private void LoadIns()
        {
            this.cboIns.Properties.Items.Clear();
            if (GobalVariables.ListInsInfos.Count > 5)
            {
                string authcode = GetAuthCode();
                if (authcode.Trim() != "")
                {
                    int index = GobalVariables.ListInsInfos.FindIndex(p => p.AuthCode == authcode);
                    if (index != -1)
                    {
                        RspQryInsInfo insInfo = GobalVariables.ListInsInfos[index];
                        GobalVariables.ListInsInfos.RemoveAt(index);
                        GobalVariables.ListInsInfos.Insert(0, insInfo);
                    }
                }
                for (int i = 0; i < 5; i++)
                {
                    this.cboIns.Properties.Items.Add(GobalVariables.ListInsInfos[i]);
                }
                this.cboIns.Properties.Items.Add(SL["更多..."]);
                this.cboIns.SelectedItem = GobalVariables.ListInsInfos[0];
            }
            else
            {
                foreach (var item in GobalVariables.ListInsInfos)
                {
                    this.cboIns.Properties.Items.Add(item);
                }
                string authcode = GetAuthCode();
                if (authcode.Trim() != "")
                {
                    int index = GobalVariables.ListInsInfos.FindIndex(p => p.AuthCode == authcode);
                    if (index != -1)
                    {
                        this.cboIns.SelectedItem = GobalVariables.ListInsInfos[index];
                    }
                }
            }

        }

        /// <summary>
        /// Returns the first available code from three sources in turn: the saved selected code,
        /// then a non-blank AuthCode in the default config, then the TradeApiAuthCode node of
        /// AuthCode.xml in the base directory. Any exception, such as a missing file or node,
        /// yields an empty string, which callers treat as no preference.
        /// </summary>
        private static string GetAuthCode()
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                var li = SystemConfig.ReadSelectedAuthCode();
                if (!string.IsNullOrEmpty(li)) return li;
                var gobalConfig = SystemConfig.Default;
                if (gobalConfig.AuthCode.Trim() != "")
                {
                    return gobalConfig.AuthCode;
                }
                xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "/AuthCode.xml");
                XmlNode brokerIDNode = xmlDoc.SelectSingleNode("AuthCode/TradeApiAuthCode");
                return brokerIDNode.InnerText;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Reapplies the translucent back color using the current BackColorAlpha, which a caller
        /// may have changed after construction.
        /// </summary>
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            this.BackColor = Color.FromArgb(BackColorAlpha, System.Drawing.Color.Transparent);// 设置窗体透明度
        }

        /// <summary>
        /// When called from another thread, re-enters itself on the UI thread. Only non-empty
        /// colors override the OK button's appearance, so a style that leaves a color empty keeps
        /// the current one.
        /// </summary>
        public void TrySetStyle(LoginFormStyle style)
        {
            if (style == null) return;
            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<LoginFormStyle>(this.TrySetStyle), style);
            }
            else
            {
                if (!style.TitleBarBackColor.IsEmpty)
                    this.simpleButtonOK.Appearance.BackColor = style.TitleBarBackColor;
                if (!style.TitleBarBackColor2.IsEmpty)
                    this.simpleButtonOK.Appearance.BackColor2 = style.TitleBarBackColor2;
                if (!style.TitleBarForeColor.IsEmpty)
                    this.simpleButtonOK.Appearance.ForeColor = style.TitleBarForeColor;
            }
        }
        /// <summary>
        /// Loads the login history here rather than in the constructor, and only at runtime.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (IsDesignMode()) return;
            this.InitEdit();
        }

        private bool IsDesignMode()
        {
            if (GetService(typeof(IDesignerHost)) != null || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return true; // Exit 'Method' if control is in 'Design Mode'.
            }
            return false;
        }
        /// <summary>
        /// A non-empty history ticks remember-me and lists every stored ID; the boxes are then
        /// filled from the last entry in the history's enumeration order.
        /// </summary>
        private void InitEdit()
        {
            dic = GobalVariables.TradeUser.LoginHistory;
            if (dic.Count != 0) chkRec.Checked = true;
            foreach (var item in dic)
            {
                this.txtWPUserID.Properties.Items.Add(item.Key);
            }
            txtWPUserID.Text = dic.LastOrDefault().Key;
            txtWPPwd.Text = dic.LastOrDefault().Value;
        }

        /// <summary>
        /// Does nothing when CanMoveBody is false; otherwise it sends the move command to this
        /// control's own window handle.
        /// </summary>
        private void LoginFormUserAuth_MouseDown(object sender, MouseEventArgs e)//拖动FormLOGIN
        {
            if (!CanMoveBody) return;
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
        /// <summary>
        /// Always makes a new four-character letter-and-number code. With show false, the code
        /// changes but the picture keeps showing the old one.
        /// </summary>
        public void ChangeValidateCode(bool show = true)
        {
            validCode = new ValidCode(4, ValidCode.CodeType.char_number);
            if (show) this.picValidCode.Image = Image.FromStream(validCode.CreateCheckCodeImage());
        }
        private void picValidCode_Click(object sender, EventArgs e)
        {
            ChangeValidateCode();
        }

        public string UserID
        {
            get
            {
                return txtWPUserID.Text;
            }
            set
            {
                txtWPUserID.Text = value;
            }
        }
        public string Password
        {
            get
            {
                return txtWPPwd.Text;
            }
            set
            {
                txtWPPwd.Text = value;
            }
        }
        public bool RememberMe
        {
            get
            {
                return chkRec.Checked;
            }
            set
            {
                chkRec.Checked = value;
            }
        }
        public string Error
        {
            get
            {
                return lblError.Text;
            }
            set
            {
                lblError.Text = value;
            }
        }
        public SimpleButton LoginButton
        {
            get
            {
                return simpleButtonOK;
            }
        }
        public event EventHandler LoginButtonClick;
        protected virtual void OnLoginButtonClick(EventArgs e)
        {
            if (LoginButtonClick != null)
            {
                LoginButtonClick(simpleButtonOK, e);
            }
        }
        /// <summary>
        /// Checks run in order: institution, user ID, password, then captcha. The first failure
        /// sets Error, focuses that field and stops. The captcha comparison is exact and
        /// case-sensitive, and a wrong entry also replaces the code. Error is not cleared on
        /// success.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (cboIns.Text.Trim() == "")
            {
                this.Error = SL["请选择开户机构！"];
                cboIns.Focus();
            }
            else if (txtWPUserID.Text.Trim() == "")
            {
                this.Error = SL["请输入用户名！"];
                txtWPUserID.Focus();
            }
            else if (txtWPPwd.Text.Trim() == "")
            {
                this.Error = SL["请输入密码！"];
                txtWPPwd.Focus();
            }
            else if (!txtWPValidCode.Text.Equals(validCode.CheckCode))
            {
                this.Error = SL["请输入正确的验证码！"];
                txtWPValidCode.Focus();
                this.ChangeValidateCode();
            }
            else
            {
                // The institutions the combo shows, in its order (the first five when there are more).
                List<RspQryInsInfo> ListInsInfos = new List<RspQryInsInfo>();
                // The loop stops at the "More..." sentinel, so only real institutions are cast.
                // When the global list is empty, an empty list is still saved.
                if (GobalVariables.ListInsInfos.Count > 0)
                {
                    foreach (var item in this.cboIns.Properties.Items)
                    {
                        if (item.ToString() == SL["更多..."])
                        {
                            break;
                        }
                        ListInsInfos.Add((RspQryInsInfo)item);
                    }
                }
                SaveItems(ListInsInfos);
                OnLoginButtonClick(e);
            }
        }

        /// <summary>
        /// Writes the list as JSON, under the lock it shares with LoadItems, and swallows any
        /// failure so that login goes on. If BranchResource is null, the path collapses to a bare
        /// "Servers.txt" relative to the current directory.
        /// </summary>
        public void SaveItems(List<RspQryInsInfo> ListInsInfos)
        {
            try
            {
                lock (SystemConfig.ServersLock)
                {
                    var t = ListInsInfos.ToJson();
                    File.WriteAllText(AppHost.BranchResource?.ConfigPath + "Servers.txt", t);
                }
            }
            catch
            {
                //ignored
            }
        }

        /// <summary>
        /// Static, so it can be used before any panel exists. A missing file, unreadable content or
        /// a null parse result each give an empty list.
        /// </summary>
        public static List<RspQryInsInfo> LoadItems()
        {
            if (!File.Exists(AppHost.BranchResource?.ConfigPath + "Servers.txt"))
            {
                return new List<RspQryInsInfo>();
            }
            lock (SystemConfig.ServersLock)
            {
                try
                {
                    var t = File.ReadAllText(AppHost.BranchResource?.ConfigPath + "Servers.txt");
                    var m = t.ToObject<List<RspQryInsInfo>>();
                    if (m == null)
                    {
                        return new List<RspQryInsInfo>();
                    }
                    return m;
                }
                catch (Exception)
                {
                    //ignored
                    return new List<RspQryInsInfo>();
                }
            }
        }

        /// <summary>
        /// Only IDs found in the history replace the password; a typed ID that is not in the
        /// history leaves the password as it is.
        /// </summary>
        private void txtWPUserID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dic.ContainsKey(txtWPUserID.Text))
            {
                this.txtWPPwd.Text = dic[txtWPUserID.Text];
            }
        }

        /// <summary>
        /// A non-empty custom registration site wins. Otherwise the URL is
        /// RegisterUrl/InsCode/flag, where the flag is 1 for a test institution; for example, code
        /// A01 as a test institution gives RegisterUrl/A01/1.
        /// </summary>
        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            var UseCustomRegWebsite = GobalVariables.GetConn("UseCustomRegWebsite");
            if (UseCustomRegWebsite != "")
            {
                Process.Start(UseCustomRegWebsite);
            }
            else
            {
                Process.Start(GobalVariables.GetConn("RegisterUrl") + "/" +
                GobalVariables.CurIns.InsCode + "/" + (GobalVariables.CurIns.IsTestIns ? "1" : "0"));
            }
        }

        /// <summary>
        /// Same URL pattern as registration, but built from FindPwdUrl; there is no custom-site
        /// override here.
        /// </summary>
        private void hyperlinkLabelControl2_Click(object sender, EventArgs e)
        {
            Process.Start(GobalVariables.GetConn("FindPwdUrl") + "/" +
                GobalVariables.CurIns.InsCode + "/" + (GobalVariables.CurIns.IsTestIns ? "1" : "0"));
        }

        /// <summary>
        /// "More..." clears the text and opens a modal picker over every institution. On OK, the
        /// chosen one moves to the front, the combo is rebuilt as five entries plus "More...", and
        /// the first is selected, which comes back through the else branch. An empty text returns
        /// early.
        /// </summary>
        private void cboIns_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboIns.Text == SL["更多..."])
            {
                this.cboIns.Text = "";
                FrmSelectServer fss = new FrmSelectServer(GobalVariables.ListInsInfos);
                fss.ShowDialog();
                if (fss.DialogResult == DialogResult.OK)
                {
                    string SelectedServerName = fss.SelectedServerName;
                    int index = GobalVariables.ListInsInfos.FindIndex(p => p.Name == SelectedServerName);
                    RspQryInsInfo insInfo = GobalVariables.ListInsInfos[index];
                    GobalVariables.ListInsInfos.RemoveAt(index);
                    GobalVariables.ListInsInfos.Insert(0, insInfo);
                    this.cboIns.Properties.Items.Clear();
                    for (int i = 0; i < 5; i++)
                    {
                        this.cboIns.Properties.Items.Add(GobalVariables.ListInsInfos[i]);
                    }
                    this.cboIns.Properties.Items.Add(SL["更多..."]);
                    this.cboIns.SelectedItem = GobalVariables.ListInsInfos[0];
                }
            }
            else
            {
                if (this.cboIns.Text == "")
                {
                    return;
                }
                GobalVariables.CurIns = (this.cboIns.SelectedItem as RspQryInsInfo);
                GobalVariables.IsTestIns = GobalVariables.CurIns.IsTestIns;
                GobalVariables.InsCode = GobalVariables.CurIns.InsCode;
                var gobalConfig = SystemConfig.Default;
                string AuthCode = gobalConfig.AuthCode;
                // isReloadMarket is false only when the selected institution's auth code equals
                // the one in the default config.
                if (AuthCode == GobalVariables.CurIns.AuthCode)
                {
                    GobalVariables.isReloadMarket = false;
                }
                else
                {
                    GobalVariables.isReloadMarket = true;
                }

                var UseCustomRegWebsite = GobalVariables.GetConn("UseCustomRegWebsite");
                // Find-password stays enabled unless a custom registration site is configured and
                // the institution is not a test one.
                if (UseCustomRegWebsite == "")
                {
                    this.hlFindPwd.Enabled = true;
                }
                else
                {
                    if (GobalVariables.CurIns.IsTestIns)
                    {
                        this.hlFindPwd.Enabled = true;
                    }
                    else
                    {
                        this.hlFindPwd.Enabled = false;
                    }
                }
            }
        }
    }
}
