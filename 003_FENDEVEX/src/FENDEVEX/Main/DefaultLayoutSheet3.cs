/*
 * A DevExpress user control that lays out the market tab pages, a trade panel with a
 * drag-resizable height and a contract detail panel, and exposes them to the host through
 * ILayoutSheet. When the user switches tabs, the control turns the selected page into a UI command
 * on AppHost.Default.UICommandService, and a MarketTabChangedByCmd flag stops that command's own
 * tab changes from running back through the handler. When the trade or contract panel is shown or
 * hidden, the control sends a message through the message service. It is itself registered for
 * those messages, and on receiving them it updates the header button icon and the toggle cursor.
 * Style rendering adds or strips a "    ×" suffix on tab headers and resizes the tab control per
 * style, and hints appear as tooltips on the control's thread.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 傻瓜板版本布局
    /// </summary>
    public class DefaultLayoutSheet3 : XtraUserControl, ILayoutSheet, IUIStyleRender, IMarketTopTabNavigator, IMessageReceiver, ISysHintProvider
    {
        private ILayoutSheet layoutSheet;
        /// <summary>
        /// Counts how many times TradePanelVisible has been set to true; see the setter for how it
        /// decides when a refresh runs.
        /// </summary>
        private int TradeLoadTimes;
        private const string LineBreak = "<br> ";
        /// <summary>
        /// MPoint and F_pan_OldHeight hold the screen mouse position and the trade panel height
        /// from the splitter MouseDown; MouseUp reads them to compute the new height.
        /// </summary>
        private Point MPoint;
        private int F_pan_OldHeight;
        private bool IsMouseDown;
        /// <summary>
        /// Time of the last MouseMove event that was let through the splitter's 100 ms throttle.
        /// </summary>
        private TimeSpan time;
        private IContainer components;
        private PanelControl pnlMarket;
        private MyXtraTabControl tabControl;
        private XtraTabPage KLinePage;
        private XtraTabPage PublicMarketPage;
        private XtraTabPage TimeLinePage;
        private XtraTabPage SelfMarketPage;
        private PanelControl F_pan;
        private TradeAreaContainer tradeAreaContainer;
        private PanelControl pnlContractDetail;
        private PanelControl pnlContractDetailToggle;
        private ToolTipController toolTipMain;
        private XtraTabPage CustomPage;
        private UCSplitter splitter1;
        private PopupMenu popupMenuTab;
        private BarButtonItem barButtonItem_复位布局;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private XtraTabPage PublicMarketPage_Stock;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DefaultLayoutSheet3()
        {
            // The designer-built controls must exist before anything below registers this instance
            // or receives messages.
            InitializeComponent();

            // These five message types are exactly the ones IMessageReceiver.Receive handles; the
            // show/hide ones come back from this control's own VisibleChanged handlers.
            foreach (var msgType in new[] { EnumMessageType.L_Main_ShowFPanel, EnumMessageType.L_Main_HideFPanel,
                EnumMessageType.MainShowContractDetail, EnumMessageType.MainHideContractDetail, EnumMessageType.AppSetStyleComplete })
                AppHost.Default.MessageService.RegisterMsg(msgType, this, false);
            // Registering as a style render is what makes the style service call
            // IUIStyleRender.RenderStyle.
            AppHost.Default.UIStyleService.RegisterRender(this);
        }

        private bool IsChinese()
        {
            // Walks up the culture's parent chain until it reaches the invariant culture, whose
            // Name is empty. It returns true only if "zh-CN" is the current UI culture or one of
            // its ancestors.
            for (var ci = System.Globalization.CultureInfo.CurrentUICulture; ci.Name != ""; ci = ci.Parent)
            {
                if (ci.Name == "zh-CN") return true;
            }
            return false;
        }

        /// <summary>
        /// 设置公共行情标签的显示
        /// </summary>
        private void UpdatePublicMarketTabShowing()
        {
            // The list type is a flags value, so each page is tested on its own bit. For example,
            // Stock|Future makes both the stock page and the public page visible, and GoldSilver
            // alone shows only the public page.
            var type = AppHost.PredefinedMarketListType;

            this.PublicMarketPage_Stock.PageVisible = (type & EnumPredefinedMarketListType.Stock) == EnumPredefinedMarketListType.Stock;
            PublicMarketPage.PageVisible = ((type & EnumPredefinedMarketListType.GoldSilver) == EnumPredefinedMarketListType.GoldSilver
                || (type & EnumPredefinedMarketListType.Future) == EnumPredefinedMarketListType.Future);
        }

        /// <summary>
        /// 设置交易区标题
        /// </summary>
        /// <param name="text"></param>
        public void SetTradeText(string text)
        {
            this.tradeAreaContainer.Caption = text;
        }

        public void SetBtnReLoginVisible(bool visible)
        {
            tradeAreaContainer.btnReLogin.Visible = visible;
        }

        void ILayoutSheet.Shown()
        {
        }

        /// <summary>
        /// These explicit interface members hand the host the real panels and pages of this layout,
        /// so the host can put its market views into them.
        /// </summary>
        Control ILayoutSheet.MarketPanel => this.pnlMarket;

        XtraTabPage ILayoutSheet.SelfMarketPage => this.SelfMarketPage;

        XtraTabPage ILayoutSheet.CustomPage => this.CustomPage;

        XtraTabPage ILayoutSheet.PublicMarketPage => this.PublicMarketPage;

        /// <inheritdoc />
        XtraTabPage ILayoutSheet.PublicMarketPage_Stock => this.PublicMarketPage_Stock;

        XtraTabPage ILayoutSheet.KLinePage => this.KLinePage;

        XtraTabPage ILayoutSheet.TimeLinePage => this.TimeLinePage;

        /// <summary>
        /// Both captions read and write straight through to the trade area container; no copy is
        /// kept here.
        /// </summary>
        string ILayoutSheet.TradePanelText { get => this.tradeAreaContainer.Caption; set => this.tradeAreaContainer.Caption = value; }
        string ILayoutSheet.TradePanelText2 { get => this.tradeAreaContainer.Caption2; set => this.tradeAreaContainer.Caption2 = value; }

        /// <summary>
        /// 交易面板是否可见
        /// </summary>
        /// <remarks>
        /// 2017.5.9 F工具栏-改成F面板。add(TradePanelVisible)，做成公共属性，允许外部改动
        /// </remarks>
        public bool TradePanelVisible
        {
            get { return this.F_pan.Visible; }
            set
            {
                // Setting the current value again returns early, so no changing event is raised
                // and the counter does not move.
                if (F_pan.Visible == value) return;

                var args = new TradePanelVisibleChangingEventArgs(F_pan.Visible, value);

                // Subscribers may set Cancel on the args, and then the panel keeps its old
                // visibility.
                OnTradePanelVisibleChanging(args);
                if (args.Cancel) return;

                // The increment only runs when showing, because of the short-circuit, and the old
                // value is what gets compared. Shows with old values 0, 2, 3 and so on trigger
                // DoRefresh; the show with old value 1, the second show, does not.
                if (value && (this.TradeLoadTimes++ != 1))//显示交易面板时刷新
                {
                    //第一次或者再次显示交易面板时刷新
                    AppHost.Default.TradeRefreshService.DoRefresh();
                }

                F_pan.Visible = value;
            }
        }


        /// <summary>
        /// 交易面板的显示状态正在改变
        /// </summary>
        public event EventHandler<TradePanelVisibleChangingEventArgs> TradePanelVisibleChanging;
        protected void OnTradePanelVisibleChanging(TradePanelVisibleChangingEventArgs e)
        {
            TradePanelVisibleChanging?.Invoke(this, e);
        }

        public bool ContractDetailPanelVisible
        {
            get => this.pnlContractDetail.Visible;
            set => this.pnlContractDetail.Visible = value;
        }

        public System.Windows.Forms.Control TradePanelContainer => tradeAreaContainer.pnlTrade;
        public System.Windows.Forms.Control ContractDetailPanelContainer => pnlContractDetail;
        /// <summary>
        /// The command type that Tc_SelectedPageChanged passes to UICommandService.Execute for user
        /// tab switches.
        /// </summary>
        EnumUICommandType ILayoutSheet.CmdType { get; set; }

        /// <summary>
        /// True while a command is changing the market tab; Tc_SelectedPageChanged checks it so
        /// that command-driven selections are not turned into new commands.
        /// </summary>
        bool ILayoutSheet.MarketTabChangedByCmd { get; set; }

        bool ILayoutSheet.Visible { get => this.Visible; set => this.Visible = value; }
        Control ILayoutSheet.Current => this;

        private void Tc_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // A tab change made while a command runs belongs to that command, so it must not be
            // echoed back as another command.
            if (((ILayoutSheet)this).MarketTabChangedByCmd) return;

            EnumUICommand cmd;

            // CustomPage, and any page not listed here, maps to EnumUICommand.Custom.
            if (e.Page == SelfMarketPage) cmd = EnumUICommand.SelfMarket_Show;
            else if (e.Page == PublicMarketPage_Stock) cmd = EnumUICommand.PublicMarket_Show_Stock;
            else if (e.Page == PublicMarketPage) cmd = EnumUICommand.PublicMarket_Show;
            else if (e.Page == KLinePage) cmd = EnumUICommand.KLine_Show;
            else if (e.Page == TimeLinePage) cmd = EnumUICommand.Analyse_Show;
            else cmd = EnumUICommand.Custom;
            
            #region 如果是命令修改的行情标签页则不执行用户的请求

            // The flag is raised around Execute so that any tab selection the command itself makes
            // returns at the top of this handler. The finally block clears it even if Execute
            // throws, which keeps later user clicks working.
            try
            {
                ((ILayoutSheet)this).MarketTabChangedByCmd = true;

                AppHost.Default.UICommandService.Execute(((ILayoutSheet)this).CmdType, cmd);
            }
            finally
            {
                ((ILayoutSheet)this).MarketTabChangedByCmd = false;
            }

            #endregion

            // Sent after the command, and sent on every user tab change; the null-conditional
            // skips it when no message service exists.
            AppHost.Default.MessageService?.SendMsg(EnumMessageType.L_Exit_MarketTabChanged, null);
        }


        void IUIStyleRender.RenderStyle(EnumUIStyle style)
        {
            // Turning off the default look and feel lets the special skin name set next apply to
            // this tab control.
            this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl.LookAndFeel.SkinName = AppHost.Default.UIStyleService.CurrentSpecialStyleName;

            switch (style)
            {
                // These three styles keep the "×" suffix on headers and use the base size offsets;
                // every other style strips the suffix and mostly shrinks the tab control a little.
                case EnumUIStyle.Standard:
                case EnumUIStyle.Simple:
                case EnumUIStyle.HKGangDing:
                    ShowX();
                    ShowResetSize();
                    break;
                case EnumUIStyle.SilverAA:
                    HideX();
                    ShowResetSize(-3, -2);
                    break;
                case EnumUIStyle.SimpleSilverAA:
                    HideX();
                    ShowResetSize(-3, -4);
                    break;
                case EnumUIStyle.JSD:
                    HideX();
                    ShowResetSize(-3, -3);
                    break;
                case EnumUIStyle.Silver:
                    HideX();
                    ShowResetSize(-3, -4);
                    break;
                case EnumUIStyle.Gold:
                case EnumUIStyle.Gray:
                    HideX();
                    ShowResetSize(-3, -4);
                    break;
                case EnumUIStyle.WhiteDiagonal:
                    HideX();
                    ShowResetSize();
                    break;
                default:
                    HideX();
                    ShowResetSize(-3);
                    break;
            }
        }

        void ShowResetSize(int b = 0, int c = 0)
        {
            // The tab control is made slightly larger than its parent panel. With an 800x600
            // parent, the defaults give 804x606 and SilverAA's (-3, -2) gives 801x604. A null
            // parent would throw here.
            int w = (this.tabControl.Parent.Width) + 4 + b;
            int h = (this.tabControl.Parent.Height) + 6 + c;

            this.tabControl.Size = new Size(w, h);
        }

        void ShowX()
        {
            foreach (XtraTabPage page in this.tabControl.TabPages)
            {
                // Pages that already end with the suffix are skipped, so calling ShowX on every
                // render never stacks suffixes.
                if (page.Text.EndsWith("    ×"))
                {
                    continue;
                }
                page.Text += "    ×";
            }
        }

        void HideX()
        {
            foreach (XtraTabPage page in this.tabControl.TabPages)
            {
                // Only a trailing suffix is removed, so "K线    ×" becomes "K线" and other text is
                // left as it is.
                if (page.Text.EndsWith("    ×"))
                {
                    var index = page.Text.LastIndexOf("    ×");
                    if (page.Text.Length - "    ×".Length == index)
                    {
                        page.Text = page.Text.Substring(0, index);
                    }
                }
            }
        }

        /// <summary>
        /// K线图和分析图的可见状态改变时，触发分析图及时刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dpanel_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            // Only acts while the time line page is selected. It requests K-line first and then
            // Analyse, in that order, so the analysis view is refreshed after the K-line request.
            if (this.tabControl.SelectedTabPage == this.TimeLinePage)
            {
                AppHost.Default.UICommandService.Execute(
                    EnumUICommandType.Request,
                    EnumUICommand.KLine_Show);

                AppHost.Default.UICommandService.Execute(
                EnumUICommandType.Request,
                EnumUICommand.Analyse_Show);  
            }
        }

        /// <summary>
        /// 根据当前的标签集合类型（自选、自定义、公共）提供标签集合
        /// </summary>
        /// <returns></returns>
        private List<XtraTabPage> GetTabs()
        {
            // A null list type, as at startup, is treated like Default.
            var type = AppHost.Default.UIMarketAreaService.CurrentListType;

            //上电时type为空
            if (!type.HasValue || type.Value == EnumMarketListType.Default)
            {
                return new List<XtraTabPage>() { this.PublicMarketPage, this.KLinePage, this.TimeLinePage };
            }
            else if (type.Value == EnumMarketListType.Stock)
            {
                return new List<XtraTabPage>() { this.PublicMarketPage_Stock, this.KLinePage, this.TimeLinePage };
            }
            else if (type.Value == EnumMarketListType.Self)
            {
                return new List<XtraTabPage>() { this.SelfMarketPage, this.KLinePage, this.TimeLinePage };
            }

            // Any other list type gives an empty list; IndexOf then returns -1 and the navigator
            // methods do nothing.
            return new List<XtraTabPage>(0);
        }

        #region IMarketTopTabNavigator接口

        void IMarketTopTabNavigator.ToPrevious()
        {
            var tabs = GetTabs();

            var index = tabs.IndexOf(this.tabControl.SelectedTabPage);
            // If the selected page is not in the current tab set, nothing moves.
            if (index < 0) return;
            index -= 1;
            // Backward navigation stops at the first tab. For example, on the public page at index
            // 0, index becomes -1 and the method returns.
            if (index < 0)
            {
                return;
            }

            tabControl.SelectedTabPage = tabs[index];
        }

        void IMarketTopTabNavigator.ToNext()
        {
            var tabs = GetTabs();

            var index = tabs.IndexOf(tabControl.SelectedTabPage);
            if (index < 0) return;
            index += 1;
            // Forward navigation wraps. With three tabs, moving on from the time line page at
            // index 2 gives 3, which resets to 0, the market page.
            if (index >= tabs.Count)
            {
                index = 0;
            }

            tabControl.SelectedTabPage = tabs[index];
        }

        void IMarketTopTabNavigator.ToggleKLineAndTimeChart()
        {
            // From any page other than K-line, including market pages, this goes to K-line.
            if (tabControl.SelectedTabPage == this.KLinePage)
            {
                tabControl.SelectedTabPage = this.TimeLinePage;
            }
            else
            {
                tabControl.SelectedTabPage = this.KLinePage;
            }
        }

        Control IMarketTopTabNavigator.Current => tabControl.SelectedTabPage;

        #endregion

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_CustomButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            // Runs the same command whichever custom header button was clicked.
            AppHost.Default.UICommandService.Execute(EnumUICommand.CloseTempLayout);
        }


        /// <summary>
        /// 交易区隐藏按钮显示，隐藏消息触发
        /// </summary>
        private void F_pan_VisibleChanged(object sender, EventArgs e)
        {
            // The splitter follows the trade panel's visibility, and the message carries the new
            // state as a bool.
            if (F_pan.Visible)
            {
                AppHost.Default.MessageService.SendMsg(EnumMessageType.L_Main_ShowFPanel, true);

                this.splitter1.Visible = true;
            }
            else
            {
                AppHost.Default.MessageService.SendMsg(EnumMessageType.L_Main_HideFPanel, false);
                this.splitter1.Visible = false;
            }
        }

        /// <summary>
        /// 合约详情隐藏按钮显示，隐藏消息触发
        /// </summary>
        private void 合约详情隐藏按钮_VisibleChanged(object sender, EventArgs e)
        {
            // This is what notifies the ShowAACodeFrm path through the message service when the
            // contract panel's visibility changes.
            if (this.pnlContractDetail.Visible)
                AppHost.Default.MessageService.SendMsg(EnumMessageType.MainShowContractDetail, true);
            else
                AppHost.Default.MessageService.SendMsg(EnumMessageType.MainHideContractDetail, false);

        }

        /// <summary>
        ///面板的显示/隐藏消息接收，并作相关设置
        /// </summary>
        void IMessageReceiver.Receive(EnumMessageType msgType, object msg, object sender)
        {
            if (msgType == EnumMessageType.L_Main_ShowFPanel)
                this.IsShowFrm(true);
            else if (msgType == EnumMessageType.L_Main_HideFPanel)
            {
                this.IsShowFrm(false);
            }
            else if (msgType == EnumMessageType.MainShowContractDetail)
                this.ShowAACodeFrm(true);
            else if (msgType == EnumMessageType.MainHideContractDetail)
            {
                this.ShowAACodeFrm(false);
            }
            else if (msgType == EnumMessageType.AppSetStyleComplete)
            {
                // Goes through InvokeSafely, the same helper ShowHint uses when InvokeRequired is
                // true, instead of calling Style_Operation directly.
                this.InvokeSafely(new Action(this.Style_Operation));
            }
        }


        /// <summary>
        ///交易面板显示/隐藏图标设置
        /// </summary>
        /// <param name="b"></param>
        private void IsShowFrm(bool b)
        {
            // If no header button carries the expected tag, the icon update is skipped without
            // error.
            var br = GetCustomHeaderButtonBR();

            if (br == null) return;

            if (b)
            {
                // An up arrow means the panel is open and clicking will collapse it; a down arrow
                // means the opposite, and the tooltips say the same.
                br.Kind = ButtonPredefines.Up;
                br.ToolTip = "收起交易面板";
            }
            else
            {
                br.Kind = ButtonPredefines.Down;
                br.ToolTip = "弹出交易面板";
            }
        }

        /// <summary>
        ///合约属性面板显示/隐藏图标设置
        /// </summary>
        /// <param name="b"></param>
        private void ShowAACodeFrm(bool b)
        {
            if (b)
                this.pnlContractDetailToggle.Cursor = Cursors.PanSouth;
            else
                this.pnlContractDetailToggle.Cursor = Cursors.PanWest;
        }

        /// <summary>
        /// 获取交易面板显示/隐藏按钮
        /// </summary>
        /// <returns></returns>
        private CustomHeaderButton GetCustomHeaderButtonBR()
        {
            // Returns the first header button whose Tag, as a string, equals
            // "CustomHeaderButtonBR". A null Tag gives a null string and never matches.
            foreach (CustomHeaderButton item in tabControl.CustomHeaderButtons)
            {
                string tag = item.Tag?.ToString();
                if (tag == "CustomHeaderButtonBR")
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 合约属性面板显示/隐藏事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlContractDetailToggle_Click(object sender, EventArgs e)
        {
            // The click does not change the panel itself. It runs a command, and the panel's
            // VisibleChanged handler then sends the matching message.
            AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.ShowHideContractDetail);
        }

        void ISysHintProvider.ShowHint(HintInfo hint)
        {
            // A null hint is ignored. When called from a thread that does not own the control, the
            // method sends itself back through InvokeSafely and does the work on the second call.
            if (hint == null) return;

            if (this.InvokeRequired)
            {
                this.InvokeSafely(new Action<HintInfo>(((ISysHintProvider)this).ShowHint), hint);
            }
            else
            {
                if (hint.Location == EnumHintLocation.Main)
                {
                    // Main hints last 5 seconds and point near the bottom-left of the candle
                    // chart's main view. If the service or provider is null, empty bounds give the
                    // point (2, -3).
                    this.toolTipMain.AutoPopDelay = 5000;
                    var bounds = AppHost.Default.CandleChartService?.CurrentProvider?.MainViewBounds ?? Rectangle.Empty;
                    this.toolTipMain.ShowHint(hint.Msg, hint.Title, ToolTipLocation.TopCenter, new Point(bounds.X + 2, bounds.Y + bounds.Height - 3));
                }
                else
                {
                    // Other hints last 10 seconds, anchored at the tab control's bottom-right
                    // corner converted to screen coordinates.
                    this.toolTipMain.AutoPopDelay = 10000;
                    this.toolTipMain.ShowHint(hint.Msg, hint.Title, ToolTipLocation.BottomRight, this.PointToScreen(new Point(this.tabControl.Width - 6, this.tabControl.Height - 9)));
                }

                AppHost.Default.SoundService.PlaySound(SoundType.WindowPop);
            }
        }

        #region 交易面板大小控制

        private void splitter1_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag by saving the screen mouse position and the current trade panel
            // height.
            IsMouseDown = true;
            MPoint = Control.MousePosition;
            F_pan_OldHeight = this.F_pan.Height;
        }

        private void splitter1_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
            // The panel height changes only when the button is released. Moving up increases it:
            // pressing at Y=500 with height 200 and releasing at Y=450 gives 250.
            this.F_pan.Height = F_pan_OldHeight + (MPoint.Y - Control.MousePosition.Y);
        }

        private void splitter1_MouseMove(object sender, MouseEventArgs e)
        {

            if (true)
            {
                var b = false;
                // The current time is stored as ticks in a TimeSpan so it can be subtracted from
                // the last accepted time.
                TimeSpan PreviousUpdateTime = new TimeSpan(DateTime.Now.Ticks);
                TimeSpan OffSet = PreviousUpdateTime - this.time;
                // Moves arriving within 100 ms of the last accepted one return early; otherwise
                // the time is recorded and the resize cursor is set.
                if (OffSet.TotalMilliseconds > 100)//小于100毫秒不进行推送
                {
                    b = false;
                }
                else
                {
                    b = true;
                }
                if (b)
                {
                    return;
                }
                this.time = PreviousUpdateTime;

                this.Cursor = Cursors.SizeNS;
            }
        }

        private void splitter1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the cursor that MouseMove switched to SizeNS.
            this.Cursor = Cursors.Default;
        }

        private void LayoutCustomTabControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (true)
            {
                // Only clicks on a page header matter; clicks elsewhere on the tab control are
                // ignored.
                XtraTabHitInfo info = ((XtraTabControl)sender).CalcHitInfo(e.Location);
                if (info.HitTest == XtraTabHitTest.PageHeader)
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        // A right-click on a header opens the menu holding the reset-layout item
                        // at the mouse's screen position.
                        popupMenuTab.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    }
                    else if (e.Button == MouseButtons.Left)
                    {
                        // On a left-click, if the selected page's first control is temporary
                        // content, the current command from the history service is replayed
                        // without leaving a trace.
                        var controlContainer = this.GetSelectedPageContent() as IUICmdLinkToTempContent;
                        if (controlContainer?.IsTemporary ?? false)
                        {
                            var wrapperCmd = AppHost.Default.UICmdHistoryService.GetCurrentCmd();
                            AppHost.Default.UICommandService.TracelessExecute(wrapperCmd.CmdType, wrapperCmd.Cmd);
                        }
                    }
                }
            }
        }

        private Control GetSelectedPageContent()
        {
            var ctrls = this.tabControl.SelectedTabPage.Controls;
            // Returns the first child of the selected page, or null when the page is empty.
            if (ctrls.Count == 0) return null;
            return ctrls[0];
        }

        private void barButtonItem_复位布局_ItemClick(object sender, ItemClickEventArgs e)
        {
            EnumUICommand? cmd;
            // Maps the selected page to its show command; an unknown page gives null, and then
            // nothing happens.
            if (this.tabControl.SelectedTabPage == this.SelfMarketPage)
            {
                cmd = EnumUICommand.SelfMarket_Show;
            }
            else if (this.tabControl.SelectedTabPage == this.PublicMarketPage_Stock)
            {
                cmd = EnumUICommand.PublicMarket_Show_Stock;
            }
            else if (this.tabControl.SelectedTabPage == this.PublicMarketPage)
            {
                cmd = EnumUICommand.PublicMarket_Show;
            }
            else if (this.tabControl.SelectedTabPage == this.KLinePage)
            {
                cmd = EnumUICommand.KLine_Show;
            }
            else if (this.tabControl.SelectedTabPage == this.TimeLinePage)
            {
                cmd = EnumUICommand.Analyse_Show;
            }
            else if (this.tabControl.SelectedTabPage == this.CustomPage)
            {
                cmd = EnumUICommand.Custom;
            }
            else
            {
                cmd = null;
            }

            if (cmd != null)
            {
                // The command's status is reset before it runs again, so the page is rebuilt from
                // its starting layout.
                AppHost.Default.UICommandService.ResetStatus(cmd.Value);
                AppHost.Default.UICommandService.TracelessExecute(cmd.Value);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code that builds every control, mostly from resource values, and wires the
        /// event handlers used above. The tab pages are added in the order self, stock, public,
        /// K-line, time line, custom.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DefaultLayoutSheet3));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.pnlMarket = new PanelControl();
            this.tabControl = new MyXtraTabControl();
            this.KLinePage = new XtraTabPage();
            this.SelfMarketPage = new XtraTabPage();
            this.PublicMarketPage_Stock = new XtraTabPage();
            this.PublicMarketPage = new XtraTabPage();
            this.TimeLinePage = new XtraTabPage();
            this.CustomPage = new XtraTabPage();
            this.F_pan = new PanelControl();
            this.splitter1 = new UCSplitter();
            this.tradeAreaContainer = new TradeAreaContainer();
            this.pnlContractDetail = new PanelControl();
            this.pnlContractDetailToggle = new PanelControl();
            this.toolTipMain = new ToolTipController();
            this.popupMenuTab = new PopupMenu();
            this.barButtonItem_复位布局 = new BarButtonItem();
            this.barManager1 = new BarManager();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((ISupportInitialize)this.pnlMarket).BeginInit();
            this.pnlMarket.SuspendLayout();
            ((ISupportInitialize)this.tabControl).BeginInit();
            this.tabControl.SuspendLayout();
            ((ISupportInitialize)this.F_pan).BeginInit();
            this.F_pan.SuspendLayout();
            ((ISupportInitialize)this.pnlContractDetail).BeginInit();
            ((ISupportInitialize)this.pnlContractDetailToggle).BeginInit();
            ((ISupportInitialize)this.popupMenuTab).BeginInit();
            ((ISupportInitialize)this.barManager1).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMarket
            // 
            resources.ApplyResources(this.pnlMarket, "pnlMarket");
            this.toolTipMain.SetAllowHtmlText(this.pnlMarket, (DefaultBoolean)resources.GetObject("pnlMarket.AllowHtmlText"));
            this.pnlMarket.BorderStyle = BorderStyles.NoBorder;
            this.pnlMarket.Controls.Add(this.tabControl);
            this.pnlMarket.Name = "pnlMarket";
            this.toolTipMain.SetTitle(this.pnlMarket, resources.GetString("pnlMarket.ToolTipTitle"));
            this.toolTipMain.SetToolTip(this.pnlMarket, resources.GetString("pnlMarket.ToolTip"));
            this.toolTipMain.SetToolTipIconType(this.pnlMarket, (ToolTipIconType)resources.GetObject("pnlMarket.ToolTipIconType"));
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.AllowHtmlDraw = true;
            this.tabControl.AppearancePage.Header.FontSizeDelta = (int)resources.GetObject("tabControl.AppearancePage.Header.FontSizeDelta");
            this.tabControl.AppearancePage.Header.FontStyleDelta = (FontStyle)resources.GetObject("tabControl.AppearancePage.Header.FontStyleDelta");
            this.tabControl.AppearancePage.Header.GradientMode = (LinearGradientMode)resources.GetObject("tabControl.AppearancePage.Header.GradientMode");
            this.tabControl.AppearancePage.Header.Image = (Image)resources.GetObject("tabControl.AppearancePage.Header.Image");
            this.tabControl.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabControl.AppearancePage.Header.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            this.tabControl.CustomHeaderButtons.AddRange(new CustomHeaderButton[] {
                new CustomHeaderButton(
                    (ButtonPredefines)resources.GetObject("tabControl.CustomHeaderButtons"),
                    resources.GetString("tabControl.CustomHeaderButtons1"),
                    (int)resources.GetObject("tabControl.CustomHeaderButtons2"),
                    (bool)resources.GetObject("tabControl.CustomHeaderButtons3"),
                    (bool)resources.GetObject("tabControl.CustomHeaderButtons4"),
                    editorButtonImageOptions1,
                    serializableAppearanceObject1,
                    resources.GetString("tabControl.CustomHeaderButtons5"),
                    resources.GetString("tabControl.CustomHeaderButtons6"),
                    (SuperToolTip)resources.GetObject("tabControl.CustomHeaderButtons7"))});
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.KLinePage;
            this.tabControl.TabPages.AddRange(new XtraTabPage[] {
                this.SelfMarketPage,
                this.PublicMarketPage_Stock,
                this.PublicMarketPage,
                this.KLinePage,
                this.TimeLinePage,
                this.CustomPage});
            this.tabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.Tc_SelectedPageChanged);
            this.tabControl.CustomHeaderButtonClick += new CustomHeaderButtonEventHandler(this.tabControl_CustomButtonClick);
            this.tabControl.MouseUp += new MouseEventHandler(this.LayoutCustomTabControl_MouseUp);
            // 
            // KLinePage
            // 
            resources.ApplyResources(this.KLinePage, "KLinePage");
            this.KLinePage.Appearance.PageClient.BackColor = (Color)resources.GetObject("KLinePage.Appearance.PageClient.BackColor");
            this.KLinePage.Appearance.PageClient.FontSizeDelta = (int)resources.GetObject("KLinePage.Appearance.PageClient.FontSizeDelta");
            this.KLinePage.Appearance.PageClient.FontStyleDelta = (FontStyle)resources.GetObject("KLinePage.Appearance.PageClient.FontStyleDelta");
            this.KLinePage.Appearance.PageClient.GradientMode = (LinearGradientMode)resources.GetObject("KLinePage.Appearance.PageClient.GradientMode");
            this.KLinePage.Appearance.PageClient.Image = (Image)resources.GetObject("KLinePage.Appearance.PageClient.Image");
            this.KLinePage.Appearance.PageClient.Options.UseBackColor = true;
            this.KLinePage.Name = "KLinePage";
            // 
            // SelfMarketPage
            // 
            resources.ApplyResources(this.SelfMarketPage, "SelfMarketPage");
            this.SelfMarketPage.Name = "SelfMarketPage";
            // 
            // PublicMarketPage_Stock
            // 
            resources.ApplyResources(this.PublicMarketPage_Stock, "PublicMarketPage_Stock");
            this.PublicMarketPage_Stock.Name = "PublicMarketPage_Stock";
            // 
            // PublicMarketPage
            // 
            resources.ApplyResources(this.PublicMarketPage, "PublicMarketPage");
            this.PublicMarketPage.Name = "PublicMarketPage";
            // 
            // TimeLinePage
            // 
            resources.ApplyResources(this.TimeLinePage, "TimeLinePage");
            this.TimeLinePage.Name = "TimeLinePage";
            // 
            // CustomPage
            // 
            resources.ApplyResources(this.CustomPage, "CustomPage");
            this.CustomPage.Name = "CustomPage";
            // 
            // F_pan
            // 
            resources.ApplyResources(this.F_pan, "F_pan");
            this.toolTipMain.SetAllowHtmlText(this.F_pan, (DefaultBoolean)resources.GetObject("F_pan.AllowHtmlText"));
            this.F_pan.BorderStyle = BorderStyles.NoBorder;
            this.F_pan.Controls.Add(this.splitter1);
            this.F_pan.Controls.Add(this.tradeAreaContainer);
            this.F_pan.Name = "F_pan";
            this.toolTipMain.SetTitle(this.F_pan, resources.GetString("F_pan.ToolTipTitle"));
            this.toolTipMain.SetToolTip(this.F_pan, resources.GetString("F_pan.ToolTip"));
            this.toolTipMain.SetToolTipIconType(this.F_pan, (ToolTipIconType)resources.GetObject("F_pan.ToolTipIconType"));
            this.F_pan.VisibleChanged += new EventHandler(this.F_pan_VisibleChanged);
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.toolTipMain.SetAllowHtmlText(this.splitter1, (DefaultBoolean)resources.GetObject("splitter1.AllowHtmlText"));
            this.splitter1.Name = "splitter1";
            this.toolTipMain.SetTitle(this.splitter1, resources.GetString("splitter1.ToolTipTitle"));
            this.toolTipMain.SetToolTip(this.splitter1, resources.GetString("splitter1.ToolTip"));
            this.toolTipMain.SetToolTipIconType(this.splitter1, (ToolTipIconType)resources.GetObject("splitter1.ToolTipIconType"));
            this.splitter1.MouseDown += new MouseEventHandler(this.splitter1_MouseDown);
            this.splitter1.MouseLeave += new EventHandler(this.splitter1_MouseLeave);
            this.splitter1.MouseMove += new MouseEventHandler(this.splitter1_MouseMove);
            this.splitter1.MouseUp += new MouseEventHandler(this.splitter1_MouseUp);
            // 
            // tradeAreaContainer
            // 
            resources.ApplyResources(this.tradeAreaContainer, "tradeAreaContainer");
            this.toolTipMain.SetAllowHtmlText(this.tradeAreaContainer, (DefaultBoolean)resources.GetObject("tradeAreaContainer.AllowHtmlText"));
            this.tradeAreaContainer.Caption = "";
            this.tradeAreaContainer.Caption2 = "";
            this.tradeAreaContainer.FontTxt = new Font("Tahoma", 9F);
            this.tradeAreaContainer.Name = "tradeAreaContainer";
            this.toolTipMain.SetTitle(this.tradeAreaContainer, resources.GetString("tradeAreaContainer.ToolTipTitle"));
            this.toolTipMain.SetToolTip(this.tradeAreaContainer, resources.GetString("tradeAreaContainer.ToolTip"));
            this.toolTipMain.SetToolTipIconType(this.tradeAreaContainer, (ToolTipIconType)resources.GetObject("tradeAreaContainer.ToolTipIconType"));
            // 
            // pnlContractDetail
            // 
            resources.ApplyResources(this.pnlContractDetail, "pnlContractDetail");
            this.toolTipMain.SetAllowHtmlText(this.pnlContractDetail, (DefaultBoolean)resources.GetObject("pnlContractDetail.AllowHtmlText"));
            this.pnlContractDetail.BorderStyle = BorderStyles.NoBorder;
            this.pnlContractDetail.Name = "pnlContractDetail";
            this.toolTipMain.SetTitle(this.pnlContractDetail, resources.GetString("pnlContractDetail.ToolTipTitle"));
            this.toolTipMain.SetToolTip(this.pnlContractDetail, resources.GetString("pnlContractDetail.ToolTip"));
            this.toolTipMain.SetToolTipIconType(this.pnlContractDetail, (ToolTipIconType)resources.GetObject("pnlContractDetail.ToolTipIconType"));
            this.pnlContractDetail.VisibleChanged += new EventHandler(this.合约详情隐藏按钮_VisibleChanged);
            // 
            // pnlContractDetailToggle
            // 
            resources.ApplyResources(this.pnlContractDetailToggle, "pnlContractDetailToggle");
            this.toolTipMain.SetAllowHtmlText(this.pnlContractDetailToggle, (DefaultBoolean)resources.GetObject("pnlContractDetailToggle.AllowHtmlText"));
            this.pnlContractDetailToggle.BorderStyle = BorderStyles.NoBorder;
            this.pnlContractDetailToggle.Cursor = Cursors.PanSouth;
            this.pnlContractDetailToggle.Name = "pnlContractDetailToggle";
            this.toolTipMain.SetTitle(this.pnlContractDetailToggle, resources.GetString("pnlContractDetailToggle.ToolTipTitle"));
            this.toolTipMain.SetToolTip(this.pnlContractDetailToggle, resources.GetString("pnlContractDetailToggle.ToolTip"));
            this.toolTipMain.SetToolTipIconType(this.pnlContractDetailToggle, (ToolTipIconType)resources.GetObject("pnlContractDetailToggle.ToolTipIconType"));
            this.pnlContractDetailToggle.Click += new EventHandler(this.pnlContractDetailToggle_Click);
            // 
            // toolTipMain
            // 
            this.toolTipMain.AutoPopDelay = 10000;
            this.toolTipMain.KeepWhileHovered = true;
            this.toolTipMain.Rounded = true;
            this.toolTipMain.ToolTipStyle = ToolTipStyle.Windows7;
            // 
            // popupMenuTab
            // 
            this.popupMenuTab.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barButtonItem_复位布局)});
            this.popupMenuTab.Manager = this.barManager1;
            this.popupMenuTab.MenuAppearance.HeaderItemAppearance.FontSizeDelta = (int)resources.GetObject("popupMenuTab.MenuAppearance.HeaderItemAppearance.FontSizeDelta");
            this.popupMenuTab.MenuAppearance.HeaderItemAppearance.FontStyleDelta = (FontStyle)resources.GetObject("popupMenuTab.MenuAppearance.HeaderItemAppearance.FontStyleDelta");
            this.popupMenuTab.MenuAppearance.HeaderItemAppearance.GradientMode = (LinearGradientMode)resources.GetObject("popupMenuTab.MenuAppearance.HeaderItemAppearance.GradientMode");
            this.popupMenuTab.MenuAppearance.HeaderItemAppearance.Image = (Image)resources.GetObject("popupMenuTab.MenuAppearance.HeaderItemAppearance.Image");
            this.popupMenuTab.Name = "popupMenuTab";
            // 
            // barButtonItem_复位布局
            // 
            resources.ApplyResources(this.barButtonItem_复位布局, "barButtonItem_复位布局");
            this.barButtonItem_复位布局.Id = 0;
            this.barButtonItem_复位布局.Name = "barButtonItem_复位布局";
            this.barButtonItem_复位布局.ItemClick += new ItemClickEventHandler(this.barButtonItem_复位布局_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.barButtonItem_复位布局});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.FontSizeDelta = (int)resources.GetObject("barDockControlTop.Appearance.FontSizeDelta");
            this.barDockControlTop.Appearance.FontStyleDelta = (FontStyle)resources.GetObject("barDockControlTop.Appearance.FontStyleDelta");
            this.barDockControlTop.Appearance.GradientMode = (LinearGradientMode)resources.GetObject("barDockControlTop.Appearance.GradientMode");
            this.barDockControlTop.Appearance.Image = (Image)resources.GetObject("barDockControlTop.Appearance.Image");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.FontSizeDelta = (int)resources.GetObject("barDockControlBottom.Appearance.FontSizeDelta");
            this.barDockControlBottom.Appearance.FontStyleDelta = (FontStyle)resources.GetObject("barDockControlBottom.Appearance.FontStyleDelta");
            this.barDockControlBottom.Appearance.GradientMode = (LinearGradientMode)resources.GetObject("barDockControlBottom.Appearance.GradientMode");
            this.barDockControlBottom.Appearance.Image = (Image)resources.GetObject("barDockControlBottom.Appearance.Image");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.FontSizeDelta = (int)resources.GetObject("barDockControlLeft.Appearance.FontSizeDelta");
            this.barDockControlLeft.Appearance.FontStyleDelta = (FontStyle)resources.GetObject("barDockControlLeft.Appearance.FontStyleDelta");
            this.barDockControlLeft.Appearance.GradientMode = (LinearGradientMode)resources.GetObject("barDockControlLeft.Appearance.GradientMode");
            this.barDockControlLeft.Appearance.Image = (Image)resources.GetObject("barDockControlLeft.Appearance.Image");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.FontSizeDelta = (int)resources.GetObject("barDockControlRight.Appearance.FontSizeDelta");
            this.barDockControlRight.Appearance.FontStyleDelta = (FontStyle)resources.GetObject("barDockControlRight.Appearance.FontStyleDelta");
            this.barDockControlRight.Appearance.GradientMode = (LinearGradientMode)resources.GetObject("barDockControlRight.Appearance.GradientMode");
            this.barDockControlRight.Appearance.Image = (Image)resources.GetObject("barDockControlRight.Appearance.Image");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // DefaultLayoutSheet3
            // 
            resources.ApplyResources(this, "$this");
            this.toolTipMain.SetAllowHtmlText(this, (DefaultBoolean)resources.GetObject("$this.AllowHtmlText"));
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMarket);
            this.Controls.Add(this.pnlContractDetail);
            this.Controls.Add(this.pnlContractDetailToggle);
            this.Controls.Add(this.F_pan);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "DefaultLayoutSheet3";
            this.toolTipMain.SetTitle(this, resources.GetString("$this.ToolTipTitle"));
            this.toolTipMain.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipMain.SetToolTipIconType(this, (ToolTipIconType)resources.GetObject("$this.ToolTipIconType"));
            ((ISupportInitialize)this.pnlMarket).EndInit();
            this.pnlMarket.ResumeLayout(false);
            ((ISupportInitialize)this.tabControl).EndInit();
            this.tabControl.ResumeLayout(false);
            ((ISupportInitialize)this.F_pan).EndInit();
            this.F_pan.ResumeLayout(false);
            ((ISupportInitialize)this.pnlContractDetail).EndInit();
            ((ISupportInitialize)this.pnlContractDetailToggle).EndInit();
            ((ISupportInitialize)this.popupMenuTab).EndInit();
            ((ISupportInitialize)this.barManager1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 界面风格设置完成后重置自选及自定义页的状态
        /// </summary>
        private void Style_Operation()
        {
            // Both statuses are reset after a style change whichever page is shown. Only the
            // selected one of these two pages is then re-executed; any other selected page is left
            // alone.
            AppHost.Default.UICommandService.ResetStatus(EnumUICommand.SelfMarket_Show);
            AppHost.Default.UICommandService.ResetStatus(EnumUICommand.Custom);

            if (this.tabControl.SelectedTabPage == this.SelfMarketPage)
            {
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.SelfMarket_Show);
            }
            else if (this.tabControl.SelectedTabPage == this.CustomPage)
            {
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.Custom);
            }
        }
    }
}
