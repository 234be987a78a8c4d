/*
 * MainForm is the shell window of the trading client. The constructor prepares its collections and
 * a one-second refresh timer, builds the designer controls, starts a MainFormController, and signs
 * the form up for three message types and for style rendering. After login, the code handles two
 * follow-up steps: it subscribes market data for today's alarm contracts, and when IsNeedSkip is
 * set it opens a web page, either from a configured address or from a signed URL. Other handlers
 * collect paged language lists, resend language-change messages after the system wakes from sleep,
 * build the title from localized text, version and mode flags, and pass typed characters to the
 * search service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using FENDEVEX.Hosting;
using DevExpress.XtraBars.Docking;
using FENDEVEX.Main.Properties;
using DevExpress.XtraBars;
using System.Threading;
using System.Reflection;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using FENDEVEX.Lib;
using System.Timers;
using FENDEVEX.Biz;
using Microsoft.Win32;
using Control = System.Windows.Forms.Control;
using FENDEVEX.Biz.Services;
using FENDEVEX.Model.TradeModule;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.Interaction;
using FENDEVEX.Lib.Search;
using ML.Common;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Formula;
using FENDEVEX.Hosting.Localization;
using FuturesTrade.Client;


namespace FENDEVEX.Main
{
    public partial class MainForm : XtraForm, IMessageReceiver, IUICommandService, IUICmdHistoryService, IUIMarketAreaService, IUITradeAreaService, IUIFillAreaService, IUIStatusBarService, ICandleChartService, IContentOwner, IRefreshService, IRefreshServiceSetter, ITradeRefreshService, ILayoutService, IUIStyleRender, IUIWindowService, IWindowInitializer, IMarketTopTabNavigatorService, ISysHintService, ISysHintProvider, ISearchService, IUISysNotifyService, ICustomPagesService, ISoundService
    {
        /// <summary>
        /// Created first in the constructor, so UpdateTitle can read the TradeSession.* keys from
        /// it.
        /// </summary>
        private IStringLocalizer<MainForm> localizer;

        /// <summary>
        /// Built from this form after InitializeComponent, so the designer controls already exist
        /// when BeginConstruct runs.
        /// </summary>
        internal MainFormController sessionHandle;
        /// <summary>
        /// Holds 0 until OpenSignedLoginUrl first navigates. Its value is sent as the skip query
        /// parameter of the signed URL.
        /// </summary>
        int loginStep;

        /// <summary>
        /// While false, OpenSignedLoginUrl does nothing, even for the last login response.
        /// </summary>
        public bool IsNeedSkip = false;

        private List<IRefreshProvider> refreshProviders;
        private IRefreshProviderCollector refreshProviderCollector;
        private IUICmdHistoryRecorder cmdHistoryRecorder;
        private IInteractiveSaveProvider interactiveSaveProvider;
        private IUIMarketProvider marketProvider;
        private IUITradeProvider tradeProvider;
        private Dictionary<string, UICmdLink> cmdLinks;
        private EnumUICommandType contentCommandType;
        private Dictionary<EnumUICommandType, UserControl> panelsByCommand;
        private DefaultLayoutSheet3 defaultLayoutSheet;
        private ILayoutSheet layoutSheet;
        /// <summary>
        /// Public and created empty in the constructor, so outside code can add entries without a
        /// null check.
        /// </summary>
        public Dictionary<BarButtonItem, string> BarPlotList;
        private string pendingText;
        private EnumSessionStatus sessionStatus;
        private EnumSessionStatus previousSessionStatus;
        private EnumConnStatus connectionStatus;
        private CmdArgForCandle candleCmdArgs;
        private ICandleChartProvider candleChartProvider;
        private IMarketTopTabNavigator marketTopTabNavigator;
        private bool isInitialized;
        private ISearchProvider searchProvider;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not on the UI thread. The
        /// constructor only creates it and does not start it.
        /// </summary>
        private System.Timers.Timer refreshTimer;
        private ICustomPagesProvider customPagesProvider;
        private System.ComponentModel.IContainer components;
        private BarManager barManager;
        public Bar barTool;
        private Bar menuBar;
        private BarDockControl topDock;
        private BarDockControl bottomDock;
        private BarDockControl leftDock;
        private BarDockControl rightDock;
        private DockManager dockManager;
        private PanelControl mainPanel;
        private BarButtonItem openButton;
        private BarSubItem fileMenu;
        private BarButtonItem saveButton;
        private BarButtonItem exitButton;
        private BarSubItem viewMenu;
        private BarButtonItem refreshButton;
        private BarToolbarsListItem toolbarsList;
        private BarSubItem toolsMenu;
        private BarButtonItem settingsButton;
        private Bar secondaryBar;
        private BarSubItem helpMenu;
        private BarButtonItem aboutButton;
        private System.Windows.Forms.Timer uiTimer;
        private BarStaticItem statusLabel;
        private BarStaticItem userLabel;
        private RepositoryItemHyperLinkEdit hyperLinkEdit;
        private BarStaticItem timeLabel;
        private BarButtonItem connectButton;
        private BarButtonItem disconnectButton;
        private BarSubItem accountMenu;
        private BarButtonItem passwordButton;
        private BarSubItem layoutMenu;
        private BarCheckItem showToolbarCheck;
        private BarCheckItem showStatusBarCheck;
        private SkinBarSubItem skinMenu;
        internal BarButtonItem newWindowButton;
        internal BarButtonItem saveLayoutButton;
        internal BarButtonItem loadLayoutButton;
        internal BarButtonItem resetLayoutButton;
        internal BarButtonItem marketButton;
        internal BarButtonItem tradeButton;
        internal BarButtonItem tradeQueryButton;
        internal BarButtonItem orderButton;
        internal BarButtonItem positionButton;
        internal BarButtonItem accountButton;
        internal BarButtonItem alarmButton;
        internal BarButtonItem chartButton;
        internal BarButtonItem reportButton;
        internal BarButtonItem contractButton;
        internal BarButtonItem priceButton;
        internal BarButtonItem depthButton;
        internal BarButtonItem historyButton;
        internal BarButtonItem noticeButton;
        internal BarButtonItem logButton;
        internal BarButtonItem userButton;
        internal BarButtonItem userInfoButton;
        internal BarButtonItem transferButton;
        internal BarButtonItem bankButton;
        internal BarButtonItem quoteButton;
        internal BarButtonItem stopButton;
        internal BarButtonItem cancelButton;
        internal BarButtonItem closeButton;
        internal BarButtonItem printButton;
        internal BarButtonItem exportButton;
        internal BarButtonItem importButton;
        internal BarButtonItem copyButton;
        internal BarButtonItem pasteButton;
        internal BarButtonItem undoButton;
        internal BarButtonItem redoButton;
        internal BarButtonItem searchButton;
        internal BarButtonItem filterButton;
        private BarButtonItem helpButton;
        private BarCheckItem autoLoginCheck;
        private SkinBarSubItem themeMenu;
        private BarButtonItem languageButton;
        private BarCheckItem soundCheck;
        private BarSubItem windowMenu;
        private BarButtonItem testReportButton;
        private BarButtonItem testToolButton;
        private BarCheckItem fullScreenCheck;
        private RepositoryItemPictureEdit logoPictureEdit;
        private BarStaticItem versionLabel;
        private BarStaticItem networkLabel;
        private BarCheckItem gridCheck;
        private BarCheckItem compactCheck;
        private BarCheckItem tooltipCheck;
        private BarButtonItem testModeButton;
        private BarButtonItem debugButton;
        private BarEditItem hostNameItem;
        private RepositoryItemPictureEdit hostNamePictureEdit;
        private BarEditItem hostItem;
        private RepositoryItemPictureEdit hostPictureEdit;
        private BarEditItem messageItem;
        private RepositoryItemPictureEdit messagePictureEdit;
        private BarButtonItem loginButton;
        private BarSubItem reportMenu;
        private BarButtonItem changePasswordButton;
        private BarButtonItem switchUserButton;
        private BarButtonItem exitAppButton;
        private BarButtonItem restartButton;
        private BarButtonItem updateButton;
        public BarButtonItem barButtonItemLogout;
        private BarButtonItem supportButton;
        private BarButtonItem feedbackButton;
        private BarCheckItem pinCheck;
        private GlobalSearchSheet globalSearchSheet;
        private RepositoryItemSearchControl searchControl;
        private BarEditItem searchItem;
        private RepositoryItemButtonEdit searchButtonEdit;
        private BarButtonItem searchSubmitButton;
        private BarEditItem connectionStatusItem;
        private RepositoryItemPictureEdit connectionPictureEdit;
        private RepositoryItemTextEdit titleTextEdit;
        private BarButtonItem marketDataButton;
        private BarButtonItem tradeDataButton;
        private BarCheckItem notifyCheck;
        private BarButtonItem trayExitButton;
        private NotifyIcon trayIcon;
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem trayShowItem;
        internal BarButtonItem trayButton;
        private BarSubItem windowsSubMenu;
        private BarCheckItem topMostCheck;
        private BarCheckItem keyboardCheck;
        private BarCheckItem lockCheck;
        private BarCheckItem alertCheck;
        private BarButtonItem cacheButton;
        internal BarButtonItem clearCacheButton;
        private BarCheckItem tipCheck;
        private BarButtonItem reconnectButton;
        private BarCheckItem autoSaveCheck;
        private DevExpress.Utils.DefaultToolTipController toolTipController;
        private BarButtonItem resetButton;
        private BarStaticItem clockLabel;
        internal BarButtonItem aboutAppButton;
        private BarButtonItem helpDocButton;
        internal BarButtonItem commandButton;
        internal BarButtonItem infoButton;
        internal BarButtonItem zoomInButton;
        private BarButtonItem modifyPasswordButton;
        private BarButtonItem alarmManagerButton;
        private BarCheckItem windowCheck;
        private BarButtonItem optionButton;

        /// <summary>
        /// The order matters here: the collections and the timer exist before InitializeComponent,
        /// and the controller and registrations come after it.
        /// </summary>
        public MainForm()
        {
            localizer = AppHost.CreateStringLocalizer<MainForm>();
            cmdLinks = new Dictionary<string, UICmdLink>();
            panelsByCommand = new Dictionary<EnumUICommandType, UserControl>();
            refreshProviders = new List<IRefreshProvider>();
            BarPlotList = new Dictionary<BarButtonItem, string>();
            cmdHistoryRecorder = new UICmdHistoryRecorder();
            // Started by an alarm message and stopped by a custom-pages message: while it runs
            // the current contents are refreshed every second.
            refreshTimer = new System.Timers.Timer(1000);
            // Because Elapsed fires off the UI thread, the handler uses InvokeSafely to run
            // DoRefresh, called through IRefreshService, on the form's thread. AutoReset is left
            // at its default, so once started the timer fires every 1000 ms.
            refreshTimer.Elapsed += (s, e) => this.InvokeSafely(new Action(((IRefreshService)this).DoRefresh));

            InitializeComponent();

            sessionHandle = new MainFormController(this);
            sessionHandle.BeginConstruct();

            // Registers this form, as an IMessageReceiver, for the DockingNexus, AlarmMsg and
            // CustomPagesProvider messages.
            AppHost.Default.MessageService.RegisterMsg(EnumMessageType.DockingNexus, this);
            AppHost.Default.MessageService.RegisterMsg(EnumMessageType.AlarmMsg, this);
            AppHost.Default.MessageService.RegisterMsg(EnumMessageType.CustomPagesProvider, this);
            // Adds the form to the UI style service as an IUIStyleRender.
            AppHost.Default.UIStyleService.RegisterRender(this);
        }

        /// <summary>
        /// Command key for the exit command.
        /// </summary>
        private const string UICmdExit = "Exit";

        private EnumParentType parentType;

        /// <summary>
        /// Private wrapper with a getter and setter over the marketTopTabNavigator field. The
        /// xTabPage1 member below reads the same field.
        /// </summary>
        private IMarketTopTabNavigator MarketNavigator
        {
            get { return marketTopTabNavigator; }
            set { marketTopTabNavigator = value; }
        }

        private IMarketTopTabNavigator xTabPage1 => marketTopTabNavigator;

        /// <summary>
        /// Collects a paged language query into the list carried as UserState. Each response not
        /// flagged blsLast is appended. When the flagged one arrives, the whole list is published
        /// to GobalVariables.ListLanguage. That final response is not itself appended: with three
        /// pages where the third is flagged last, the published list holds the first two.
        /// </summary>
        private void HandleLanguageResponse(InvokeCompletedResult<ReqQryLanguageField, RspLanguageField, List<RspLanguageField>> e)
        {
            var rsp = e.Rsp;
            if (!rsp.blsLast)
            {
                e.UserState.Add(e.Rsp);
            }
            else
            {
                GobalVariables.ListLanguage = e.UserState;
            }
        }
        /// <summary>
        /// Handles only PowerModes.Resume and ignores every other mode. The ?. means that if the
        /// message service is null, nothing is sent.
        /// </summary>
        private void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case PowerModes.Resume:
                    // Two messages follow, both with argument 1: first LanguageChange with the
                    // favor-short-name language type, then FunctionLanguageChange with the
                    // function language type.
                    AppHost.Default.MessageService?.SendMsg(EnumMessageType.LanguageChange, 1, (int)LanguageTypes.eLanguageFavorShortName);
                    AppHost.Default.MessageService?.SendMsg(EnumMessageType.FunctionLanguageChange, 1, (int)LanguageTypes.eLanguageFunction);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 界面初始化
        /// </summary>      
        public void InitForm()
        {
            // The two branches run different methods. A call from another thread marshals
            // ReloadView onto the UI thread, while a call already on the UI thread runs
            // UpdateTitle directly.
            if (InvokeRequired)
            {
                this.InvokeSafely(new Action(ReloadView));
            }
            else
            {
                UpdateTitle();
            }
        }

        /// <summary>
        /// 界面初始化
        /// </summary>        
        private void UpdateTitle()
        {
            var mainTitle = localizer["TradeSession.Title"];
            var mainTitleTest = localizer["TradeSession.TitleTest"];
            var mainTitleDataServer = localizer["TradeSession.TitleDataServer"];
            var version = Assembly.GetEntryAssembly().GetName().Version.ToString();
            var title = (string)mainTitle + " " + version;

            Text = GobalVariables.IsTestIns ? title+"-"+ (string)mainTitleTest + "-" : title;
            if (GobalVariables.IsNoMarketData)
            {
                Text = Text +"-" + (string)mainTitleDataServer + "-";
            }

            // The four status items get fixed resource values. The connection item is always set
            // to the "good" resource here, whatever connectionStatus holds.
            hostNameItem.EditValue = Resources.主机1;
            hostItem.EditValue = Resources.主机;
            messageItem.EditValue = Resources.消息;
            connectionStatusItem.EditValue = Resources.连接状态好;
            // The three test buttons are visible only when GobalVariables.IsTestIns is set, and
            // hidden otherwise.
            if (GobalVariables.IsTestIns)
            {
                testModeButton.Visibility = BarItemVisibility.Always;
                testReportButton.Visibility = BarItemVisibility.Always;
                testToolButton.Visibility = BarItemVisibility.Always;
            }
            else 
            {
                testModeButton.Visibility = BarItemVisibility.Never;
                testReportButton.Visibility = BarItemVisibility.Never;
                testToolButton.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Acts only on the response flagged blsLast. It clears the contract dictionary and sends
        /// LoadMarketData before it reads the saved alarms, so those two steps happen even when no
        /// alarm matches.
        /// </summary>
        private void SubscribeAlarmContracts(CurrentUser user)
        {
            if (user.blsLast)
            {
                //加载行情数据
                GobalVariables.MarketApi.ClearDicContract();
                var Noti = new InteractionNotice(EnumMessageType.LoadMarketData);
                Noti.SendMsg(EnumMessageType.LoadMarketData, 0, this);
                var allInfos = GobalVariables.UserConfigService.DeserializeList();
                // IsTodayAlarm decides which saved entries count. If it keeps none, no
                // subscription call is made.
                var alarmInfos = allInfos.Where(IsTodayAlarm).ToList();

                if (alarmInfos.Count != 0)
                {

                    var insList = new List<RspInstrumentField>();

                    foreach (var alarmInfo in alarmInfos)
                    {
                        // Adds one instrument lookup per alarm without removing duplicates, so two
                        // alarms on the same contract add it twice. The whole list is then
                        // subscribed in a single SubMarketData call.
                        var inst = TradeSingleResource.Default.GetInstrumentField(alarmInfo.ContractCode, alarmInfo.ExchangeID);
                        insList.Add(inst);
                    }
                    GobalVariables.MarketApi.SubMarketData(insList);
                }
            }
        }

        /// <summary>
        /// Runs only for the last login response and only while IsNeedSkip is set. A non-empty
        /// configured value under the given key is opened as it is. Otherwise the URL is built from
        /// the user-manager address of the instrument info.
        /// </summary>
        private void OpenSignedLoginUrl(CurrentUser user)
        {
            if (user.blsLast)
            {
                if (IsNeedSkip)
                {
                    string s = GobalVariables.GetConn("其它页面跳转");
                    if (s != "")
                    {
                        NavigateToUrl(s);
                    }
                    else {
                        string ip = GobalVariables.TradeUser.CurrentUser.InsInfo.InsUserMgrUrl;
                        // The date string (yyyyMMdd) and the Unix timestamp come from two separate
                        // DateTime.Now reads.
                        string DateTiam = (DateTime.Now).ToString("yyyyMMdd");  
                        string timestamp = DateTime.Now.ToUnixTimeStamp().ToString();
                        string str1 = DateTiam + timestamp + GobalVariables.TradeUser.CurrentUser.SecretKey;
                        // bw is the MD5 of date + timestamp + the user's SecretKey, concatenated
                        // with no separators. The date and timestamp also go as t and nw, so the
                        // same three inputs can be recombined from the URL plus the key.
                        string hash = HashCaculate.CalculateMD5Hash(str1);
                        // ucn is sent empty. token comes from the login response, and skip carries
                        // the current loginStep (0 on the first navigation).
                        String html = ip + "/#/quickly?ucn=&token=" + user.Token + "&skip=" + loginStep.ToString()+ "&t=" + DateTiam+ "&nw="+timestamp+"&bw=" + hash;
                        NavigateToUrl(html);
                    }
                    // Set after either branch, so every later navigation through the built URL
                    // sends skip=9.
                    loginStep = 9;
                }
            }
        }

        /// <summary>
        /// InvokeSafely marshals the call to the UI thread. If no IPageActive service is returned,
        /// nothing is shown.
        /// </summary>
        private void NavigateToUrl(string s)
        {
            this.InvokeSafely(new Action(() =>
            {
                IPageActive active = AppHost.Default.GetService<IPageActive>(true);
                active?.HtmlControl(s);
            }));
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // ctrl+shift+f闪屏问题解决：由开启双缓存导致
                //防止非客户端重绘时出现闪烁
                var cp = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and its child
                // controls together with double buffering.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }


        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // When ExistCaret reports a caret for this form's handle, the key is left to that
            // input and not sent to the search service.
            if (ML.Common.Environment.WinApi.ExistCaret(this.Handle))
                return;

            // Control characters and the space itself are dropped. Enter (13) and space (32)
            // return here, while 'A' (65) is passed on.
            if (e.KeyChar <= ' ')//32的空格之前
                return;

            // The typed character is passed to the global search as a one-character string.
            AppHost.Default.SearchService.ActiveInput(e.KeyChar.ToString());
        }
    }
}
