/*
 * Builds and maintains the main window's content: it swaps layout sheets and market-area controls,
 * wires toolbar buttons to UI commands, and saves or loads which toolbar links are shown.
 * IWindowInitializer.Init drives startup, and its order matters: command links are registered, the
 * trade, info and market areas are opened, and toolbar buttons get their command wrappers before
 * the plot items and style menu are wired. Switching content always deactivates the old control
 * and activates the new one through IUIActiveEvent. The same switch repoints the shared fields
 * layoutSheet, marketProvider and MarketNavigator at whatever is now shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ML.Common;
using ML.Common.Config;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Lib.PlotMgr;
using Newtonsoft.Json;
using Options;
using UICommands;
using CommandCatalog;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class MainForm : DevExpress.XtraEditors.XtraForm, FENDEVEX.Hosting.IMessageReceiver,
        FENDEVEX.Hosting.IUICommandService, FENDEVEX.Hosting.IUICmdHistoryService, FENDEVEX.Hosting.IUIMarketAreaService,
        FENDEVEX.Hosting.IUITradeAreaService, FENDEVEX.Hosting.IUIFillAreaService, FENDEVEX.Hosting.IUIStatusBarService,
        FENDEVEX.Hosting.ICandleChartService, FENDEVEX.Hosting.IContentOwner
        , FENDEVEX.Hosting.IRefreshService, FENDEVEX.Hosting.IRefreshServiceSetter
        , FENDEVEX.Hosting.ITradeRefreshService
        , FENDEVEX.Hosting.ILayoutService
        , FENDEVEX.Hosting.IUIStyleRender
        , FENDEVEX.Hosting.IUIWindowService
        , FENDEVEX.Hosting.IWindowInitializer
        , FENDEVEX.Hosting.IMarketTopTabNavigatorService
        , FENDEVEX.Hosting.ISysHintService
        , FENDEVEX.Hosting.ISysHintProvider
        , FENDEVEX.Hosting.ISearchService
        , FENDEVEX.Hosting.IUISysNotifyService
        , FENDEVEX.Hosting.ICustomPagesService
        , FENDEVEX.Hosting.ISoundService
    {
        /// <summary>
        /// 插入新的行情区
        /// </summary>
        /// <param name="mpageOrg"></param>
        /// <param name="tcNew"></param>
        private void ShowTabPageContent(XtraTabPage mpageOrg, Control tcNew)
        {
            // The tab control's Tag holds the page made active last, which SwapMarketContent
            // stores there, so its first child is the content being replaced.
            var user = mpageOrg.TabControl.Tag as XtraTabPage;
            // Yields null both when the Tag is not an XtraTabPage and when that page has no
            // children; otherwise the page's first control.
            var oldUIContent = user?.Controls.Count == 0 ? null : user?.Controls[0];

            SwapMarketContent(oldUIContent, mpageOrg, tcNew);
        }

        /// <summary>
        /// 更新行情区  [Invoke]
        /// </summary>
        /// <param name="tcOrg"></param>
        /// <param name="mpageOrg"></param>
        /// <param name="tcNew"></param>
        private void SwapMarketContent(Control tcOrg, XtraTabPage mpageOrg, Control tcNew)
        {
            // Every control change below must happen on the UI thread, so calls from other threads
            // are re-posted with the same three arguments and return at once.
            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<Control, XtraTabPage, Control>(SwapMarketContent), tcOrg, mpageOrg, tcNew);
                return;
            }

            // Whatever the outgoing content exposes through GetOutParam is handed to the incoming
            // content's SetInParam. If either side does not implement IUIParamPasser, nothing is
            // passed.
            var passerNew = tcOrg as IUIParamPasser;
            var passerOrg = tcNew as IUIParamPasser;
            passerOrg?.SetInParam(passerNew?.GetOutParam());

            var changed = false;
            // The page is cleared and refilled only when the new control is not already on it, so
            // re-showing the same content leaves the page's children alone.
            if (tcNew != null && !mpageOrg.Controls.Contains(tcNew))
            {
                mpageOrg.Controls.Clear();
                tcNew.Dock = DockStyle.Fill;
                mpageOrg.Controls.Add(tcNew);
                tcNew.Focus();
                changed = true;
            }

            //New Tag
            if (mpageOrg.TabControl.SelectedTabPage != mpageOrg)
            {
                // The flag is true only while SelectedTabPage is assigned. Any code reacting to
                // that assignment can read it to tell a command-driven switch from a user click.
                layoutSheet.MarketTabChangedByCmd = true;
                mpageOrg.TabControl.SelectedTabPage = mpageOrg;
                layoutSheet.MarketTabChangedByCmd = false;
                changed = true;
            }

            //Old+New Reactive
            if (changed || layoutSheet.MarketTabChangedByCmd)
            {
                // Activation events fire only if the page content or the selected tab actually
                // changed. The old control's OnInactived always runs before the new control's
                // OnActived.
                var tcOrgActive = tcOrg as IUIActiveEvent;
                var tcNewActive = tcNew as IUIActiveEvent;
                tcOrgActive?.OnInactived();

                tcNewActive?.OnActived();

                // Recording the page here is what lets ShowTabPageContent find the outgoing
                // content on the next swap.
                mpageOrg.TabControl.Tag = mpageOrg;
            }


            // marketProvider keeps the last content that implements IUIMarketProvider. Content
            // that does not implement it leaves the previous provider in place.
            var uip = tcNew as IUIMarketProvider;
            if (uip != null)
            {
                marketProvider = uip;
            }

            // Refresh and search providers are moved from the old control to the new one on every
            // call, even when nothing above changed.
            ReplaceRefreshProvider(tcOrg, tcNew);
            OnSearchProviderChanged(tcOrg, tcNew);
        }

        void FENDEVEX.Hosting.IWindowInitializer.Init()
        {
            // RegisterUICommands throws on a duplicate command key, so a bad command set stops
            // startup before any startup command runs.
            RegisterUICommands();

            ExecuteStartupCommands();


            BindBarItemCommands();

            Init_StyleUI();


            // Runs last, once all toolbar items have been tagged and styled.
            ToolBarImageStyleRender.Register(this);
        }

        /// <summary>
        /// 加载工具条布局
        /// </summary>
        void LoadToolBarLayout()
        {
            // A missing cache file simply leaves the toolbar as designed.
            if (!File.Exists(SystemConfig.CachePath + "\\toolbar.cache"))
            {
                return;
            }

            // The same lock guards SaveToolBarLayout, so a read never sees a half-written file.
            lock (SystemConfig.ToolBarLayOut3Lock)
            {
                try
                {
                    var fe = File.ReadAllText(SystemConfig.CachePath + "\\toolbar.cache");
                    // The file holds a JSON list of ViewOptions, one per toolbar link, each
                    // pairing an item name with its visibility.
                    var li = Json.ToObject<List<ViewOptions>>(fe);
                    if (li == null)
                    {
                        return;
                    }
                    // Entries are matched to links by item Name. Names not found on the toolbar
                    // are ignored, and links not listed keep their current visibility.
                    foreach (var ci in li)
                    {
                        foreach (LinkPersistInfo i in barTool.LinksPersistInfo)
                        {
                            if (i.Item.Name == ci.Label)
                            {
                                i.Link.Visible = ci.Enabled;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    //ignore
                }
            }
        }

        /// <summary>
        /// 组件订阅的服务
        /// </summary>
        private void RegisterUICommands()
        {
            // Each command object contributes several links. Each link is keyed by the pair of its
            // object's CmdType and the link's UICmd.
            var uiCallList = CommandFactory.CreateCommands();
            foreach (var callServices in uiCallList)
            {
                var linklist = callServices.GetLinks();
                foreach (var link in linklist)
                {
                    var key = UICmdWrapper.GetValue(callServices.CmdType, link.UICmd);
                    // A repeated CmdType/UICmd pair is treated as a configuration error and aborts
                    // registration with an ApplicationException naming the pair.
                    if (cmdLinks.ContainsKey(key)) throw new ApplicationException(string.Format("通讯命令 '{0}.{1}' 注册失败,重复的参数", callServices.CmdType, link.UICmd));
                    cmdLinks.Add(key, link);
                }
            }
        }

        /// <summary>
        /// 启动时执行的默认命令
        /// </summary>
        private void ExecuteStartupCommands()
        {
            // Only the market-area command goes through Execute. The trade and info areas use
            // TracelessExecute, the variant the back/forward handlers also use when replaying
            // history.
            FENDEVEX.Hosting.AppHost.Default.UICommandService.TracelessExecute(FENDEVEX.Hosting.EnumUICommandType.Extended, EnumUICommand.打开交易区, null);
            FENDEVEX.Hosting.AppHost.Default.UICommandService.TracelessExecute(FENDEVEX.Hosting.EnumUICommandType.Extended, EnumUICommand.打开资讯区, null);
            FENDEVEX.Hosting.AppHost.Default.UICommandService.Execute(FENDEVEX.Hosting.EnumUICommandType.Extended, EnumUICommand.打开行情区, null);
        }

        /// <summary>
        /// 启动定时器到时，显示布局页面
        /// </summary>
        private void OnStartupTimerTick(object sender, EventArgs e)
        {
            // The timer is stopped first so the layout sheet is revealed once and not on every
            // tick.
            uiTimer.Stop();
            layoutSheet.Visible = true;
        }

        /// <summary>
        /// 按命令类型切换布局
        /// </summary>
        private void ShowLayoutForCommandType(EnumUICommandType cmdType)
        {
            // Must be set before ReplaceLayoutSheet, because DoLayoutHandler copies
            // contentCommandType into the new sheet's CmdType.
            this.contentCommandType = cmdType;
            UserControl ucSheet;
            // One sheet is built per command type and reused afterwards, so switching back to a
            // type restores the same sheet instance with its state.
            if (panelsByCommand.ContainsKey(cmdType))
            {
                ucSheet = panelsByCommand[cmdType];
            }
            else
            {
                ucSheet = CreateLayoutSheet(cmdType);
                panelsByCommand.Add(cmdType, ucSheet);
            }
            ReplaceLayoutSheet(mainPanel, ucSheet);
        }
        /// <summary>
        /// 创建一个新的交易布局
        /// </summary>
        private UserControl CreateLayoutSheet(EnumUICommandType t)
        {
            // Both supported types build a DefaultLayoutSheet3 and differ only in the trade-area
            // caption. Any other type throws.
            if (t == FENDEVEX.Hosting.EnumUICommandType.Normal)
            {
                defaultLayoutSheet = new DefaultLayoutSheet3();
                defaultLayoutSheet.SetTradeText("仿真版交易区");
                return defaultLayoutSheet;
            }
            else if (t == FENDEVEX.Hosting.EnumUICommandType.Extended)
            {
                defaultLayoutSheet = new DefaultLayoutSheet3();
            }
            else
                throw new System.ApplicationException("未实现的布局类型");
            // The branch's TradeAreaText wins; when it is null or empty the branch SystemName is
            // used as the caption instead.
            var text = (FENDEVEX.Hosting.AppHost.BranchResource.BranchConfig.TradeAreaText);
            if (string.IsNullOrEmpty(text)) text = FENDEVEX.Hosting.AppHost.BranchResource.SystemName;
            defaultLayoutSheet.SetTradeText(text);
            return defaultLayoutSheet;
        }
        /// <summary>
        /// 设置 布局页面
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="newContent"></param>
        private void ReplaceLayoutSheet(Control parent, Control newContent)
        {
            Control old;
            // Only the parent's first child is treated as the current sheet.
            if (parent.Controls.Count == 0) old = null;
            else old = parent.Controls[0];

            DoLayoutHandler(parent, old, newContent);
        }

        private void DoLayoutHandler(Control parent, Control oldContent, Control newContent)
        {
            // Does nothing when the new content is null or is already shown, so repeated requests
            // for the same sheet fire no activation events.
            if (newContent != null && newContent != oldContent)
            {
                var tcOrgActive = oldContent as IUIActiveEvent;
                var tcNewActive = newContent as IUIActiveEvent;

                newContent.Dock = DockStyle.Fill;

                // Old content is removed and told it is inactive before the new content is added
                // and activated.
                parent.Controls.Clear();
                tcOrgActive?.OnInactived();
                parent.Controls.Add(newContent);
                tcNewActive?.OnActived();

                // The new content must implement both ILayoutSheet and IMarketTopTabNavigator;
                // these direct casts throw InvalidCastException otherwise.
                layoutSheet = (FENDEVEX.Hosting.ILayoutSheet)newContent;
                layoutSheet.CmdType = this.contentCommandType;
                // Shown() is called only after CmdType is assigned, so the sheet sees the command
                // type it serves.
                layoutSheet.Shown();

                MarketNavigator = (FENDEVEX.Hosting.IMarketTopTabNavigator)newContent;
            }
        }

        FENDEVEX.Hosting.ILayoutSheet FENDEVEX.Hosting.ILayoutService.CurrentLayoutSheet
        {
            // Null until DoLayoutHandler installs the first sheet.
            get { return this.layoutSheet; }
        }

        /// <summary>
        /// 工具栏与快捷命令关联
        /// </summary>
        private void BindBarItemCommands()
        {
            // Each button's Tag carries the command and argument it triggers.
            // RegisterPlotToolItems later hooks OnShortCmdItemClick only onto toolbar items whose
            // Tag is set, so this must run first.
            tradeButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand.工具_画线状态, null);
            saveLayoutButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand.工具_移动画线状态, null);
            loadLayoutButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, null);
            marketButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand.工具_删除画线, null);

            orderButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand.工具_十字光标_显示, null);
            positionButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand.工具_十字光标_隐藏, null);

            //k线
            accountButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K分1);
            alarmButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K分3);
            chartButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K分5);
            reportButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K分10);
            contractButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K分15);
            priceButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K分30);
            depthButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K时1);
            historyButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K时2);
            noticeButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K时3);
            logButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K时4);
            userButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K日);
            infoButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K周);
            transferButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K月);
            bankButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K季);
            quoteButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K年);
            stopButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K秒5);
            cancelButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K秒10);
            closeButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K秒15);
            printButton.Tag = UIShortCmdWrapper.CreateWrapper(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K秒30);

            //plotlist
            RegisterPlotToolItems();

        }

        void RegisterPlotToolItems()
        {
            List<ExPlotBase> lst = new List<ExPlotBase>();
            // With the plot box disabled the plot list stays empty and trayButton is hidden.
            if (FENDEVEX.Hosting.AppHost.BranchResource.BranchConfig.UseBarPlotBox)
            {
                PlotToolItemRegister.Register(lst);
            }
            else
            {
                trayButton.Visibility = BarItemVisibility.Never;
            }
            //列常驻
            for (int i = 0; i < barTool.LinksPersistInfo.Count; i++)
            {
                LinkPersistInfo linkPersistInfo = barTool.LinksPersistInfo[i];
                if (linkPersistInfo.Item.Tag == null)
                {
                    continue;
                }
                linkPersistInfo.Item.ItemClick += new ItemClickEventHandler(OnShortCmdItemClick);
            }
            //列滚动
            if (FENDEVEX.Hosting.AppHost.BranchResource.BranchConfig.UseBarPlotBox)
            {
                BarPlotList.Clear();
                // Plot buttons get consecutive ids from 9000. The first is named "barPlot29000",
                // the next "barPlot29001", and so on.
                int j = 9000;
                foreach (var ep in lst)
                {
                    BarButtonItem barButtonItemTemp = new BarButtonItem();
                    barButtonItemTemp.Id = j++;
                    barButtonItemTemp.Name = "barPlot2" + barButtonItemTemp.Id;
                    barButtonItemTemp.Caption = ep.PlotText;
                    // The Tag holds the plot's Type, not an instance; OnPlotItemClick builds a new
                    // instance on each click.
                    barButtonItemTemp.Tag = ep.GetType();
                    barButtonItemTemp.ItemClick += new ItemClickEventHandler(this.OnPlotItemClick);
                    // New plot buttons start hidden; the saved settings below decide which ones
                    // show.
                    barButtonItemTemp.Visibility = BarItemVisibility.Never;
                    barButtonItemTemp.PaintStyle = BarItemPaintStyle.Standard;

                    LinkPersistInfo l = new LinkPersistInfo(barButtonItemTemp);
                    // Each button is inserted just before the toolbar's last link, so that last
                    // link stays at the end. The toolbar must already hold at least one link.
                    this.barTool.LinksPersistInfo.Insert(barTool.LinksPersistInfo.Count - 1, l);//工具条
                    this.barManager.Items.Add(barButtonItemTemp);
                    BarPlotList.Add(barButtonItemTemp, ep.PlotText);
                }
                //存储外观设置
                var cfg = SystemConfig.Default;
                // Each saved entry switches on or off every toolbar link item and every
                // bar-manager button whose Tag equals the entry's key. Items whose Tag matches no
                // key keep their current visibility.
                foreach (var item in cfg.dicBarPlot)
                {
                    foreach (LinkPersistInfo i in barTool.LinksPersistInfo)//工具条
                    {
                        if (i.Item.Tag != null
                            &&
                            object.Equals(i.Item.Tag, item.Key)
                            )
                        {
                            i.Item.Visibility = item.Value ? BarItemVisibility.Always : BarItemVisibility.Never;
                        }
                    }
                    foreach (var v in this.barManager.Items)
                    {
                        if (v is BarButtonItem)
                        {
                            if ((v as BarButtonItem).Tag != null
                                &&
                                object.Equals((v as BarButtonItem).Tag, item.Key)
                                )
                            {
                                (v as BarButtonItem).Visibility = item.Value ? BarItemVisibility.Always : BarItemVisibility.Never;
                            }
                        }
                    }
                }
            }

        }

        void OnPlotItemClick(object sender, ItemClickEventArgs e)
        {
            // The Type in the Tag must have a public parameterless constructor. Each click creates
            // a fresh plot and sends it with the load-indicator message.
            var plot = (ExPlotBase)System.Activator.CreateInstance((Type)e.Item.Tag);
            FENDEVEX.Hosting.AppHost.Default.MessageService.SendMsg(EnumMessageType.指标箱加载指标, plot, null);
        }

        void OnShortCmdItemClick(object sender, ItemClickEventArgs e)
        {
            // Items whose Tag is not a UIShortCmdWrapper do nothing.
            var wrapper = e.Item.Tag as UIShortCmdWrapper;
            if (wrapper != null)
            {
                // The command runs under the command type of the layout currently shown, so the
                // same button follows whichever layout sheet is active.
                FENDEVEX.Hosting.AppHost.Default.UICommandService.Execute(contentCommandType, wrapper.Cmd, wrapper.CmdArg);
            }
        }

        #region UICmdHistory
        /// <summary>
        /// 后退
        /// </summary>
        private void OnPrevCmdClick(object sender, ItemClickEventArgs e)
        {
            // The history entry is replayed with its command type and command only; its argument
            // is passed as null.
            var wrapper = FENDEVEX.Hosting.AppHost.Default.UICmdHistoryService.GetPrevCmd();
            // Clearing the custom pages provider makes the save button fall back to the other save
            // paths until a custom page sets it again.
            customPagesProvider = null;
            FENDEVEX.Hosting.AppHost.Default.UICommandService.TracelessExecute(wrapper.CmdType, wrapper.Cmd, null);
        }
        /// <summary>
        /// 前进
        /// </summary>
        private void OnNextCmdClick(object sender, ItemClickEventArgs e)
        {
            var wrapper = FENDEVEX.Hosting.AppHost.Default.UICmdHistoryService.GetNextCmd();
            customPagesProvider = null;
            FENDEVEX.Hosting.AppHost.Default.UICommandService.TracelessExecute(wrapper.CmdType, wrapper.Cmd, null);
        }

        private void OnRefreshClick(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.RefreshService.DoRefresh();
        }

        private void barOptBoard_ItemClick(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.打开看盘器, null);
        }


        private void OnCommand2001Click(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.打开灰色导航, null);
        }

        private void OnCommand2002Click(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.打开蓝色导航, null);
        }

        private void OnZoomInClick(object sender, ItemClickEventArgs e)
        {
            // The null-conditional call makes these chart buttons do nothing when no candle chart
            // provider is current.
            FENDEVEX.Hosting.AppHost.Default.CandleChartService.CurrentProvider?.ZoomIn();
        }

        private void OnZoomOutClick(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.CandleChartService.CurrentProvider?.ZoomOut();
        }

        private void OnPrevContractClick(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.UIMarketAreaService.MoveToPrevContract();
        }

        private void OnNextContractClick(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.UIMarketAreaService.MoveToNextContract();
        }

        private void barPrevPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.CandleChartService.CurrentProvider?.MoveToLeftPage();
        }

        private void OnRightPageClick(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.CandleChartService.CurrentProvider?.MoveToRightPage();
        }
        private void OnCommand4000Click(object sender, ItemClickEventArgs e)
        {
            FENDEVEX.Hosting.AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.打开期权窗口, null);
        }

        private void barSaveLayoutSheet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The custom pages provider takes priority; if it does not implement
            // IInteractiveSaveProvider, the click does nothing. Next comes the interactive save
            // provider. Only when neither is set is the toolbar layout saved and a localized hint
            // shown.
            if (customPagesProvider != null)
            {
                (customPagesProvider as FENDEVEX.Hosting.IInteractiveSaveProvider)?.InteractiveSave();
            }
            else if (this.interactiveSaveProvider != null)
            {
                this.interactiveSaveProvider.InteractiveSave();
            }
            else
            {
                SaveToolBarLayout();
                var hintStr = ((IStringLocalizer)this.localizer)["目前没有可保存的布局"];
                XtraMessageBox.Show((string)hintStr);
            }
        }

        /// <summary>
        /// 保存工具条布局
        /// </summary>
        void SaveToolBarLayout()
        {
            List<ViewOptions> li = new List<ViewOptions>();
            lock (SystemConfig.ToolBarLayOut3Lock)
            {
                // Every link is recorded with its item name and link visibility, the same pairs
                // LoadToolBarLayout matches by name.
                foreach (LinkPersistInfo i in barTool.LinksPersistInfo)
                {
                    ViewOptions cache = new ViewOptions();
                    cache.Label = i.Item.Name;
                    cache.Enabled = i.Link.Visible;
                    li.Add(cache);
                }
                var str = Json.ToJson(li);
                // The whole file is overwritten inside the lock. Write errors are not caught here
                // and reach the click handler.
                File.WriteAllText(SystemConfig.CachePath + "\\toolbar.cache", str);
            }
        }
        #endregion
        #region UIStyle
        private void SetStyleItemVisibility(IList<EnumUIStyle> styleList, EnumUIStyle e, BarCheckItem bi)
        {
            // An enabled style becomes the item's Tag, which later marks it as a selectable style;
            // a disabled one, or any style when the list is null, hides the item.
            if (styleList?.Contains(e) == true) bi.Tag = e; else bi.Visibility = BarItemVisibility.Never;
        }

        private void Init_StyleUI()
        {
            var list = FENDEVEX.Hosting.AppHost.BranchResource?.UIStyleOptions;
            // When the branch resource or its style options are missing, only the Black1, White1
            // and Senior items stay available.
            if (list == null)
            {
                list = new List<EnumUIStyle>();
                list.Add(EnumUIStyle.Black1);
                list.Add(EnumUIStyle.White1);
                list.Add(EnumUIStyle.Senior);
            }
            var styleList = list;
            SetStyleItemVisibility(styleList, EnumUIStyle.Black1, showToolbarCheck);
            SetStyleItemVisibility(styleList, EnumUIStyle.White1, showStatusBarCheck);
            SetStyleItemVisibility(styleList, EnumUIStyle.Senior, soundCheck);


            SetStyleItemVisibility(styleList, EnumUIStyle.PinkBlue, compactCheck);
            SetStyleItemVisibility(styleList, EnumUIStyle.White2, tooltipCheck);
            SetStyleItemVisibility(styleList, EnumUIStyle.Charcoal, notifyCheck);
            SetStyleItemVisibility(styleList, EnumUIStyle.Square, pinCheck);
            SetStyleItemVisibility(styleList, EnumUIStyle.PureWhite, gridCheck);
            SetStyleItemVisibility(styleList, EnumUIStyle.Classic, autoSaveCheck);
            SetStyleItemVisibility(styleList, EnumUIStyle.Gray, tipCheck);


            var barLinkColl = this.layoutMenu;
            int count = 0;
            var current = FENDEVEX.Hosting.AppHost.Default.UIStyleService.CurrentStyle;
            // Only menu items tagged by SetStyleItemVisibility are hooked and counted. The item
            // whose Tag equals the current style starts checked.
            foreach (LinkPersistInfo i in barLinkColl.LinksPersistInfo)
            {
                if (i.Item.Tag == null)
                {
                    continue;
                }
                i.Item.ItemClick += new ItemClickEventHandler(bstItem_ItemClick);

                //比较颜色
                if (current.Equals(i.Item.Tag))
                {
                    ((BarCheckItem)i.Item).Checked = true;
                }
                count++;
            }
            // With the default three styles the count is 3 and the menu stays. If one style or
            // none is available, there is nothing to choose, so the menu is hidden.
            if (count <= 1) layoutMenu.Visibility = BarItemVisibility.Never;

            // This check item mirrors the status service's StopMarketData flag at startup.
            autoLoginCheck.Checked = FENDEVEX.Hosting.AppHost.Default.StatusService.StopMarketData;


            InitPerformanceModeItems();
        }

        #endregion


    }
}
