/*
 * Handles the main trading window's menu, toolbar and tray-icon clicks, along with several of its
 * service interfaces. Most menu handlers follow one pattern: if GobalVariables.IsLogin is false
 * they run the login command through the UI command service, then check IsLogin again and open a
 * modal form only if a login now exists. Login and logout also drive the trade API on
 * GobalVariables, and the status bar, cache and caption are updated to match. UI commands go to
 * the floating custom page first and then to the docked custom pages provider. The file also
 * covers the online update check, the startup clock check, tray balloon messages and trade sounds.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using ML.Common;
using ML.Common.Config;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Lib.Formulas;
using FENDEVEX.Lib.PlotMgr;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Main.Properties;
using FENDEVEX.UI;
using FENDEVEX.UI.Config;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
namespace FENDEVEX.Main
{
    using StringLookup = global::StringLookup.StringLookup;

    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : XtraForm, IMessageReceiver, IUICommandService, IUICmdHistoryService, IUIMarketAreaService,
        IUITradeAreaService, IUIFillAreaService, IUIStatusBarService, ICandleChartService,
        IContentOwner, IRefreshService, IRefreshServiceSetter, ITradeRefreshService,
        ILayoutService, IUIStyleRender, IUIWindowService, IWindowInitializer, IMarketTopTabNavigatorService,
        ISysHintService, ISysHintProvider, ISearchService, IUISysNotifyService, ICustomPagesService,
        ISoundService
    {
        /// <summary>
        /// Does nothing unless StringLookup.fGgpcsd9dE(312) is true. A look user gets only a
        /// message box. Anyone else is logged in first if needed, and then the trade user logs in
        /// again with its stored id and password, passing true as the third argument. Afterwards
        /// loginStep is set to 1 and IsNeedSkip to true for the form's other code to read.
        /// </summary>
        private void OnLoginClick(object sender, ItemClickEventArgs e)
        {
            if (StringLookup.fGgpcsd9dE(312))
            {
                if (AppHost.IsLookUser)
                {
                    LocalizedString message = localizer[StringLookup.pIrpivGBbY(26124)];
                    LocalizedString caption = localizer[StringLookup.pIrpivGBbY(21710)];
                    XtraMessageBox.Show(message, caption);
                }
                else
                {
                    // The login command may finish without a login, so the block below checks
                    // IsLogin again instead of using an else branch.
                    if (!GobalVariables.IsLogin)
                    {
                        AppHost.Default.UICommandService.TracelessExecute(
                            EnumUICommand.UserService_Login_Command, null);
                    }
                    // 交易API - 重登
                    if (GobalVariables.IsLogin)
                    {
                        GobalVariables.TradeUserLoadedShowFrmWaring = false;
                        GobalVariables.TradeUser.Login(
                            GobalVariables.TradeUser.CurrentUser.UserId,
                            GobalVariables.TradeUser.CurrentUser.Password, true);

                        loginStep = 1;
                        this.IsNeedSkip = true;
                    }
                }
            }
        }

        /// <summary>
        /// A look user gets the same message as in OnLoginClick, and anyone else goes through
        /// ReloginTradeUser; unlike the login button, nothing is gated by StringLookup.fGgpcsd9dE
        /// here.
        /// </summary>
        private void OnAccountClick(object sender, ItemClickEventArgs e)
        {
            if (AppHost.IsLookUser)
            {
                LocalizedString message = localizer[StringLookup.pIrpivGBbY(26124)];
                LocalizedString caption = localizer[StringLookup.pIrpivGBbY(21710)];
                XtraMessageBox.Show(message, caption);
            }
            else
            {
                ReloginTradeUser();
            }
        }
        private void OnChangePasswordClick(object sender, ItemClickEventArgs e)
        {
            ShowChangePassword();
        }

        /// <summary>
        /// 显示更改交易通讯密码界面
        /// </summary>
        private static void ShowChangePassword()
        {
            // Static, so it touches no form state; if the login command ends with IsLogin still
            // false, no dialog opens.
            if (!GobalVariables.IsLogin)
            {
                AppHost.Default.UICommandService.TracelessExecute(
                    EnumUICommand.UserService_Login_Command, null);
            }

            //交易 - 修改密码
            if (GobalVariables.IsLogin)
            {
                new FrmChangePwd().ShowDialog();
            }
        }
        /// <summary>
        /// Opens the dialog from ShowBalanceDialog, but only once a login exists, using the same
        /// two-step login check as the other handlers.
        /// </summary>
        private void OnSettingsClick(object sender, ItemClickEventArgs e)
        {

            if (!GobalVariables.IsLogin)
            {
                AppHost.Default.UICommandService.TracelessExecute(
                    EnumUICommand.UserService_Login_Command, null);
            }

            if (GobalVariables.IsLogin)
            {
                ShowBalanceDialog();
            }
        }


        /// <summary>
        /// In TradeOnly mode the click does nothing; otherwise it only runs the login command.
        /// </summary>
        private void OnRequireLoginClick(object sender, ItemClickEventArgs e)
        {
            if (!AppHost.Default.UIWindowService.TradeOnly)
            {
                AppHost.Default.UICommandService.TracelessExecute(
                    EnumUICommand.UserService_Login_Command, null);
            }
        }

        /// <summary>
        /// Runs only when StringLookup.fGgpcsd9dE(316) is true. If the branch uses a tray icon, the
        /// icon is shown and a clock-error notice may be sent through the notify service. The
        /// toolbar layout is then loaded and the wait form closed, and a clock error of more than
        /// one hour closes the application.
        /// </summary>
        private void OnFormLoadedCheckTime(object sender, System.EventArgs e)
        {
            if (StringLookup.fGgpcsd9dE(316))
            {
                if (AppHost.BranchResource.BranchConfig.UseNotifyIcon)
                {
                    trayIcon.Visible = true;
                    string msg = "";
                    LocalizedString pName = localizer[StringLookup.pIrpivGBbY(26170)];
                    LocalizedString title = localizer[StringLookup.pIrpivGBbY(26226)];

                    // Both directions count because of Abs: a clock 90 minutes behind gives
                    // TotalHours -1.5, absolute 1.5, which exceeds 1; an error of exactly 60
                    // minutes gives 1 and passes.
                    if (System.Math.Abs(AppHost.Default.TimeService.TimeError.TotalHours) > 1)
                    {
                        msg = StringLookup.pIrpivGBbY(26246) + (string)pName + StringLookup.pIrpivGBbY(26256);
                        AppHost.Default.SysNotifyService.ShowMsg((string)title + msg);
                    }
                }
                // These two steps come before the blocking time check, so they run even when the
                // application is about to exit.
                LoadToolBarLayout();
                WaitForm.CloseWaiting();
                // 顺便提示系统时间不对
                if (System.Math.Abs(AppHost.Default.TimeService.TimeError.TotalHours) > 1)
                {
                    // The message box is modal, so Application.Exit runs only after the user
                    // closes it.
                    XtraMessageBox.Show(StringLookup.pIrpivGBbY(26262), StringLookup.pIrpivGBbY(24228), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    System.Windows.Forms.Application.Exit();
                }
            }
        }

        /// <summary>
        /// Shows the no-updates message, then removes itself, so each subscription in
        /// OnCheckUpdateClick gives at most one message.
        /// </summary>
        private void OnNoUpdatesFound(object sender, EventArgs e)
        {
            LocalizedString message = localizer[StringLookup.pIrpivGBbY(26310)];
            LocalizedString caption = localizer[StringLookup.pIrpivGBbY(21710)];
            XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Removing through a new delegate works because delegates compare equal when their
            // target and method match.
            FSLib.App.SimpleUpdater.Updater.Instance.NoUpdatesFound -= new EventHandler(OnNoUpdatesFound);
        }
        private void OnPlaceholderClick(object sender, ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// 在线升级
        /// </summary>
        private void OnCheckUpdateClick(object sender, ItemClickEventArgs e)
        {
            // Runs only when StringLookup.fGgpcsd9dE(320) is true. Text downloaded from a server
            // address is compared with a local file. AutoResult true hands over to the updater,
            // and false shows the no-updates message directly.
            if (StringLookup.fGgpcsd9dE(320))
            {
                bool AutoResult = false;
                System.Net.WebClient webClient = new System.Net.WebClient();
                try
                {
                    byte[] data = webClient.DownloadData(
                         GobalVariables.GetConn(StringLookup.pIrpivGBbY(740)) + StringLookup.pIrpivGBbY(26332));
                    string AutoText = System.Text.Encoding.ASCII.GetString(data);
                    // Trim is used only for this emptiness test; a reply of spaces only counts as
                    // empty and sets AutoResult true.
                    if (AutoText.Trim() == "")
                    {
                        AutoResult = true;
                    }
                    else
                    {
                        if (!File.Exists(StringLookup.pIrpivGBbY(26362)))
                        {
                            AutoResult = false;
                        }
                        else
                        {
                            string localVersion = File.ReadAllText(StringLookup.pIrpivGBbY(26362));
                            // An exact, untrimmed comparison, so a reply that differs from the
                            // file only by a trailing newline counts as a mismatch and sets
                            // AutoResult false.
                            if (AutoText == localVersion)
                            {
                                AutoResult = true;
                            }
                            else
                            {
                                AutoResult = false;
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception in the download, decode or file read sets AutoResult true, so
                    // the updater still runs.
                    AutoResult = true;
                }

                if (AutoResult)
                {
                    // Both handlers are attached just before each check, and each one detaches
                    // itself when it fires.
                    FSLib.App.SimpleUpdater.Updater.Instance.NoUpdatesFound += new EventHandler(OnNoUpdatesFound);
                    FSLib.App.SimpleUpdater.Updater.Instance.Error += new EventHandler(OnUpdateError);

                    string LoadConfig = GobalVariables.GetConn(StringLookup.pIrpivGBbY(740));
                    FSLib.App.SimpleUpdater.Updater.CheckUpdateSimple(LoadConfig + StringLookup.pIrpivGBbY(26398),
                        StringLookup.pIrpivGBbY(26408));
                }
                else
                {
                    // Shows the same localized text as OnNoUpdatesFound, without contacting the
                    // updater.
                    LocalizedString message = localizer[StringLookup.pIrpivGBbY(26310)];
                    LocalizedString caption2 = localizer[StringLookup.pIrpivGBbY(21710)];
                    XtraMessageBox.Show(message, caption2, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Shows the update error, then detaches itself, the same way as OnNoUpdatesFound.
        /// </summary>
        private void OnUpdateError(object sender, EventArgs e)
        {
            LocalizedString message = localizer[StringLookup.pIrpivGBbY(26436)];
            LocalizedString caption = localizer[StringLookup.pIrpivGBbY(21710)];
            XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            FSLib.App.SimpleUpdater.Updater.Instance.Error -= new EventHandler(OnUpdateError);
        }
        /// <summary>
        /// 清空缓存
        /// </summary>
        private void OnClearCacheClick(object sender, ItemClickEventArgs e)
        {
            new FENDEVEX.Main.SystemForm.FrmClearCache().ShowDialog();
        }
        private void OnPlotManagerClick(object sender, ItemClickEventArgs e)
        {
            new FrmPlotMgr().ShowDialog();
        }
        private void OnAlarmManagerClick(object sender, ItemClickEventArgs e)
        {
            if (!GobalVariables.IsLogin)
            {
                AppHost.Default.UICommandService.TracelessExecute(
                    EnumUICommand.UserService_Login_Command, null);
            }

            if (GobalVariables.IsLogin)
            {
                new FrmAlarmMgr().ShowDialog();
            }
        }

        /// <summary>
        /// Returns at once when StringLookup.fGgpcsd9dE(324) is true. With a login, asks for
        /// confirmation and then tears down the trade session. Without one, the button acts as a
        /// login button unless the window is TradeOnly.
        /// </summary>
        private void OnLogoutClick(object sender, ItemClickEventArgs e)
        {
            if (StringLookup.fGgpcsd9dE(324)) return;
            if (GobalVariables.IsLogin)
            {
                LocalizedString message = localizer[StringLookup.pIrpivGBbY(26466)];
                LocalizedString caption = localizer[StringLookup.pIrpivGBbY(21710)];
                if (XtraMessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Order of teardown: cached trade data is cleared, the login command runs if
                    // the trade area is showing, then the session status, IsLogin and IsFirstLogin
                    // are reset before the logout request is sent.
                    FuturesTradeDataStore.Provider.ClearCache();
                    if (AppHost.Default.UITradeAreaService.IsShowing)
                    {
                        AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.UserService_Login_Command, null);
                    }
                    AppHost.Default.UIStatusBarService.TradeSessionStatus = EnumSessionStatus.InValid;
                    GobalVariables.IsLogin = false;
                    GobalVariables.IsFirstLogin = true;

                    var user = new ReqUserLogoutField();
                    user.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
                    // The user id comes from TradeUser.CurrentUser, which is still set after
                    // IsLogin was cleared; 0 is passed as the request id.
                    GobalVariables.TradeApi.ReqUserLogout(user, 0);
                    barButtonItemLogout.Caption = (string)localizer[StringLookup.pIrpivGBbY(26500)];
                    AppHost.Default.UIStatusBarService.CurrentTradeUser = (string)localizer[StringLookup.pIrpivGBbY(26508)];

                    // Mapping of the server setting: 2 takes the flag from the branch config, 1
                    // means true, and any other value means false.
                    int type = AppHost.ServerConfig.IsNoLoginShouldLogout;
                    bool IsNoLoginShouldLogout = false;
                    if (type == 2)
                    {
                        IsNoLoginShouldLogout = AppHost.BranchResource.BranchConfig.isNoLoginShouldLogout;
                    }
                    else if (type == 1)
                    {
                        IsNoLoginShouldLogout = true;
                    }
                    else
                    {
                        IsNoLoginShouldLogout = false;
                    }
                    // Exits the application only when the mapped setting is true and IsLogin is
                    // still false.
                    if (IsNoLoginShouldLogout && (!GobalVariables.IsLogin))
                    {
                        System.Windows.Forms.Application.Exit();
                    }
                }
            }
            else
            {
                if (!AppHost.Default.UIWindowService.TradeOnly)
                {
                    AppHost.Default.UICommandService.TracelessExecute(
                        EnumUICommand.UserService_Login_Command, null);
                }
            }
        }
        private void OnProblemReportClick(object sender, ItemClickEventArgs e)
        {
            if (!GobalVariables.IsLogin)
            {
                AppHost.Default.UICommandService.TracelessExecute(
                    EnumUICommand.UserService_Login_Command, null);
            }
            //问题提交
            if (GobalVariables.IsLogin)
            {
                new FrmProblem().ShowDialog();
            }
        }
        /// <summary>
        /// After the login gate, opens the full-stop configuration dialog; when it closes,
        /// FullStopFlgOK is broadcast with null arguments whatever the dialog result.
        /// </summary>
        private void OnFullStopConfigClick(object sender, ItemClickEventArgs e)
        {
            if (!GobalVariables.IsLogin)
            {
                AppHost.Default.UICommandService.TracelessExecute(
                    EnumUICommand.UserService_Login_Command, null);
            }

            //强平配置
            if (GobalVariables.IsLogin)
            {
                new FrmCheckFullStopConfig().ShowDialog();
                AppHost.Default.MessageService.SendMsg(
                    EnumMessageType.FullStopFlgOK, null, null);
            }
        }
        private void OnUpdateLogClick(object sender, ItemClickEventArgs e)
        {
            new FrmHistoryUpdateLog().ShowDialog();
        }
        private void OnRequestAuthCodeClick(object sender, EventArgs e)
        {
            // Sends the auth-code request with argument 0 and does not check IsLogin first.
            GobalVariables.TradeApi.ReqAuthCodeM(0);
        }


        #region IMessageReceiver 成员

        /// <summary>
        /// 处理平台消息
        /// </summary>
        /// <param name="msgType">消息类型</param>
        /// <param name="msg">消息内容</param>
        public void Receive(EnumMessageType msgType, object msg, object sender)
        {
            // Returns before any message is handled when StringLookup.fGgpcsd9dE(328) is true. The
            // checks below are separate ifs, not else-ifs, so each message type is tested in turn.
            if (StringLookup.fGgpcsd9dE(328)) return;
            if (msgType == EnumMessageType.ModuleSessionStatusChange)
            {
            }
            if (msgType == EnumMessageType.DockingNexus)
            {
                // A DockingNexus message calls InitForm directly, without going through
                // InvokeSafely.
                this.InitForm();
            }
            if (msgType == EnumMessageType.AlarmMsg)
            {
                // Timer starts and stops go through InvokeSafely, since messages may arrive off
                // the UI thread.
                this.InvokeSafely(new Action(StartRefreshTimer), new object[0]);
            }
            if (msgType == EnumMessageType.CustomPagesProvider)
            {
                this.InvokeSafely(new Action(StopRefreshTimer), new object[0]);
            }
        }
        #endregion


        private void OnTradeLogClick(object sender, ItemClickEventArgs e)
        {
            if (!GobalVariables.IsLogin)
            {
                AppHost.Default.UICommandService.TracelessExecute(
                    EnumUICommand.UserService_Login_Command, null);
            }

            if (GobalVariables.IsLogin)
            {
                new FrmUserTradeLog().ShowDialog();
            }
        }
        private void OnNetStateClick(object sender, ItemClickEventArgs e)
        {
            new FENDEVEX.Main.SystemForm.FrmNetStateMain().ShowDialog();
        }
        private void OnPingClick(object sender, ItemClickEventArgs e)
        {
            new FENDEVEX.Main.SystemForm.FrmPing().ShowDialog();
        }
        private void OnExitClick(object sender, EventArgs e)
        {
            base.Close();
        }
        private void OnTrayIconDoubleClick(object sender, MouseEventArgs e)
        {
            // Shows the form again, maximized and activated, after it was hidden to the tray.
            base.Show();
            base.WindowState = FormWindowState.Maximized;
            base.Activate();
        }

        private void OnTrayShowClick(object sender, EventArgs e)
        {
            // Reuses the double-click handler; passing null for the mouse arguments is fine
            // because that handler never reads them.
            OnTrayIconDoubleClick(sender, null);
        }

        private void OnTrayIconMouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens the tray menu; other buttons are ignored here.
            if (e.Button == MouseButtons.Right)
            {
                trayMenu.Show();
            }
        }

        public void ShowMsg(string Msg)
        {
            // The notice timer calls this from a pool thread; a balloon made there is never painted
            // nor closed, and keeps covering the status bar's user name.
            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<string>(ShowMsg), Msg);
                return;
            }
            // Nothing is shown when the branch has no tray icon. The balloon times out after 1000
            // ms and uses the icon type stored in GobalVariables.tipType.
            if (AppHost.BranchResource.BranchConfig.UseNotifyIcon)
            {
                LocalizedString title = localizer[StringLookup.pIrpivGBbY(21710)];
                trayIcon.ShowBalloonTip(1000, title, Msg, GobalVariables.tipType);
            }
        }
        #region ICustomPagesService 成员

        /// <summary>
        /// Returns the provider field, which TryRedirectUICommand sets to null when the market tab
        /// was changed by a command.
        /// </summary>
        ICustomPagesProvider ICustomPagesService.CurrentProvider
        {
            get
            {
                return this.customPagesProvider;
            }
        }

        /// <summary>
        /// Returns true and fills cmdUI only when a custom page takes the command; every false
        /// return leaves cmdUI null. The floating page is tried first, and the docked provider only
        /// when the floating check returns null.
        /// </summary>
        bool ICustomPagesService.TryRedirectUICommand(EnumUICommandType cmdType, EnumUICommand command, object cmdArg, out object cmdUI)
        {
            if (StringLookup.fGgpcsd9dE(332)) cmdUI = null;
            cmdUI = null;
            // A null layoutSheet counts as false here, so the provider and floating page are kept.
            if (this.layoutSheet?.MarketTabChangedByCmd ?? false)
            {
                this.customPagesProvider = null;
                AppHost.Default.CustomPageFloatService.CurrentFloatingPage = null;
            }
            // The result has three states: null means no floating page, so handling falls through
            // to the docked provider; true or false is final.
            bool? isRedirect = TryRedirectFloatingUICommand(cmdType, command, cmdArg, out cmdUI);
            if (isRedirect != null)
                return isRedirect.Value;
            if (this.customPagesProvider == null) return false;
            // Takes the command only when its type matches contentCommandType and the provider
            // lists the command as supported; a null or empty list rejects everything.
            if (cmdType != this.contentCommandType) return false;
            var supported = this.customPagesProvider.SupportUICommands;
            if (supported == null || supported.Length == 0) return false;
            if (!supported.Contains(command)) return false;
            cmdUI = this.customPagesProvider.ExecuteUICmd(command, cmdArg);
            return true;
        }

        /// <summary>
        /// Returns null when StringLookup.fGgpcsd9dE(336) is true or no floating page exists.
        /// Otherwise returns true only when the command type matches and the page content supports
        /// the command; a null Content gives a null list and therefore false.
        /// </summary>
        private bool? TryRedirectFloatingUICommand(EnumUICommandType cmdType, EnumUICommand command, object cmdArg, out object cmdUI)
        {
            if (StringLookup.fGgpcsd9dE(336))
            {
                cmdUI = null;
                return null;
            }
            cmdUI = null;
            ICustomPageFloatContainer floatPage =
                AppHost.Default.CustomPageFloatService.CurrentFloatingPage;
            if (floatPage == null)
                return null;
            if (cmdType != this.contentCommandType)
                return false;
            var supported = floatPage.Content?.SupportUICommands;
            if (supported == null || supported.Length == 0)
                return false;
            if (!supported.Contains(command))
                return false;
            cmdUI = floatPage.Content?.ExecuteUICmd(command, cmdArg);
            return true;
        }
        #endregion
        private void OnPlotSelectConfigClick(object sender, ItemClickEventArgs e)
        {
            new FrmPlotSelectCfg().ShowDialog();
        }
        private void OnCurrencyClick(object sender, ItemClickEventArgs e)
        {
            if (!GobalVariables.IsLogin)
            {
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.UserService_Login_Command, null);
            }
            if (GobalVariables.IsLogin)
            {
                new FrmCurrency().ShowDialog(); // 显示币种
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            base.WndProc(ref msg);
            // The base handler runs first; after it, message 0x00A8 clears the current floating
            // page.
            if (msg.Msg == 0x00A8)
            {
                AppHost.Default.CustomPageFloatService.CurrentFloatingPage = null;
            }
        }
        private void OnFormulaModelStudioClick(object sender, ItemClickEventArgs e)
        {

            // Opened modeless with this form as owner, unlike the other dialogs in this file, so
            // the main window stays usable.
            FormulaModelStudioForm formulaModelStudioForm =
                new FormulaModelStudioForm();
            formulaModelStudioForm.Show(this);
        }

        private void OnToggleChartPageClick(object sender, ItemClickEventArgs e)
        {
            // Sends a real-time quote request matching the current top-tab page, either the K-line
            // page or the time-line page; on any other page the click does nothing.
            if (AppHost.Default.MarketTopTabNavigatorService.Current.Current ==
                AppHost.Default.LayoutService.CurrentLayoutSheet.KLinePage)
            {
                AppHost.Default.MessageService.SendMsg(
                    EnumMessageType.FuturesRealTimeQuoteNewReq, (IMessageReceiver)null, null, null);
            }
            else if (AppHost.Default.MarketTopTabNavigatorService.Current.Current ==
                AppHost.Default.LayoutService.CurrentLayoutSheet.TimeLinePage)
            {
                AppHost.Default.MessageService.SendMsg(
                    EnumMessageType.FuturesRealTimeQuoteTimeLineReq, (IMessageReceiver)null, null, null);
            }
        }

        #region ISoundService 成员

        /// <summary>
        /// Plays nothing when the system sound setting is off. Filled, Alarm and Hint each choose a
        /// resource stream, and any other type keeps the Traded stream set as the default.
        /// </summary>
        void ISoundService.PlaySound(SoundType soundType)
        {
            var sysPara = SystemConfig.Default;
            if (!sysPara.sound) return;
            UnmanagedMemoryStream stream = Resources.Traded;
            switch (soundType)
            {
                case SoundType.Filled:
                    stream = Resources.Traded;
                    break;
                case SoundType.Alarm:
                    stream = Resources.Alarm;
                    break;
                case SoundType.Hint:
                    stream = Resources.Hint;
                    break;
            }
            // Load reads the stream first, then Play starts playback without waiting for it to
            // finish.
            SoundPlayer sp = new SoundPlayer(stream);
            sp.Load();
            sp.Play();
        }
        #endregion
        /// <summary>
        /// 用户设置 - 更改语言
        /// </summary>
        private void OnChangeLanguageClick(object sender, ItemClickEventArgs e)
        {
            new FENDEVEX.Main.SystemForm.FrmChangeLanguage().ShowDialog();
        }

        /// <summary>
        /// 取消对组件进行的所有资源占用
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The form's components container is disposed only on an explicit dispose, not during
            // finalization; the base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
