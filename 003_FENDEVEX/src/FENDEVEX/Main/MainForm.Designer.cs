namespace FENDEVEX.Main
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Helpers;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using FENDEVEX.Main;
    using FENDEVEX.Lib.Search;
    using FENDEVEX.Hosting;

    public partial class MainForm : XtraForm, IMessageReceiver, IUICommandService, IUICmdHistoryService, IUIMarketAreaService,
        IUITradeAreaService, IUIFillAreaService, IUIStatusBarService, ICandleChartService, IContentOwner,
        IRefreshService, IRefreshServiceSetter, ITradeRefreshService, ILayoutService, IUIStyleRender, IUIWindowService,
        IWindowInitializer, IMarketTopTabNavigatorService, ISysHintService, ISysHintProvider, ISearchService, IUISysNotifyService,
        ICustomPagesService, ISoundService
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENDEVEX.Main.MainForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barTool = new DevExpress.XtraBars.Bar();
            this.newWindowButton = new DevExpress.XtraBars.BarButtonItem();
            this.resetLayoutButton = new DevExpress.XtraBars.BarButtonItem();
            this.tradeButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveLayoutButton = new DevExpress.XtraBars.BarButtonItem();
            this.loadLayoutButton = new DevExpress.XtraBars.BarButtonItem();
            this.marketButton = new DevExpress.XtraBars.BarButtonItem();
            this.commandButton = new DevExpress.XtraBars.BarButtonItem();
            this.orderButton = new DevExpress.XtraBars.BarButtonItem();
            this.positionButton = new DevExpress.XtraBars.BarButtonItem();
            this.accountButton = new DevExpress.XtraBars.BarButtonItem();
            this.alarmButton = new DevExpress.XtraBars.BarButtonItem();
            this.chartButton = new DevExpress.XtraBars.BarButtonItem();
            this.reportButton = new DevExpress.XtraBars.BarButtonItem();
            this.contractButton = new DevExpress.XtraBars.BarButtonItem();
            this.priceButton = new DevExpress.XtraBars.BarButtonItem();
            this.depthButton = new DevExpress.XtraBars.BarButtonItem();
            this.historyButton = new DevExpress.XtraBars.BarButtonItem();
            this.noticeButton = new DevExpress.XtraBars.BarButtonItem();
            this.logButton = new DevExpress.XtraBars.BarButtonItem();
            this.userButton = new DevExpress.XtraBars.BarButtonItem();
            this.infoButton = new DevExpress.XtraBars.BarButtonItem();
            this.transferButton = new DevExpress.XtraBars.BarButtonItem();
            this.bankButton = new DevExpress.XtraBars.BarButtonItem();
            this.quoteButton = new DevExpress.XtraBars.BarButtonItem();
            this.stopButton = new DevExpress.XtraBars.BarButtonItem();
            this.cancelButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearCacheButton = new DevExpress.XtraBars.BarButtonItem();
            this.aboutAppButton = new DevExpress.XtraBars.BarButtonItem();
            this.zoomInButton = new DevExpress.XtraBars.BarButtonItem();
            this.copyButton = new DevExpress.XtraBars.BarButtonItem();
            this.pasteButton = new DevExpress.XtraBars.BarButtonItem();
            this.undoButton = new DevExpress.XtraBars.BarButtonItem();
            this.redoButton = new DevExpress.XtraBars.BarButtonItem();
            this.searchButton = new DevExpress.XtraBars.BarButtonItem();
            this.filterButton = new DevExpress.XtraBars.BarButtonItem();
            this.trayButton = new DevExpress.XtraBars.BarButtonItem();
            this.reportMenu = new DevExpress.XtraBars.BarSubItem();
            this.menuBar = new DevExpress.XtraBars.Bar();
            this.searchItem = new DevExpress.XtraBars.BarEditItem();
            this.searchButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.hostNameItem = new DevExpress.XtraBars.BarEditItem();
            this.hostNamePictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.hostItem = new DevExpress.XtraBars.BarEditItem();
            this.hostPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.connectionStatusItem = new DevExpress.XtraBars.BarEditItem();
            this.connectionPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.userLabel = new DevExpress.XtraBars.BarStaticItem();
            this.messageItem = new DevExpress.XtraBars.BarEditItem();
            this.messagePictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.timeLabel = new DevExpress.XtraBars.BarStaticItem();
            this.clockLabel = new DevExpress.XtraBars.BarStaticItem();
            this.secondaryBar = new DevExpress.XtraBars.Bar();
            this.changePasswordButton = new DevExpress.XtraBars.BarButtonItem();
            this.windowMenu = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemLogout = new DevExpress.XtraBars.BarButtonItem();
            this.modifyPasswordButton = new DevExpress.XtraBars.BarButtonItem();
            this.testModeButton = new DevExpress.XtraBars.BarButtonItem();
            this.testReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.testToolButton = new DevExpress.XtraBars.BarButtonItem();
            this.loginButton = new DevExpress.XtraBars.BarButtonItem();
            this.cacheButton = new DevExpress.XtraBars.BarButtonItem();
            this.marketDataButton = new DevExpress.XtraBars.BarButtonItem();
            this.fileMenu = new DevExpress.XtraBars.BarSubItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.exitButton = new DevExpress.XtraBars.BarButtonItem();
            this.accountMenu = new DevExpress.XtraBars.BarSubItem();
            this.exitAppButton = new DevExpress.XtraBars.BarButtonItem();
            this.resetButton = new DevExpress.XtraBars.BarButtonItem();
            this.layoutMenu = new DevExpress.XtraBars.BarSubItem();
            this.showToolbarCheck = new DevExpress.XtraBars.BarCheckItem();
            this.showStatusBarCheck = new DevExpress.XtraBars.BarCheckItem();
            this.soundCheck = new DevExpress.XtraBars.BarCheckItem();
            this.gridCheck = new DevExpress.XtraBars.BarCheckItem();
            this.compactCheck = new DevExpress.XtraBars.BarCheckItem();
            this.tooltipCheck = new DevExpress.XtraBars.BarCheckItem();
            this.notifyCheck = new DevExpress.XtraBars.BarCheckItem();
            this.pinCheck = new DevExpress.XtraBars.BarCheckItem();
            this.tipCheck = new DevExpress.XtraBars.BarCheckItem();
            this.autoSaveCheck = new DevExpress.XtraBars.BarCheckItem();
            this.themeMenu = new DevExpress.XtraBars.SkinBarSubItem();
            this.passwordButton = new DevExpress.XtraBars.BarButtonItem();
            this.helpButton = new DevExpress.XtraBars.BarButtonItem();
            this.alarmManagerButton = new DevExpress.XtraBars.BarButtonItem();
            this.restartButton = new DevExpress.XtraBars.BarButtonItem();
            this.feedbackButton = new DevExpress.XtraBars.BarButtonItem();
            this.supportButton = new DevExpress.XtraBars.BarButtonItem();
            this.tradeDataButton = new DevExpress.XtraBars.BarButtonItem();
            this.searchSubmitButton = new DevExpress.XtraBars.BarButtonItem();
            this.trayExitButton = new DevExpress.XtraBars.BarButtonItem();
            this.windowsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.windowCheck = new DevExpress.XtraBars.BarCheckItem();
            this.keyboardCheck = new DevExpress.XtraBars.BarCheckItem();
            this.lockCheck = new DevExpress.XtraBars.BarCheckItem();
            this.alertCheck = new DevExpress.XtraBars.BarCheckItem();
            this.helpDocButton = new DevExpress.XtraBars.BarButtonItem();
            this.helpMenu = new DevExpress.XtraBars.BarSubItem();
            this.aboutButton = new DevExpress.XtraBars.BarButtonItem();
            this.switchUserButton = new DevExpress.XtraBars.BarButtonItem();
            this.autoLoginCheck = new DevExpress.XtraBars.BarCheckItem();
            this.topDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomDock = new DevExpress.XtraBars.BarDockControl();
            this.leftDock = new DevExpress.XtraBars.BarDockControl();
            this.rightDock = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.connectButton = new DevExpress.XtraBars.BarButtonItem();
            this.disconnectButton = new DevExpress.XtraBars.BarButtonItem();
            this.skinMenu = new DevExpress.XtraBars.SkinBarSubItem();
            this.optionButton = new DevExpress.XtraBars.BarButtonItem();
            this.fullScreenCheck = new DevExpress.XtraBars.BarCheckItem();
            this.versionLabel = new DevExpress.XtraBars.BarStaticItem();
            this.networkLabel = new DevExpress.XtraBars.BarStaticItem();
            this.reconnectButton = new DevExpress.XtraBars.BarButtonItem();
            this.hyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.logoPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.searchControl = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.titleTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.openButton = new DevExpress.XtraBars.BarButtonItem();
            this.viewMenu = new DevExpress.XtraBars.BarSubItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.toolbarsList = new DevExpress.XtraBars.BarToolbarsListItem();
            this.toolsMenu = new DevExpress.XtraBars.BarSubItem();
            this.settingsButton = new DevExpress.XtraBars.BarButtonItem();
            this.mainPanel = new DevExpress.XtraEditors.PanelControl();
            this.uiTimer = new System.Windows.Forms.Timer();
            this.globalSearchSheet = new FENDEVEX.Lib.Search.GlobalSearchSheet();
            this.trayIcon = new System.Windows.Forms.NotifyIcon();
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip();
            this.trayShowItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipController = new DevExpress.Utils.DefaultToolTipController();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostNamePictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagePictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTool,
            this.menuBar,
            this.secondaryBar});
            this.barManager.DockControls.Add(this.topDock);
            this.barManager.DockControls.Add(this.bottomDock);
            this.barManager.DockControls.Add(this.leftDock);
            this.barManager.DockControls.Add(this.rightDock);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.newWindowButton,
            this.resetLayoutButton,
            this.saveLayoutButton,
            this.loadLayoutButton,
            this.fileMenu,
            this.saveButton,
            this.exitButton,
            this.marketButton,
            this.commandButton,
            this.tradeButton,
            this.orderButton,
            this.positionButton,
            this.accountButton,
            this.alarmButton,
            this.chartButton,
            this.reportButton,
            this.contractButton,
            this.priceButton,
            this.depthButton,
            this.historyButton,
            this.noticeButton,
            this.logButton,
            this.userButton,
            this.infoButton,
            this.transferButton,
            this.bankButton,
            this.quoteButton,
            this.stopButton,
            this.cancelButton,
            this.closeButton,
            this.printButton,
            this.exportButton,
            this.zoomInButton,
            this.copyButton,
            this.pasteButton,
            this.undoButton,
            this.redoButton,
            this.searchButton,
            this.filterButton,
            this.helpMenu,
            this.aboutButton,
            this.statusLabel,
            this.userLabel,
            this.timeLabel,
            this.connectButton,
            this.disconnectButton,
            this.accountMenu,
            this.passwordButton,
            this.layoutMenu,
            this.showToolbarCheck,
            this.showStatusBarCheck,
            this.skinMenu,
            this.helpButton,
            this.autoLoginCheck,
            this.themeMenu,
            this.optionButton,
            this.soundCheck,
            this.windowMenu,
            this.testReportButton,
            this.fullScreenCheck,
            this.testToolButton,
            this.versionLabel,
            this.networkLabel,
            this.gridCheck,
            this.compactCheck,
            this.tooltipCheck,
            this.testModeButton,
            this.modifyPasswordButton,
            this.hostNameItem,
            this.hostItem,
            this.messageItem,
            this.loginButton,
            this.reportMenu,
            this.changePasswordButton,
            this.switchUserButton,
            this.exitAppButton,
            this.restartButton,
            this.alarmManagerButton,
            this.barButtonItemLogout,
            this.supportButton,
            this.feedbackButton,
            this.pinCheck,
            this.searchItem,
            this.searchSubmitButton,
            this.connectionStatusItem,
            this.notifyCheck,
            this.marketDataButton,
            this.tradeDataButton,
            this.trayExitButton,
            this.trayButton,
            this.windowsSubMenu,
            this.windowCheck,
            this.keyboardCheck,
            this.lockCheck,
            this.alertCheck,
            this.cacheButton,
            this.clearCacheButton,
            this.tipCheck,
            this.reconnectButton,
            this.autoSaveCheck,
            this.resetButton,
            this.clockLabel,
            this.aboutAppButton,
            this.helpDocButton});
            this.barManager.MainMenu = this.secondaryBar;
            this.barManager.MaxItemId = 133;
            ((DevExpress.XtraEditors.Container.ComponentEditorContainer)(this.barManager)).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hyperLinkEdit,
            this.logoPictureEdit,
            this.hostNamePictureEdit,
            this.hostPictureEdit,
            this.messagePictureEdit,
            this.searchControl,
            this.searchButtonEdit,
            this.titleTextEdit,
            this.connectionPictureEdit});
            this.barManager.StatusBar = this.menuBar;
            // 
            // barTool
            // 
            this.barTool.BarName = "Tools";
            this.barTool.DockCol = 0;
            this.barTool.DockRow = 0;
            this.barTool.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTool.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newWindowButton, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetLayoutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.tradeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveLayoutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.loadLayoutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.marketButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.commandButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.orderButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.positionButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.accountButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.alarmButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.chartButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.contractButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.priceButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.depthButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.historyButton, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.noticeButton, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.logButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.userButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.infoButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.transferButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.bankButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.quoteButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.stopButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.cancelButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.printButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearCacheButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutAppButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomInButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.pasteButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.redoButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.searchButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.filterButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.trayButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reportMenu)});
            this.barTool.OptionsBar.DisableClose = true;
            this.barTool.OptionsBar.DisableCustomization = true;
            this.barTool.OptionsBar.DrawDragBorder = false;
            this.barTool.OptionsBar.MultiLine = true;
            resources.ApplyResources(this.barTool, "barTool");
            // 
            // newWindowButton
            // 
            resources.ApplyResources(this.newWindowButton, "barButtonItem3");
            this.newWindowButton.Id = 14;
            this.newWindowButton.Name = "barButtonItem3";
            this.newWindowButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrevCmdClick);
            // 
            // resetLayoutButton
            // 
            resources.ApplyResources(this.resetLayoutButton, "barTransferCheck");
            this.resetLayoutButton.Id = 15;
            this.resetLayoutButton.Name = "barTransferCheck";
            this.resetLayoutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNextCmdClick);
            // 
            // tradeButton
            // 
            resources.ApplyResources(this.tradeButton, "barBtnRetreat");
            this.tradeButton.Id = 18;
            this.tradeButton.Name = "barBtnRetreat";
            // 
            // saveLayoutButton
            // 
            resources.ApplyResources(this.saveLayoutButton, "crtlfBarButton");
            this.saveLayoutButton.Id = 0;
            this.saveLayoutButton.Name = "crtlfBarButton";
            // 
            // loadLayoutButton
            // 
            resources.ApplyResources(this.loadLayoutButton, "loadLayoutButton");
            this.loadLayoutButton.Id = 1;
            this.loadLayoutButton.Name = "loadLayoutButton";
            // 
            // marketButton
            // 
            resources.ApplyResources(this.marketButton, "marketButton");
            this.marketButton.Id = 16;
            this.marketButton.Name = "marketButton";
            // 
            // commandButton
            // 
            resources.ApplyResources(this.commandButton, "commandButton");
            this.commandButton.Id = 17;
            this.commandButton.Name = "commandButton";
            this.commandButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOptBoard_ItemClick);
            // 
            // orderButton
            // 
            resources.ApplyResources(this.orderButton, "orderButton");
            this.orderButton.Id = 19;
            this.orderButton.Name = "orderButton";
            this.orderButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshClick);
            // 
            // positionButton
            // 
            resources.ApplyResources(this.positionButton, "positionButton");
            this.positionButton.Id = 20;
            this.positionButton.Name = "positionButton";
            this.positionButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPlaceholderClick);
            // 
            // accountButton
            // 
            resources.ApplyResources(this.accountButton, "accountButton");
            this.accountButton.Id = 21;
            this.accountButton.Name = "accountButton";
            // 
            // alarmButton
            // 
            resources.ApplyResources(this.alarmButton, "alarmButton");
            this.alarmButton.Id = 22;
            this.alarmButton.Name = "alarmButton";
            // 
            // chartButton
            // 
            resources.ApplyResources(this.chartButton, "chartButton");
            this.chartButton.Id = 23;
            this.chartButton.Name = "chartButton";
            // 
            // reportButton
            // 
            resources.ApplyResources(this.reportButton, "reportButton");
            this.reportButton.Id = 24;
            this.reportButton.Name = "reportButton";
            // 
            // contractButton
            // 
            resources.ApplyResources(this.contractButton, "contractButton");
            this.contractButton.Id = 25;
            this.contractButton.Name = "contractButton";
            // 
            // priceButton
            // 
            resources.ApplyResources(this.priceButton, "priceButton");
            this.priceButton.Id = 26;
            this.priceButton.Name = "priceButton";
            // 
            // depthButton
            // 
            resources.ApplyResources(this.depthButton, "depthButton");
            this.depthButton.Id = 27;
            this.depthButton.Name = "depthButton";
            // 
            // historyButton
            // 
            resources.ApplyResources(this.historyButton, "historyButton");
            this.historyButton.Id = 28;
            this.historyButton.Name = "historyButton";
            // 
            // noticeButton
            // 
            resources.ApplyResources(this.noticeButton, "noticeButton");
            this.noticeButton.Id = 29;
            this.noticeButton.Name = "noticeButton";
            // 
            // logButton
            // 
            resources.ApplyResources(this.logButton, "logButton");
            this.logButton.Id = 30;
            this.logButton.Name = "logButton";
            // 
            // userButton
            // 
            resources.ApplyResources(this.userButton, "userButton");
            this.userButton.Id = 31;
            this.userButton.Name = "userButton";
            // 
            // infoButton
            // 
            resources.ApplyResources(this.infoButton, "infoButton");
            this.infoButton.Id = 32;
            this.infoButton.Name = "infoButton";
            // 
            // transferButton
            // 
            resources.ApplyResources(this.transferButton, "crtlUBarButton");
            this.transferButton.Id = 34;
            this.transferButton.Name = "crtlUBarButton";
            // 
            // bankButton
            // 
            resources.ApplyResources(this.bankButton, "crtlHBarButton");
            this.bankButton.Id = 35;
            this.bankButton.Name = "crtlHBarButton";
            // 
            // quoteButton
            // 
            resources.ApplyResources(this.quoteButton, "crtlDBarButton");
            this.quoteButton.Id = 36;
            this.quoteButton.Name = "crtlDBarButton";
            // 
            // stopButton
            // 
            resources.ApplyResources(this.stopButton, "ctrlKBarButton");
            this.stopButton.Id = 37;
            this.stopButton.Name = "ctrlKBarButton";
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "ctrlSBarButton");
            this.cancelButton.Id = 38;
            this.cancelButton.Name = "ctrlSBarButton";
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, "ctrlCBarButton");
            this.closeButton.Id = 39;
            this.closeButton.Name = "ctrlCBarButton";
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, "ctrlSpaceBarButton");
            this.printButton.Id = 40;
            this.printButton.Name = "ctrlSpaceBarButton";
            // 
            // exportButton
            // 
            resources.ApplyResources(this.exportButton, "ctrlABarButton");
            this.exportButton.Id = 41;
            this.exportButton.Name = "ctrlABarButton";
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommand2001Click);
            // 
            // clearCacheButton
            // 
            resources.ApplyResources(this.clearCacheButton, "clearCacheButton");
            this.clearCacheButton.Id = 125;
            this.clearCacheButton.Name = "clearCacheButton";
            this.clearCacheButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommand2002Click);
            // 
            // aboutAppButton
            // 
            resources.ApplyResources(this.aboutAppButton, "aboutAppButton");
            this.aboutAppButton.Id = 131;
            this.aboutAppButton.Name = "aboutAppButton";
            this.aboutAppButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToggleChartPageClick);
            // 
            // zoomInButton
            // 
            resources.ApplyResources(this.zoomInButton, "barProductQuery");
            this.zoomInButton.Id = 42;
            this.zoomInButton.Name = "barProductQuery";
            this.zoomInButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZoomInClick);
            // 
            // copyButton
            // 
            resources.ApplyResources(this.copyButton, "barReport");
            this.copyButton.Id = 43;
            this.copyButton.Name = "barReport";
            this.copyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZoomOutClick);
            // 
            // pasteButton
            // 
            resources.ApplyResources(this.pasteButton, "pasteButton");
            this.pasteButton.Id = 44;
            this.pasteButton.Name = "pasteButton";
            this.pasteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrevContractClick);
            // 
            // undoButton
            // 
            resources.ApplyResources(this.undoButton, "undoButton");
            this.undoButton.Id = 45;
            this.undoButton.Name = "undoButton";
            this.undoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNextContractClick);
            // 
            // redoButton
            // 
            resources.ApplyResources(this.redoButton, "redoButton");
            this.redoButton.Id = 46;
            this.redoButton.Name = "redoButton";
            this.redoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrevPage_ItemClick);
            // 
            // searchButton
            // 
            resources.ApplyResources(this.searchButton, "searchButton");
            this.searchButton.Id = 47;
            this.searchButton.Name = "searchButton";
            this.searchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRightPageClick);
            // 
            // filterButton
            // 
            resources.ApplyResources(this.filterButton, "filterButton");
            this.filterButton.Id = 48;
            this.filterButton.Name = "filterButton";
            this.filterButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCommand4000Click);
            // 
            // trayButton
            // 
            resources.ApplyResources(this.trayButton, "trayButton");
            this.trayButton.Id = 118;
            this.trayButton.Name = "trayButton";
            this.trayButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPlotSelectConfigClick);
            // 
            // reportMenu
            // 
            resources.ApplyResources(this.reportMenu, "reportMenu");
            this.reportMenu.Id = 97;
            this.reportMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("reportMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.reportMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("reportMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.reportMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("reportMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.reportMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("reportMenu.MenuAppearance.HeaderItemAppearance.Image")));
            this.reportMenu.Name = "reportMenu";
            this.reportMenu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // menuBar
            // 
            this.menuBar.BarName = "Custom 3";
            this.menuBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.menuBar.DockCol = 0;
            this.menuBar.DockRow = 0;
            this.menuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.menuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.searchItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.hostNameItem, "", true, true, true, 26),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.hostItem, "", true, true, true, 26),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.connectionStatusItem, "", true, true, true, 23),
            new DevExpress.XtraBars.LinkPersistInfo(this.userLabel, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.messageItem, "", false, true, true, 20),
            new DevExpress.XtraBars.LinkPersistInfo(this.timeLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.clockLabel, true)});
            this.menuBar.OptionsBar.AllowQuickCustomization = false;
            this.menuBar.OptionsBar.DrawDragBorder = false;
            this.menuBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.menuBar, "bar2");
            // 
            // searchItem
            // 
            resources.ApplyResources(this.searchItem, "barSkinEditItem11Instance");
            this.searchItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.searchItem.Edit = this.searchButtonEdit;
            this.searchItem.Id = 110;
            this.searchItem.Name = "barSkinEditItem11Instance";
            this.searchItem.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.OnSearchBoxPopup);
            this.searchItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnKeyboardDemonClick);
            // 
            // searchButtonEdit
            // 
            resources.ApplyResources(this.searchButtonEdit, "repositoryItemButtonEdit1");
            this.searchButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), resources.GetString("repositoryItemButtonEdit1.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonEdit1.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonEdit1.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonEdit1.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonEdit1.Buttons5"))), editorButtonImageOptions23)});
            this.searchButtonEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEdit1.Mask.AutoComplete")));
            this.searchButtonEdit.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.BeepOnError")));
            this.searchButtonEdit.Mask.EditMask = resources.GetString("repositoryItemButtonEdit1.Mask.EditMask");
            this.searchButtonEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.IgnoreMaskBlank")));
            this.searchButtonEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEdit1.Mask.MaskType")));
            this.searchButtonEdit.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEdit1.Mask.PlaceHolder")));
            this.searchButtonEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.SaveLiteral")));
            this.searchButtonEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.ShowPlaceHolders")));
            this.searchButtonEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.UseMaskAsDisplayFormat")));
            this.searchButtonEdit.Name = "repositoryItemButtonEdit1";
            // 
            // hostNameItem
            // 
            resources.ApplyResources(this.hostNameItem, "barMenuButton");
            this.hostNameItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.hostNameItem.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.hostNameItem.Edit = this.hostNamePictureEdit;
            this.hostNameItem.Id = 92;
            this.hostNameItem.Name = "barMenuButton";
            this.hostNameItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // hostNamePictureEdit
            // 
            resources.ApplyResources(this.hostNamePictureEdit, "repositoryfurtherSeekPic");
            this.hostNamePictureEdit.AllowFocused = false;
            this.hostNamePictureEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hostNamePictureEdit.Name = "repositoryfurtherSeekPic";
            this.hostNamePictureEdit.ShowMenu = false;
            this.hostNamePictureEdit.ZoomAccelerationFactor = 1D;
            // 
            // hostItem
            // 
            resources.ApplyResources(this.hostItem, "barSkinEditItemAccLogo");
            this.hostItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.hostItem.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.hostItem.Edit = this.hostPictureEdit;
            this.hostItem.Id = 93;
            this.hostItem.Name = "barSkinEditItemAccLogo";
            this.hostItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // hostPictureEdit
            // 
            resources.ApplyResources(this.hostPictureEdit, "repositoryItemPictureAccLogo");
            this.hostPictureEdit.AllowFocused = false;
            this.hostPictureEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hostPictureEdit.Name = "repositoryItemPictureAccLogo";
            this.hostPictureEdit.ShowMenu = false;
            this.hostPictureEdit.ZoomAccelerationFactor = 1D;
            // 
            // connectionStatusItem
            // 
            resources.ApplyResources(this.connectionStatusItem, "barGlobalSearch");
            this.connectionStatusItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.connectionStatusItem.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.connectionStatusItem.Edit = this.connectionPictureEdit;
            this.connectionStatusItem.Id = 113;
            this.connectionStatusItem.Name = "barGlobalSearch";
            // 
            // connectionPictureEdit
            // 
            resources.ApplyResources(this.connectionPictureEdit, "repositoryItemSearchControl1");
            this.connectionPictureEdit.AllowFocused = false;
            this.connectionPictureEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.connectionPictureEdit.Name = "repositoryItemSearchControl1";
            this.connectionPictureEdit.ShowMenu = false;
            this.connectionPictureEdit.ZoomAccelerationFactor = 1D;
            // 
            // userLabel
            // 
            resources.ApplyResources(this.userLabel, "barQueryLabelInfo");
            this.userLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.userLabel.Id = 53;
            this.userLabel.ItemAppearance.Hovered.FontSizeDelta = ((int)(resources.GetObject("barQueryLabelInfo.ItemAppearance.Hovered.FontSizeDelta")));
            this.userLabel.ItemAppearance.Hovered.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barQueryLabelInfo.ItemAppearance.Hovered.FontStyleDelta")));
            this.userLabel.ItemAppearance.Hovered.Options.UseFont = true;
            this.userLabel.Name = "barQueryLabelInfo";
            this.userLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // messageItem
            // 
            resources.ApplyResources(this.messageItem, "messageItem");
            this.messageItem.CaptionAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.messageItem.Edit = this.messagePictureEdit;
            this.messageItem.Id = 94;
            this.messageItem.Name = "messageItem";
            this.messageItem.UseEditorPadding = false;
            this.messageItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.messageItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNoticeMenuClick);
            // 
            // messagePictureEdit
            // 
            resources.ApplyResources(this.messagePictureEdit, "messagePictureEdit");
            this.messagePictureEdit.AllowFocused = false;
            this.messagePictureEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.messagePictureEdit.Caption.ContentPadding = new System.Windows.Forms.Padding(0);
            this.messagePictureEdit.Name = "messagePictureEdit";
            this.messagePictureEdit.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.messagePictureEdit.ShowMenu = false;
            this.messagePictureEdit.ZoomAccelerationFactor = 1D;
            // 
            // timeLabel
            // 
            resources.ApplyResources(this.timeLabel, "barResourceSituation");
            this.timeLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.timeLabel.ContentHorizontalAlignment = DevExpress.XtraBars.BarItemContentAlignment.Center;
            this.timeLabel.Id = 58;
            this.timeLabel.Name = "barResourceSituation";
            this.timeLabel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.timeLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNoticeClick);
            // 
            // clockLabel
            // 
            resources.ApplyResources(this.clockLabel, "srNumberInform");
            this.clockLabel.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.clockLabel.Id = 130;
            this.clockLabel.Name = "srNumberInform";
            // 
            // secondaryBar
            // 
            this.secondaryBar.BarName = "Main menu";
            this.secondaryBar.DockCol = 1;
            this.secondaryBar.DockRow = 0;
            this.secondaryBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.secondaryBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.changePasswordButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.windowMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.fileMenu, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.accountMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpMenu)});
            this.secondaryBar.Offset = 100000000;
            this.secondaryBar.OptionsBar.AllowQuickCustomization = false;
            this.secondaryBar.OptionsBar.DrawDragBorder = false;
            this.secondaryBar.OptionsBar.MultiLine = true;
            resources.ApplyResources(this.secondaryBar, "barMenu");
            // 
            // changePasswordButton
            // 
            resources.ApplyResources(this.changePasswordButton, "super");
            this.changePasswordButton.Id = 98;
            this.changePasswordButton.Name = "super";
            this.changePasswordButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRequireLoginClick);
            // 
            // windowMenu
            // 
            resources.ApplyResources(this.windowMenu, "abbreviationContainer");
            this.windowMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.windowMenu.Id = 79;
            this.windowMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this.modifyPasswordButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.testModeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.testReportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.testToolButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.loginButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.cacheButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.marketDataButton)});
            this.windowMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("abbreviationContainer.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.windowMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("abbreviationContainer.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.windowMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("abbreviationContainer.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.windowMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("abbreviationContainer.MenuAppearance.HeaderItemAppearance.Image")));
            this.windowMenu.Name = "abbreviationContainer";
            // 
            // barButtonItemLogout
            // 
            resources.ApplyResources(this.barButtonItemLogout, "barButtonItemLogout");
            this.barButtonItemLogout.Id = 104;
            this.barButtonItemLogout.Name = "barButtonItemLogout";
            this.barButtonItemLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLogoutClick);
            // 
            // modifyPasswordButton
            // 
            resources.ApplyResources(this.modifyPasswordButton, "accountManagerment");
            this.modifyPasswordButton.Id = 91;
            this.modifyPasswordButton.Name = "accountManagerment";
            this.modifyPasswordButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnChangePasswordClick);
            // 
            // testModeButton
            // 
            resources.ApplyResources(this.testModeButton, "personalDataChange");
            this.testModeButton.Id = 90;
            this.testModeButton.Name = "personalDataChange";
            this.testModeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAccountClick);
            // 
            // testReportButton
            // 
            resources.ApplyResources(this.testReportButton, "modifyPwd");
            this.testReportButton.Id = 80;
            this.testReportButton.Name = "modifyPwd";
            this.testReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLoginClick2);
            // 
            // testToolButton
            // 
            resources.ApplyResources(this.testToolButton, "barButtonItemPickupTimeSetting");
            this.testToolButton.Id = 82;
            this.testToolButton.Name = "barButtonItemPickupTimeSetting";
            this.testToolButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLoginClick);
            // 
            // loginButton
            // 
            resources.ApplyResources(this.loginButton, "loginButton");
            this.loginButton.Id = 95;
            this.loginButton.Name = "loginButton";
            this.loginButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSettingsClick);
            // 
            // cacheButton
            // 
            resources.ApplyResources(this.cacheButton, "cacheButton");
            this.cacheButton.Id = 124;
            this.cacheButton.Name = "cacheButton";
            this.cacheButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClearCacheClick);
            // 
            // marketDataButton
            // 
            resources.ApplyResources(this.marketDataButton, "marketDataButton");
            this.marketDataButton.Id = 114;
            this.marketDataButton.Name = "marketDataButton";
            this.marketDataButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTradeLogClick);
            // 
            // fileMenu
            // 
            resources.ApplyResources(this.fileMenu, "fileMenu");
            this.fileMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.fileMenu.Id = 3;
            this.fileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.saveButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exitButton)});
            this.fileMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("fileMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.fileMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("fileMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.fileMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("fileMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.fileMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("fileMenu.MenuAppearance.HeaderItemAppearance.Image")));
            this.fileMenu.Name = "fileMenu";
            // 
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "saveButton");
            this.saveButton.Id = 5;
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSystemCommandClick);
            // 
            // exitButton
            // 
            resources.ApplyResources(this.exitButton, "exitButton");
            this.exitButton.Id = 6;
            this.exitButton.Name = "exitButton";
            this.exitButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.exitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStartTimerCommandClick);
            // 
            // accountMenu
            // 
            resources.ApplyResources(this.accountMenu, "announcement");
            this.accountMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.accountMenu.Id = 64;
            this.accountMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.exitAppButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.layoutMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.passwordButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.alarmManagerButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.restartButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.feedbackButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.supportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.tradeDataButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.searchSubmitButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.trayExitButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.windowsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpDocButton)});
            this.accountMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("announcement.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.accountMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("announcement.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.accountMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("announcement.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.accountMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("announcement.MenuAppearance.HeaderItemAppearance.Image")));
            this.accountMenu.Name = "announcement";
            // 
            // exitAppButton
            // 
            resources.ApplyResources(this.exitAppButton, "exitAppButton");
            this.exitAppButton.Id = 101;
            this.exitAppButton.Name = "exitAppButton";
            this.exitAppButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitClick);
            // 
            // resetButton
            // 
            resources.ApplyResources(this.resetButton, "resetButton");
            this.resetButton.Id = 130;
            this.resetButton.Name = "resetButton";
            this.resetButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFormulaModelStudioClick);
            // 
            // layoutMenu
            // 
            resources.ApplyResources(this.layoutMenu, "riserAndFaller");
            this.layoutMenu.Id = 66;
            this.layoutMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.showToolbarCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.showStatusBarCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.soundCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.compactCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.tooltipCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.notifyCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.pinCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.tipCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.autoSaveCheck),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.themeMenu, false)});
            this.layoutMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("riserAndFaller.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.layoutMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("riserAndFaller.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.layoutMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("riserAndFaller.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.layoutMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("riserAndFaller.MenuAppearance.HeaderItemAppearance.Image")));
            this.layoutMenu.Name = "riserAndFaller";
            // 
            // showToolbarCheck
            // 
            resources.ApplyResources(this.showToolbarCheck, "showToolbarCheck");
            this.showToolbarCheck.Id = 69;
            this.showToolbarCheck.Name = "showToolbarCheck";
            // 
            // showStatusBarCheck
            // 
            resources.ApplyResources(this.showStatusBarCheck, "showStatusBarCheck");
            this.showStatusBarCheck.Id = 70;
            this.showStatusBarCheck.Name = "showStatusBarCheck";
            // 
            // soundCheck
            // 
            resources.ApplyResources(this.soundCheck, "barCheckWhenMarketSortTopDispalyDealAlarm");
            this.soundCheck.Id = 78;
            this.soundCheck.Name = "barCheckWhenMarketSortTopDispalyDealAlarm";
            // 
            // gridCheck
            // 
            resources.ApplyResources(this.gridCheck, "gridCheck");
            this.gridCheck.Id = 87;
            this.gridCheck.Name = "gridCheck";
            // 
            // compactCheck
            // 
            resources.ApplyResources(this.compactCheck, "sIds");
            this.compactCheck.Id = 88;
            this.compactCheck.Name = "sIds";
            // 
            // tooltipCheck
            // 
            resources.ApplyResources(this.tooltipCheck, "tooltipCheck");
            this.tooltipCheck.Id = 89;
            this.tooltipCheck.Name = "tooltipCheck";
            // 
            // notifyCheck
            // 
            resources.ApplyResources(this.notifyCheck, "notifyCheck");
            this.notifyCheck.Id = 112;
            this.notifyCheck.Name = "notifyCheck";
            // 
            // pinCheck
            // 
            resources.ApplyResources(this.pinCheck, "pinCheck");
            this.pinCheck.Id = 108;
            this.pinCheck.Name = "pinCheck";
            // 
            // tipCheck
            // 
            resources.ApplyResources(this.tipCheck, "tipCheck");
            this.tipCheck.Id = 126;
            this.tipCheck.Name = "tipCheck";
            // 
            // autoSaveCheck
            // 
            resources.ApplyResources(this.autoSaveCheck, "autoSaveCheck");
            this.autoSaveCheck.Id = 129;
            this.autoSaveCheck.Name = "autoSaveCheck";
            // 
            // themeMenu
            // 
            resources.ApplyResources(this.themeMenu, "themeMenu");
            this.themeMenu.Id = 76;
            this.themeMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("themeMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.themeMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("themeMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.themeMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("themeMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.themeMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("themeMenu.MenuAppearance.HeaderItemAppearance.Image")));
            this.themeMenu.Name = "themeMenu";
            // 
            // passwordButton
            // 
            resources.ApplyResources(this.passwordButton, "barButtonItem4");
            this.passwordButton.Id = 65;
            this.passwordButton.Name = "barButtonItem4";
            this.passwordButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFullStopConfigClick);
            // 
            // helpButton
            // 
            resources.ApplyResources(this.helpButton, "helpButton");
            this.helpButton.Id = 74;
            this.helpButton.Name = "helpButton";
            this.helpButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTradeOnlyClick);
            // 
            // alarmManagerButton
            // 
            resources.ApplyResources(this.alarmManagerButton, "alarmManagerButton");
            this.alarmManagerButton.Id = 103;
            this.alarmManagerButton.Name = "alarmManagerButton";
            this.alarmManagerButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAlarmManagerClick);
            // 
            // restartButton
            // 
            resources.ApplyResources(this.restartButton, "restartButton");
            this.restartButton.Id = 102;
            this.restartButton.Name = "restartButton";
            this.restartButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPlotManagerClick);
            // 
            // feedbackButton
            // 
            resources.ApplyResources(this.feedbackButton, "feedbackButton");
            this.feedbackButton.Id = 106;
            this.feedbackButton.Name = "feedbackButton";
            this.feedbackButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCurrencyClick);
            // 
            // supportButton
            // 
            resources.ApplyResources(this.supportButton, "supportButton");
            this.supportButton.Id = 105;
            this.supportButton.Name = "supportButton";
            this.supportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnProblemReportClick);
            // 
            // tradeDataButton
            // 
            resources.ApplyResources(this.tradeDataButton, "tradeDataButton");
            this.tradeDataButton.Id = 115;
            this.tradeDataButton.Name = "tradeDataButton";
            this.tradeDataButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNetStateClick);
            // 
            // searchSubmitButton
            // 
            resources.ApplyResources(this.searchSubmitButton, "searchSubmitButton");
            this.searchSubmitButton.Id = 111;
            this.searchSubmitButton.Name = "searchSubmitButton";
            this.searchSubmitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnUpdateLogClick);
            // 
            // trayExitButton
            // 
            resources.ApplyResources(this.trayExitButton, "trayExitButton");
            this.trayExitButton.Id = 116;
            this.trayExitButton.Name = "trayExitButton";
            this.trayExitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPingClick);
            // 
            // windowsSubMenu
            // 
            resources.ApplyResources(this.windowsSubMenu, "windowsSubMenu");
            this.windowsSubMenu.Id = 119;
            this.windowsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.windowCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.keyboardCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.lockCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.alertCheck)});
            this.windowsSubMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("windowsSubMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.windowsSubMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("windowsSubMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.windowsSubMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("windowsSubMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.windowsSubMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("windowsSubMenu.MenuAppearance.HeaderItemAppearance.Image")));
            this.windowsSubMenu.Name = "windowsSubMenu";
            // 
            // windowCheck
            // 
            resources.ApplyResources(this.windowCheck, "windowCheck");
            this.windowCheck.Id = 120;
            this.windowCheck.Name = "windowCheck";
            // 
            // keyboardCheck
            // 
            resources.ApplyResources(this.keyboardCheck, "keyboardCheck");
            this.keyboardCheck.Id = 121;
            this.keyboardCheck.Name = "keyboardCheck";
            // 
            // lockCheck
            // 
            resources.ApplyResources(this.lockCheck, "lockCheck");
            this.lockCheck.Id = 122;
            this.lockCheck.Name = "lockCheck";
            // 
            // alertCheck
            // 
            resources.ApplyResources(this.alertCheck, "alertCheck");
            this.alertCheck.Id = 123;
            this.alertCheck.Name = "alertCheck";
            // 
            // helpDocButton
            // 
            resources.ApplyResources(this.helpDocButton, "helpDocButton");
            this.helpDocButton.Id = 132;
            this.helpDocButton.Name = "helpDocButton";
            this.helpDocButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnChangeLanguageClick);
            // 
            // helpMenu
            // 
            resources.ApplyResources(this.helpMenu, "helpMenu");
            this.helpMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.helpMenu.Id = 50;
            this.helpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.switchUserButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.autoLoginCheck)});
            this.helpMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("helpMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.helpMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("helpMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.helpMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("helpMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.helpMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("helpMenu.MenuAppearance.HeaderItemAppearance.Image")));
            this.helpMenu.Name = "helpMenu";
            // 
            // aboutButton
            // 
            resources.ApplyResources(this.aboutButton, "closeAll");
            this.aboutButton.Id = 51;
            this.aboutButton.Name = "closeAll";
            this.aboutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAboutClick);
            // 
            // switchUserButton
            // 
            resources.ApplyResources(this.switchUserButton, "barButtonItem2Instance");
            this.switchUserButton.Id = 100;
            this.switchUserButton.Name = "barButtonItem2Instance";
            this.switchUserButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCheckUpdateClick);
            // 
            // autoLoginCheck
            // 
            resources.ApplyResources(this.autoLoginCheck, "autoLoginCheck");
            this.autoLoginCheck.Id = 75;
            this.autoLoginCheck.Name = "autoLoginCheck";
            this.autoLoginCheck.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.autoLoginCheck.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStopMarketDataClick);
            // 
            // topDock
            // 
            resources.ApplyResources(this.topDock, "barDockControlTop");
            this.topDock.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlTop.Appearance.FontSizeDelta")));
            this.topDock.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlTop.Appearance.FontStyleDelta")));
            this.topDock.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.topDock.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.topDock.CausesValidation = false;
            this.topDock.Manager = this.barManager;
            // 
            // bottomDock
            // 
            resources.ApplyResources(this.bottomDock, "barDockControlBottom");
            this.bottomDock.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlBottom.Appearance.FontSizeDelta")));
            this.bottomDock.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlBottom.Appearance.FontStyleDelta")));
            this.bottomDock.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.bottomDock.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.bottomDock.CausesValidation = false;
            this.bottomDock.Manager = this.barManager;
            // 
            // leftDock
            // 
            resources.ApplyResources(this.leftDock, "barDockControlLeft");
            this.leftDock.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlLeft.Appearance.FontSizeDelta")));
            this.leftDock.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlLeft.Appearance.FontStyleDelta")));
            this.leftDock.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.leftDock.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.leftDock.CausesValidation = false;
            this.leftDock.Manager = this.barManager;
            // 
            // rightDock
            // 
            resources.ApplyResources(this.rightDock, "barDockControlRight");
            this.rightDock.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlRight.Appearance.FontSizeDelta")));
            this.rightDock.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlRight.Appearance.FontStyleDelta")));
            this.rightDock.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.rightDock.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.rightDock.CausesValidation = false;
            this.rightDock.Manager = this.barManager;
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, "statusLabel");
            this.statusLabel.Id = 52;
            this.statusLabel.ItemAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("statusLabel.ItemAppearance.Normal.FontSizeDelta")));
            this.statusLabel.ItemAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("statusLabel.ItemAppearance.Normal.FontStyleDelta")));
            this.statusLabel.ItemAppearance.Normal.Options.UseFont = true;
            this.statusLabel.Name = "statusLabel";
            // 
            // connectButton
            // 
            resources.ApplyResources(this.connectButton, "connectButton");
            this.connectButton.Id = 62;
            this.connectButton.Name = "connectButton";
            // 
            // disconnectButton
            // 
            resources.ApplyResources(this.disconnectButton, "barSkinEditItem7Instance");
            this.disconnectButton.Id = 63;
            this.disconnectButton.Name = "barSkinEditItem7Instance";
            // 
            // skinMenu
            // 
            resources.ApplyResources(this.skinMenu, "skinBarSubItemSwitchSkin");
            this.skinMenu.Id = 71;
            this.skinMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("skinBarSubItemSwitchSkin.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.skinMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("skinBarSubItemSwitchSkin.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.skinMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("skinBarSubItemSwitchSkin.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.skinMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("skinBarSubItemSwitchSkin.MenuAppearance.HeaderItemAppearance.Image")));
            this.skinMenu.Name = "skinBarSubItemSwitchSkin";
            // 
            // optionButton
            // 
            resources.ApplyResources(this.optionButton, "optionButton");
            this.optionButton.Id = 77;
            this.optionButton.Name = "optionButton";
            // 
            // fullScreenCheck
            // 
            resources.ApplyResources(this.fullScreenCheck, "fullScreenCheck");
            this.fullScreenCheck.Id = 81;
            this.fullScreenCheck.Name = "fullScreenCheck";
            // 
            // versionLabel
            // 
            resources.ApplyResources(this.versionLabel, "versionLabel");
            this.versionLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.versionLabel.Id = 85;
            this.versionLabel.ImageOptions.Image = FENDEVEX.Main.Properties.Resources.主机1;
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // networkLabel
            // 
            resources.ApplyResources(this.networkLabel, "networkLabel");
            this.networkLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.networkLabel.Id = 86;
            this.networkLabel.ImageOptions.Image = FENDEVEX.Main.Properties.Resources.主机1;
            this.networkLabel.Name = "networkLabel";
            this.networkLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // reconnectButton
            // 
            resources.ApplyResources(this.reconnectButton, "reconnectButton");
            this.reconnectButton.Id = 128;
            this.reconnectButton.Name = "reconnectButton";
            // 
            // hyperLinkEdit
            // 
            resources.ApplyResources(this.hyperLinkEdit, "hyperLinkEdit1");
            this.hyperLinkEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("hyperLinkEdit1.Mask.AutoComplete")));
            this.hyperLinkEdit.Mask.BeepOnError = ((bool)(resources.GetObject("hyperLinkEdit1.Mask.BeepOnError")));
            this.hyperLinkEdit.Mask.EditMask = resources.GetString("hyperLinkEdit1.Mask.EditMask");
            this.hyperLinkEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("hyperLinkEdit1.Mask.IgnoreMaskBlank")));
            this.hyperLinkEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("hyperLinkEdit1.Mask.MaskType")));
            this.hyperLinkEdit.Mask.PlaceHolder = ((char)(resources.GetObject("hyperLinkEdit1.Mask.PlaceHolder")));
            this.hyperLinkEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("hyperLinkEdit1.Mask.SaveLiteral")));
            this.hyperLinkEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("hyperLinkEdit1.Mask.ShowPlaceHolders")));
            this.hyperLinkEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("hyperLinkEdit1.Mask.UseMaskAsDisplayFormat")));
            this.hyperLinkEdit.Name = "hyperLinkEdit1";
            // 
            // logoPictureEdit
            // 
            resources.ApplyResources(this.logoPictureEdit, "logoPictureEdit");
            this.logoPictureEdit.Name = "logoPictureEdit";
            this.logoPictureEdit.ZoomAccelerationFactor = 1D;
            // 
            // searchControl
            // 
            resources.ApplyResources(this.searchControl, "searchControl");
            this.searchControl.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl.Name = "searchControl";
            // 
            // titleTextEdit
            // 
            resources.ApplyResources(this.titleTextEdit, "titleTextEdit");
            this.titleTextEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("titleTextEdit.Mask.AutoComplete")));
            this.titleTextEdit.Mask.BeepOnError = ((bool)(resources.GetObject("titleTextEdit.Mask.BeepOnError")));
            this.titleTextEdit.Mask.EditMask = resources.GetString("titleTextEdit.Mask.EditMask");
            this.titleTextEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("titleTextEdit.Mask.IgnoreMaskBlank")));
            this.titleTextEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("titleTextEdit.Mask.MaskType")));
            this.titleTextEdit.Mask.PlaceHolder = ((char)(resources.GetObject("titleTextEdit.Mask.PlaceHolder")));
            this.titleTextEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("titleTextEdit.Mask.SaveLiteral")));
            this.titleTextEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("titleTextEdit.Mask.ShowPlaceHolders")));
            this.titleTextEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("titleTextEdit.Mask.UseMaskAsDisplayFormat")));
            this.titleTextEdit.Name = "titleTextEdit";
            // 
            // openButton
            // 
            resources.ApplyResources(this.openButton, "openButton");
            this.openButton.Id = 2;
            this.openButton.Name = "openButton";
            // 
            // viewMenu
            // 
            resources.ApplyResources(this.viewMenu, "viewMenu");
            this.viewMenu.Id = 7;
            this.viewMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton)});
            this.viewMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("viewMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.viewMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("viewMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.viewMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("viewMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.viewMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("viewMenu.MenuAppearance.HeaderItemAppearance.Image")));
            this.viewMenu.Name = "viewMenu";
            // 
            // refreshButton
            // 
            resources.ApplyResources(this.refreshButton, "refreshButton");
            this.refreshButton.Id = 9;
            this.refreshButton.Name = "refreshButton";
            // 
            // toolbarsList
            // 
            resources.ApplyResources(this.toolbarsList, "toolbarsList");
            this.toolbarsList.Id = 10;
            this.toolbarsList.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("toolbarsList.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.toolbarsList.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("toolbarsList.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.toolbarsList.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("toolbarsList.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.toolbarsList.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("toolbarsList.MenuAppearance.HeaderItemAppearance.Image")));
            this.toolbarsList.Name = "toolbarsList";
            // 
            // toolsMenu
            // 
            resources.ApplyResources(this.toolsMenu, "toolsMenu");
            this.toolsMenu.Id = 11;
            this.toolsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.settingsButton)});
            this.toolsMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("toolsMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.toolsMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("toolsMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.toolsMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("toolsMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.toolsMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("toolsMenu.MenuAppearance.HeaderItemAppearance.Image")));
            this.toolsMenu.Name = "toolsMenu";
            // 
            // settingsButton
            // 
            resources.ApplyResources(this.settingsButton, "settingsButton");
            this.settingsButton.Id = 12;
            this.settingsButton.Name = "settingsButton";
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "panelControl1");
            this.toolTipController.SetAllowHtmlText(this.mainPanel, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControl1.AllowHtmlText"))));
            this.mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainPanel.Name = "panelControl1";
            this.toolTipController.SetSuperTip(this.mainPanel, ((DevExpress.Utils.SuperToolTip)(resources.GetObject("panelControl1.SuperTip"))));
            this.toolTipController.SetTitle(this.mainPanel, resources.GetString("panelControl1.Title"));
            this.toolTipController.SetToolTip(this.mainPanel, resources.GetString("panelControl1.ToolTip"));
            this.toolTipController.SetToolTipIconType(this.mainPanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl1.ToolTipIconType"))));
            // 
            // uiTimer
            // 
            this.uiTimer.Tick += new System.EventHandler(this.OnStartupTimerTick);
            // 
            // globalSearchSheet
            // 
            resources.ApplyResources(this.globalSearchSheet, "search");
            this.toolTipController.SetAllowHtmlText(this.globalSearchSheet, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("search.AllowHtmlText"))));
            this.globalSearchSheet.Name = "search";
            this.globalSearchSheet.Visible = false;
            this.toolTipController.SetSuperTip(this.globalSearchSheet, ((DevExpress.Utils.SuperToolTip)(resources.GetObject("search.SuperTip"))));
            this.toolTipController.SetTitle(this.globalSearchSheet, resources.GetString("search.Title"));
            this.toolTipController.SetToolTip(this.globalSearchSheet, resources.GetString("search.ToolTip"));
            this.toolTipController.SetToolTipIconType(this.globalSearchSheet, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("search.ToolTipIconType"))));
            // 
            // trayIcon
            // 
            resources.ApplyResources(this.trayIcon, "notifyIcon");
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnTrayIconMouseUp);
            this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnTrayIconDoubleClick);
            // 
            // trayMenu
            // 
            resources.ApplyResources(this.trayMenu, "contextMenuStrip1");
            this.toolTipController.SetAllowHtmlText(this.trayMenu, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("contextMenuStrip1.AllowHtmlText"))));
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayShowItem});
            this.trayMenu.Name = "contextMenuStrip1";
            this.toolTipController.SetSuperTip(this.trayMenu, ((DevExpress.Utils.SuperToolTip)(resources.GetObject("contextMenuStrip1.SuperTip"))));
            this.toolTipController.SetTitle(this.trayMenu, resources.GetString("contextMenuStrip1.Title"));
            this.toolTipController.SetToolTip(this.trayMenu, resources.GetString("contextMenuStrip1.ToolTip"));
            this.toolTipController.SetToolTipIconType(this.trayMenu, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("contextMenuStrip1.ToolTipIconType"))));
            // 
            // trayShowItem
            // 
            resources.ApplyResources(this.trayShowItem, "trayShowItem");
            this.trayShowItem.Name = "trayShowItem";
            this.trayShowItem.Click += new System.EventHandler(this.OnTrayShowClick);
            // 
            // toolTipController
            // 
            this.toolTipController.DefaultController.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.toolTipController.DefaultController.KeepWhileHovered = true;
            this.toolTipController.DefaultController.Rounded = true;
            this.toolTipController.DefaultController.ShowBeak = true;
            this.toolTipController.DefaultController.ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopRight;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.toolTipController.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("MainForm.AllowHtmlText"))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.globalSearchSheet);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.rightDock);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.topDock);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.toolTipController.SetSuperTip(this, ((DevExpress.Utils.SuperToolTip)(resources.GetObject("MainForm.SuperTip"))));
            this.toolTipController.SetTitle(this, resources.GetString("MainForm.Title"));
            this.toolTipController.SetToolTip(this, resources.GetString("MainForm.ToolTip"));
            this.toolTipController.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("MainForm.ToolTipIconType"))));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoadedCheckTime);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostNamePictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagePictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
