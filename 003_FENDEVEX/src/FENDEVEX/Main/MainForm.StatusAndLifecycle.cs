/*
 * Implements the main window's status bar, menu radio groups, hints, search entry, candle-chart
 * settings and window lifecycle, as explicit interface members and event handlers that mostly
 * forward to AppHost.Default services and the static GobalVariables state. Choices made in the
 * menus and candle settings are written to Settings.Default, so the next start can read them back.
 * Status setters reached from any thread re-enter themselves through InvokeSafely when
 * InvokeRequired, so bar items are only touched after that check. The form's own lifecycle runs
 * OnLoad, then OnShown, then OnClosing, which may cancel the close, then OnClosed, which releases
 * the session and clears configuration.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ML.Common.Config;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.TcpClient;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Lib.BarExt;
using FENDEVEX.Lib.Formulas;
using FENDEVEX.Lib.Search;
using FENDEVEX.Main.Properties;
using FENDEVEX.Main.SystemForm;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    public partial class MainForm : XtraForm,IMessageReceiver,
                                            IUICommandService,
                                            IUICmdHistoryService,
                                            IUIMarketAreaService, IUITradeAreaService, IUIFillAreaService,
                                            IUIStatusBarService, ICandleChartService, IContentOwner,
                                            IRefreshService, IRefreshServiceSetter, ITradeRefreshService, ILayoutService,
                                            IUIStyleRender, IUIWindowService, IWindowInitializer, IMarketTopTabNavigatorService,
                                            ISysHintService, ISysHintProvider, ISearchService, IUISysNotifyService, ICustomPagesService,ISoundService
    {
        #region Style Setting
        /// <summary>
        /// Tags four check items of windowsSubMenu with performance modes, restores the saved mode,
        /// checks the matching item, and pushes the mode to the market data service; only items
        /// with a Tag get OnPerformanceModeClick.
        /// </summary>
        private void InitPerformanceModeItems()
        {
            windowCheck.Tag = EnumPerformanceMode.全部;
            keyboardCheck.Tag = EnumPerformanceMode.量比;
            lockCheck.Tag = EnumPerformanceMode.卖盘;
            alertCheck.Tag = EnumPerformanceMode.买盘;
            EnumPerformanceMode mode;
            try
            {
                // Casting an int to the enum never throws, so the catch only covers a failing
                // settings read; a stored number outside the enum matches no Tag, leaves every
                // item unchecked, yet is still passed to the data service below.
                mode = (EnumPerformanceMode)Settings.Default.SysPerformanceMode;
            }
            catch
            { mode = EnumPerformanceMode.全部; }
            foreach (LinkPersistInfo blink in this.windowsSubMenu.LinksPersistInfo)
            {
                if (blink.Item.Tag == null) continue;
                blink.Item.ItemClick += OnPerformanceModeClick;
                // Tag holds a boxed EnumPerformanceMode, so Equals is true only for the same enum
                // value; with mode 全部, windowCheck is the item checked.
                if (mode.Equals(blink.Item.Tag))
                {
                    ((BarCheckItem)blink.Item).Checked = true;
                }
            }
            // The change is applied only if the service also implements IPerformanceModeSetter;
            // otherwise the call is skipped by the null-conditional.
            var dataService = GobalVariables.FutureDataCache.GetDataService<IMarketDataService>();
            (dataService as IPerformanceModeSetter)?.ChangePerformanceMode(mode);
        }
        /// <summary>
        /// Makes the submenu behave as a radio group: every other check item, tagged or not, is
        /// unchecked first, then a tagged click is saved, re-checked and applied.
        /// </summary>
        private void OnPerformanceModeClick(object sender, ItemClickEventArgs e)
        {
            foreach (LinkPersistInfo blink in this.windowsSubMenu.LinksPersistInfo)
            {
                BarCheckItem checkItem = blink.Item as BarCheckItem;
                if (checkItem == null) continue;
                if (blink.Item.Equals(e.Item)) continue;
                checkItem.Checked = !true;
            }
            if (e.Item.Tag is EnumPerformanceMode)
            {
                EnumPerformanceMode curMode = (EnumPerformanceMode)e.Item.Tag;
                Settings.Default.SysPerformanceMode = (int)curMode;
                Settings.Default.Save();
                ((BarCheckItem)e.Item).Checked = true;
                var dataService = GobalVariables.FutureDataCache.GetDataService<IMarketDataService>();
                (dataService as IPerformanceModeSetter)?.ChangePerformanceMode(curMode);
            }
        }
        /// <summary>
        /// Same radio pattern for layoutMenu, but the clicked item is not re-checked; the style
        /// change is left to the UI style service, which stores it as CurrentStyle.
        /// </summary>
        private void bstItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (LinkPersistInfo blink in this.layoutMenu.LinksPersistInfo)
            {
                BarCheckItem checkItem = blink.Item as BarCheckItem;
                if (checkItem == null) continue;
                if (blink.Item.Equals(e.Item)) continue;
                checkItem.Checked = false;
            }
            if (e.Item.Tag is EnumUIStyle)
            {
                AppHost.Default.UIStyleService.CurrentStyle = (EnumUIStyle)e.Item.Tag;
            }
        }
        #endregion

        #region Command Item's Event handle

        void OnSystemCommandClick(object sender, ItemClickEventArgs e)
        {
            // Runs the same command as OnStartTimerCommandClick, but as a Shortcut command type
            // instead of Normal.
            AppHost.Default.UICommandService.TracelessExecute(EnumUICommandType.Shortcut, EnumUICommand.行情区交易, null);
        }

        void OnStartTimerCommandClick(object sender, ItemClickEventArgs e)
        {
            AppHost.Default.UICommandService.TracelessExecute(EnumUICommandType.Normal, EnumUICommand.行情区交易, null);
            // The timer starts only after the command has run.
            uiTimer.Start();
        }


        void loginCMItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.切换交易账户, null);
        }
        void OnTradeOnlyClick(object sender, ItemClickEventArgs e)
        {
            // Login is attempted only when not logged in; IsLogin is read again afterwards so the
            // trade-only steps run only if a login is in effect after the command.
            if (!GobalVariables.IsLogin)
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.登录交易系统, null);

            if (GobalVariables.IsLogin)
            {
                if (AppHost.Default.UITradeAreaService.IsShowing)
                {
                    // 透明界面未隐藏
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.登录交易系统, null);
                }
                if (!SystemConfig.Default.dljyztxxshq) //如果不允许界面缩小
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.Visible = false;
                }

                // The flag set here is what IUIWindowService.TradeOnly returns; OnClosing reads it
                // to undo the trade-only state before closing.
                AppHost.Default.UIWindowService.SetTradeOnly(true);
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.行情交易一体化, null);
            }
        }
        #endregion

        private void OnStopMarketDataClick(object sender, ItemClickEventArgs e)
        {
            // Copies the current Checked state of autoLoginCheck into the status service's
            // StopMarketData flag on every click.
            AppHost.Default.StatusService.StopMarketData = autoLoginCheck.Checked;
        }
        #region IUIStatusService 成员

        /// <summary>
        /// The getter returns the last caption actually applied to userLabel, which is recorded
        /// only on the UI thread.
        /// </summary>
        string IUIStatusBarService.CurrentTradeUser
        {
            get { return this.pendingText; }
            set { this.SetTradeUserCaption(value); }
        }

        /// <summary>
        /// Off the UI thread the call is re-issued through InvokeSafely with the same argument; on
        /// it, the label and the stored text are updated together.
        /// </summary>
        private void SetTradeUserCaption(string user)
        {
            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<string>(SetTradeUserCaption), user);
            }
            else
            {
                userLabel.Caption = user;
                this.pendingText = user;
            }
        }

        EnumSessionStatus IUIStatusBarService.MarketSessionStatus
        {
            get { return sessionStatus; }
            set { this.SetMarketSessionStatus(value); }
        }

        /// <summary>
        /// LogIn shows the Resources.主机1 image; every other status, including Disconnect, shows
        /// Resources.主机.
        /// </summary>
        private void SetMarketSessionStatus(EnumSessionStatus status)
        {
            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<EnumSessionStatus>(SetMarketSessionStatus), status);
            }
            else
            {
                if (status == EnumSessionStatus.LogIn)
                    hostNameItem.EditValue = Resources.主机1;
                else
                    hostNameItem.EditValue = Resources.主机;
                this.sessionStatus = status;
            }
        }


        EnumSessionStatus IUIStatusBarService.TradeSessionStatus
        {
            get { return this.previousSessionStatus; }
            set { this.SetTradeSessionStatus(value); }
        }

        /// <summary>
        /// Same rule as the market session, applied to hostItem, with the value kept in
        /// previousSessionStatus, which the TradeSessionStatus getter returns.
        /// </summary>
        private void SetTradeSessionStatus(EnumSessionStatus status)
        {
            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<EnumSessionStatus>(SetTradeSessionStatus), status);
            }
            else
            {
                if (status == EnumSessionStatus.LogIn)
                    hostItem.EditValue = Resources.主机1;
                else
                    hostItem.EditValue = Resources.主机;
                this.previousSessionStatus = status;
            }

        }

        EnumConnStatus IUIStatusBarService.TradeConnStatus
        {
            get { return this.connectionStatus; }
            set { this.SetTradeConnStatus(value); }
        }

        /// <summary>
        /// Maps the connection state to one of three images in connectionStatusItem; any state not
        /// listed in the first two branches falls through to the 连接状态差 image.
        /// </summary>
        private void SetTradeConnStatus(EnumConnStatus status)
        {
            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<EnumConnStatus>(SetTradeConnStatus), status);
            }
            else
            {
                // The session controller reports Connected, ConnError (reconnecting) and Disconnect.
                if (status == EnumConnStatus.Success || status == EnumConnStatus.Connected)
                    connectionStatusItem.EditValue = Resources.连接状态好;
                else if (status == EnumConnStatus.ReConnecting || status == EnumConnStatus.ConnError)
                    connectionStatusItem.EditValue = Resources.连接状态中;
                else
                    connectionStatusItem.EditValue = Resources.连接状态差;
                this.connectionStatus = status;
            }
        }
        /// <summary>
        /// Only stored and returned; unlike the trade connection, setting it changes no status bar
        /// item.
        /// </summary>
        private EnumConnStatus marketConnStatus;

        EnumConnStatus IUIStatusBarService.MarketConnStatus
        {
            get { return this.marketConnStatus; }
            set { this.marketConnStatus = value; }
        }

        /// <summary>
        /// Always goes through InvokeSafely, without an InvokeRequired test; a null or empty
        /// message hides statusLabel rather than showing a blank caption.
        /// </summary>
        void IUIStatusBarService.SetStockDataHint(string msg)
        {
            this.InvokeSafely(new Action(() =>
            {
                this.statusLabel.Caption = msg;
                this.statusLabel.Visibility = string.IsNullOrEmpty(msg) ? BarItemVisibility.Never : BarItemVisibility.Always;
            }));
        }

        /// <summary>
        /// Shows the message icon only for HasNewMsg, keeps timeLabel visible in both cases, and
        /// fills a null msg with one of two fixed AppString texts that OnNoticeClick later
        /// recognises.
        /// </summary>
        void IUIStatusBarService.SetMsgHint(EnumNewMsgStatus status, string msg, int msgMaxLength)
        {
            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<EnumNewMsgStatus, string, int>(((IUIStatusBarService)this).SetMsgHint), status, msg, msgMaxLength);
            }
            else
            {
                if (status == EnumNewMsgStatus.HasNewMsg)
                {
                    messageItem.Visibility = BarItemVisibility.Always;
                    timeLabel.Visibility = BarItemVisibility.Always;
                    if (msg == null) msg = AppString.MainForm_IUIStatusService_SetMsgHint_List_Em_refresh_New_message___;
                }
                else
                {
                    messageItem.Visibility = BarItemVisibility.Never;
                    timeLabel.Visibility = BarItemVisibility.Always;
                    if (msg == null) msg = AppString.MainForm_IUIStatusService_SetMsgHint_List_Em_refresh__Message___;
                }

                // Positive lengths truncate and mark the cut, e.g. "abcdefg" with 4 becomes
                // "abcd..."; 0 blanks the caption; a negative length leaves msg unchanged.
                if (msgMaxLength > 0)
                {
                    if (msg != null && msg.Length > msgMaxLength) msg = msg.Substring(0, msgMaxLength) + "...";
                }
                else if (msgMaxLength == 0)
                {
                    msg = string.Empty;
                }

                timeLabel.Caption = msg;
            }
        }

        /// <summary>
        /// Chooses the NoticeForm mode by comparing the clicked item's caption with the two default
        /// texts set in SetMsgHint; any other caption is treated as a single message to confirm.
        /// </summary>
        private void OnNoticeClick(object sender, ItemClickEventArgs e)
        {
            if (e == null) return;
            string msg = e.Item.Caption;
            if (msg == AppString.MainForm_IUIStatusService_SetMsgHint_List_Em_refresh_New_message___)
            {
                NoticeForm nfb = new NoticeForm(MsgOpType.NoRead, "");
                nfb.ShowDialog();
            }
            else if (msg == AppString.MainForm_IUIStatusService_SetMsgHint_List_Em_refresh__Message___)
            {
                NoticeForm nfa = new NoticeForm(MsgOpType.All, "");
                nfa.ShowDialog();

            }
            else
            {
                // Removes the three characters that SetMsgHint appends when truncating, so
                // "abcd..." is passed as "abcd"; any caption ending in "..." is shortened this
                // way.
                if (msg.EndsWith("...")) { msg = msg.Substring(0, msg.Length - 3); }
                NoticeForm nfa = new NoticeForm(MsgOpType.ConfirmMsg, msg);
                nfa.ShowDialog();
            }

        }

        #endregion

        /// <summary>
        /// Passes timeLabel as the item, so OnNoticeClick reads the caption that SetMsgHint last
        /// wrote.
        /// </summary>
        private void OnNoticeMenuClick(object sender, ItemClickEventArgs e)
        {
            // The message icon opens what the message text beside it names.
            OnNoticeClick(sender, new ItemClickEventArgs(timeLabel, null));
        }

        #region K

        /// <summary>
        /// Built lazily from the three KPeriod settings on first read; if creating it throws,
        /// CmdArgForCandle.K日 is used and cached.
        /// </summary>
        CmdArgForCandle ICandleChartService.CurrentCmdArg
        {
            get
            {
                if (candleCmdArgs == null)
                {
                    try
                    {
                        var q = Settings.Default;
                        candleCmdArgs = CmdArgForCandle.CreateInstance(q.KPeriod_TimeSlice, q.KPeriod_ValueUnit, q.KPeriod_Value);
                    }
                    catch { candleCmdArgs = CmdArgForCandle.K日; }
                }
                return candleCmdArgs;
            }
            set
            {
                // A non-null value is written to all three KPeriod settings and saved; a null only
                // clears the cache, so the next get rebuilds from the values last saved.
                if (value != null)
                {
                    var q = Settings.Default;
                    q.KPeriod_Value = value.Value;
                    q.KPeriod_ValueUnit = (int)value.ValueUnit;
                    q.KPeriod_TimeSlice = (int)value.TimeSlice;
                    q.Save();
                }
                candleCmdArgs = value;
            }
        }

        ICandleChartProvider ICandleChartService.CurrentProvider
        {
            get
            {
                // A custom pages provider takes precedence; the setter only stores
                // candleChartProvider, so a value set while customPagesProvider is present is not
                // returned until it becomes null.
                if (this.customPagesProvider != null)
                {
                    return customPagesProvider.CandleChartProvider;
                }
                else
                    return candleChartProvider;
            }
            set { candleChartProvider = value; }
        }
        #endregion K

        #region IMarketTopTabManagerService Members

        IMarketTopTabNavigator IMarketTopTabNavigatorService.Current
        {
            get { return xTabPage1; }
        }

        #endregion


        #region IUIWindowService 成员

        Form IUIWindowService.MainWindow
        {
            get { return this; }
        }

        /// <summary>
        /// Backed by isInitialized, which SetTradeOnly writes; nothing else in this file sets it.
        /// </summary>
        bool IUIWindowService.TradeOnly
        {
            get { return this.isInitialized; }
        }

        void IUIWindowService.SetTradeOnly(bool visible)
        {
            isInitialized = visible;
        }

        EnumParentType IUIWindowService.ParentFormType
        {
            get { return parentType; }
            set { parentType = value; }
        }

        #endregion

        #region ISysHintService 成员

        ISysHintProvider ISysHintService.MarketArea
        {
            // Returns null when layoutSheet does not implement ISysHintProvider; the trade and
            // system areas both route hints to this form.
            get { return this.layoutSheet as ISysHintProvider; }
        }

        ISysHintProvider ISysHintService.TradeArea
        {
            get { return this; }
        }

        ISysHintProvider ISysHintService.SystemArea
        {
            get { return this; }
        }

        #endregion
        #region ISysHintProvider 成员

        /// <summary>
        /// Null hints are dropped; other hints are marshalled to the UI thread, shown as a tooltip
        /// for the two handled locations, and announced with the NewMsg sound for every location.
        /// </summary>
        void ISysHintProvider.ShowHint(HintInfo hint)
        {
            if (hint == null) return;
            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<HintInfo>(((ISysHintProvider)this).ShowHint), hint);
            }
            else
            {
                if (hint.Location == EnumHintLocation.CenterTop)
                {
                    if (hint.Msg == null) hint.Msg = string.Empty;
                    toolTipController.DefaultController.ShowBeak = true;
                    // The beak points at the form's bottom-right corner in screen coordinates,
                    // e.g. a form at (100, 50) sized 800x600 gives (900, 650).
                    toolTipController.DefaultController.ShowHint(hint.Msg, hint.Title, new Point(
                        this.Location.X + this.Width,
                        this.Location.Y + this.Height));
                }
                else if (hint.Location == EnumHintLocation.NavgationBarCenter)
                {
                    var curContent = AppHost.Default.LayoutService.CurrentLayoutSheet.Current;
                    toolTipController.DefaultController.ShowBeak = false;
                    // The anchor uses the current layout content's size, 8 pixels in from its
                    // right edge at its bottom, converted to screen coordinates through this
                    // form's PointToScreen.
                    toolTipController.DefaultController.ShowHint(hint.Msg, hint.Title, DevExpress.Utils.ToolTipLocation.LeftTop, this.PointToScreen(new Point(curContent.Width - 8, curContent.Height)));
                    AppHost.DoAppEvents();
                }
                AppHost.Default.SoundService.PlaySound(SoundType.NewMsg);
            }
        }

        #endregion

        #region ISearchService 成员

        ISearchProvider ISearchService.CurrentSearcher
        {
            get { return searchProvider; }
        }

        /// <summary>
        /// Does nothing unless the branch configuration enables the keyboard demon, in which case
        /// the text seeds its input.
        /// </summary>
        void ISearchService.ActiveInput(string initContent)
        {
            if (AppHost.BranchResource.BranchConfig.UseKeyboardDemon)
            {
                KeyboardDemonForm.Show(this, initContent, true);
            }
        }

        /// <summary>
        /// Only an ISearchProvider argument replaces the current searcher; any other object is
        /// ignored and the previous searcher is kept.
        /// </summary>
        private void OnSearchProviderChanged(object b, object c)
        {
            ISearchProvider provider;
            if ((provider = c as ISearchProvider) != null)
            {
                searchProvider = provider;

            }
        }

        /// <summary>
        /// With the keyboard demon enabled the popup is left as is; otherwise the search sheet is
        /// laid over the bar item, inset 4 pixels on each side and raised 2 pixels, shown, and
        /// focused.
        /// </summary>
        private void OnSearchBoxPopup(object sender, ItemCancelEventArgs e)
        {
            if (AppHost.BranchResource.BranchConfig.UseKeyboardDemon) return;

            globalSearchSheet.Location = new Point(e.Link.Bounds.Location.X + 4, globalSearchSheet.Location.Y - 2);
            globalSearchSheet.Size = new Size(searchItem.Size.Width - 8, globalSearchSheet.Size.Height);
            globalSearchSheet.Visible = true;
            // Events are pumped and the thread waits 50 ms so the sheet is shown before Focus is
            // called; the search item is then hidden behind it.
            AppHost.DoAppEvents();
            System.Threading.Thread.Sleep(50);
            globalSearchSheet.Focus();

            searchItem.Visibility = BarItemVisibility.Never;
        }

        private void OnKeyboardDemonClick(object sender, ItemClickEventArgs e)
        {
            if (AppHost.BranchResource.BranchConfig.UseKeyboardDemon)
            {
                KeyboardDemonForm.Show(this, string.Empty, true);
            }
        }

        #endregion

        protected override void OnClosing(CancelEventArgs e)
        {
            // Returning early here skips saving changes, the confirmation dialogs and stopping
            // market data.
            base.OnClosing(e);
            // A restart (SysEnvironmentImp.Restart) ends the program without asking.
            if (AppHost.Default.StatusService.SysRunStatus == EnumSysStatus.Exiting) return;

            if (GobalVariables.IsLogin)
            {
                // A trade-only window is first returned to the combined view by clearing the flag
                // and re-running the 行情交易一体化 command.
                if (AppHost.Default.UIWindowService.TradeOnly)
                {
                    AppHost.Default.UIWindowService.SetTradeOnly(false);
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.行情交易一体化, null);
                }
            }
            // Unsaved content is offered for saving before any prompt; a Cancel result keeps the
            // window open.
            EnumChangedHandleResult result = AppHost.Default.ContentChangedService.TrySaveAllChanged();
            if (result == EnumChangedHandleResult.Cancel)
            {
                e.Cancel = true;
                return;
            }

            if (AppHost.BranchResource.BranchConfig.UseNotifyIcon)
            {
                FrmConfimClose frm = new FrmConfimClose();
                DialogResult dr = frm.ShowDialog(this);
                // OK closes for real: market data is stopped and configuration saved while caches
                // are still alive, then the loop pumps events eight times 50 ms, about 400 ms,
                // before the tray icon is hidden.
                if (dr == DialogResult.OK)
                {
                    //关闭交易和行情，此时窗口还在，缓存数据还没释放
                    AppHost.Default.StatusService.SysRunStatus = EnumSysStatus.Closing;
                    var mktDataService = GobalVariables.FutureDataCache.GetDataService<IMarketDataService>();
                    if (mktDataService != null)
                    {
                        mktDataService.Stop();

                    }
                    AppLifecycle.SaveConfig();

                    int i = 8;
                    while (i-- > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        Application.DoEvents();
                    }
                    trayIcon.Visible = false;
                    return;
                }
                // Yes hides the window to the tray instead of closing; any other dialog result
                // also cancels the close.
                if (dr == DialogResult.Yes)
                {
                    e.Cancel = true;
                    this.Hide();
                    trayIcon.Visible = true;
                    string message = AppString.MainForm_OnClosing_Exit_to_system_tray_run;
                    AppHost.Default.SysNotifyService.ShowMsg(AppString.MainForm_OnClosing_Success_to_hide_);
                    return;
                }
                e.Cancel = true;

            }
            else
            {
                // Without a tray icon the user gets a Yes/No box; No cancels, Yes runs the same
                // stop, save and 400 ms pump as the tray OK path.
                if (XtraMessageBox.Show(AppString.MainForm_OnClosing_Sure_to_close_,
                     AppString.MainForm_OnClosing_close_prompt,
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    //关闭交易和行情，此时窗口还在，缓存数据还没释放
                    AppHost.Default.StatusService.SysRunStatus = EnumSysStatus.Closing;
                    var mktDataService = GobalVariables.FutureDataCache.GetDataService<IMarketDataService>();
                    if (mktDataService != null)
                    {
                        mktDataService.Stop();

                    }

                    AppLifecycle.SaveConfig();

                    int i = 8;
                    while (i-- > 0)
                    {
                        System.Threading.Thread.Sleep(50);
                        Application.DoEvents();
                    }

                }
            }

        }
        protected override void OnClosed(EventArgs e)
        {
            // Runs only for a close that was not cancelled, so the session resources are released
            // and the configuration cleared after OnClosing has saved it.
            base.OnClosed(e);
            sessionHandle.ReleaseResources();
            AppLifecycle.ClearConfig();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Toolbar customization links and the custom page menu are built before the session
            // handler's load step.
            this.barTool.CreateMyQuickCustomizationLinks(reportMenu);
            AppLifecycle.CustomizeCustomPageMenu();
            this.barTool.AddEvent_ResetButtonClick(new EventHandler<BarExEventArgs>(this.OnResetButtonClick));
            if (GobalVariables.IsNoMarketData)
            {
                // With no market data the market session is shown as disconnected from the start.
                AppHost.Default.UIStatusBarService.MarketSessionStatus = EnumSessionStatus.Disconnect;
            }
            // The reset button appears only when formulas are enabled.
            this.resetButton.Visibility = FormulaManager.Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
            sessionHandle.HandleFormLoad();
            // The languages the trade server offers, for the language dialog.
            if (GobalVariables.IsLogin)
            {
                var languages = new InvokeContext<ReqQryLanguageField, RspLanguageField, List<RspLanguageField>>();
                languages.InvokeCompleted += HandleLanguageResponse;
                // The query is asynchronous; HandleLanguageResponse receives the result list,
                // which starts empty, and the request carries the current trade user's id.
                languages.InvokeAsync(new ReqQryLanguageField { UserID = GobalVariables.TradeUser.CurrentUser.UserId }, GobalVariables.TradeApi.ReqQryLanguage, new List<RspLanguageField>());
            }
        }
        /// <summary>
        /// Turns every bar plot off in dicBarPlot, hides the matching toolbar buttons, and saves
        /// the configuration.
        /// </summary>
        private void OnResetButtonClick(object b, BarExEventArgs c)
        {
            var appCfg = SystemConfig.Default;
            var excludingList = new List<Type>();
            // Keys are copied into a list first so the dictionary is not written to while it is
            // being enumerated.
            foreach (var item in appCfg.dicBarPlot)
            {
                excludingList.Add(item.Key);
            }
            foreach (var item in excludingList)
            {
                appCfg.dicBarPlot[item] = false;
            }
            //更改工作区菜单与设置相关联
            foreach (BarItemLink link in this.barTool.ItemLinks)
            {
                // The plot buttons (named "barPlot2<id>") are hidden, so the toolbar matches the
                // plots that were just turned off.
                if (link.Item.Name != null && link.Item.Name.StartsWith("barPlot2"))
                {
                    link.Item.Visibility = BarItemVisibility.Never;
                }
            }
            appCfg.Save(appCfg);
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            sessionHandle.HandleFormShown();


            // ReadyComplete is set first, then replaced by Logined when a login already exists.
            AppHost.Default.StatusService.SysRunStatus = EnumSysStatus.ReadyComplete;
            // The start-up login's success came on form load, before the window was ready.
            if (GobalVariables.IsLogin)
                AppHost.Default.StatusService.SysRunStatus = EnumSysStatus.Logined;

            // Starts a new stopwatch in the shared GobalVariables.stopwatch field.
            GobalVariables.stopwatch = Stopwatch.StartNew();

            AppLifecycle.CheckForUpdate();

            // Market-only builds stop here, after the update check, so the login prompt below is
            // never shown for them.
            if (AppHost.IsMarketOnly) return;
            int NoLoginShouldLogout = AppHost.ServerConfig.IsNoLoginShouldLogout;
            bool IsNoLoginShouldLogout=false;
            // The server setting decides: 2 defers to the branch configuration, 1 forces the
            // prompt, and any other value, such as 0, disables it.
            if (NoLoginShouldLogout == 2)
            {
                IsNoLoginShouldLogout = AppHost.BranchResource.BranchConfig.isNoLoginShouldLogout;
            }
            else if (NoLoginShouldLogout == 1)
            {
                IsNoLoginShouldLogout = true;
            }
            else {
                IsNoLoginShouldLogout = false;
            }
            //如果未登录交易系统，那么显示登录窗口提示框
            if (IsNoLoginShouldLogout)
            {
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.登录交易系统, null);
            }
        }

        #region agency
        private void OnAboutClick(object sender, ItemClickEventArgs e)
        {
            About.ShowAbout();
        }
        #endregion

        /// <summary>
        /// Styles other than White set timeLabel's text to a red; White leaves the current colour
        /// unchanged.
        /// </summary>
        public void RenderStyle(EnumUIStyle style)
        {
            if (style != EnumUIStyle.White)
            {
                timeLabel.ItemAppearance.Normal.ForeColor = Color.FromArgb(213, 55, 33);
            }
            // Setting Normal first makes the switch to Maximized a real state change even when the
            // window is already maximized.
            this.WindowState = FormWindowState.Normal;
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Look users only get a message; otherwise the user is logged in if needed, then logged in
        /// again with the stored id and password.
        /// </summary>
        private void OnLoginClick2(object sender, ItemClickEventArgs e)
        {
            if (AppHost.IsLookUser)
            {
                string msg = AppString.MainForm_RefreshUserPwd_Look_ok_r_LUser_no_modif_;
                string caption = AppString.Prompts;
                XtraMessageBox.Show(msg, caption);
            }
            else
            {
                if (!GobalVariables.IsLogin)
                {
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.登录交易系统, null);
                }
                if (GobalVariables.IsLogin)
                {

                    // The login step counter and skip flag are reset only after a login is
                    // confirmed, with the loaded warning flag cleared before the new login call.
                    GobalVariables.TradeUserLoadedShowFrmWaring = false;
                    GobalVariables.TradeUser.Login(GobalVariables.TradeUser.CurrentUser.UserId, GobalVariables.TradeUser.CurrentUser.Password, true);
                    this.loginStep = 0;
                    this.IsNeedSkip = true;
                }
            }
        }
    }
}
