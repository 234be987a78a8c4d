/*
 * Shows a candle chart for one contract and period. ShowContract or a command sets both, then
 * ReloadChart resets the engine's bar storage under chartLock, reloads the saved drawings and
 * price marks, and starts a new data provider. The provider's load and tick events reach the chart
 * through InvokeOnChart, which moves them onto the control's thread. Drawings are saved through
 * the user config service, replaced by plot ID and filtered by contract when loaded. The message
 * registrations made in the constructor are removed in ClearResources, which Dispose calls before
 * it disposes the chart engine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using FENDEVEX.Biz;
using FENDEVEX.Chart;
using FENDEVEX.Formula;
using FENDEVEX.Formula.Models;
using FENDEVEX.Formula.Runtime;
using FENDEVEX.Hosting;
using FENDEVEX.Lib.Interaction;
using FENDEVEX.Lib.PlotMgr;
using FENDEVEX.Lib.Trade;
using LobsterNet;
using ML.Common;
using ML.Common.Data;

namespace FENDEVEX.Lib
{
    /// <summary>
    /// K-line chart of one contract and period: history bars and live ticks from the data provider go into the
    /// chart engine's bar storage, which feeds the chart and the indicator formulas; drawings, alarm and
    /// condition-order marks are kept per contract.
    /// </summary>
    public partial class FuturesCandleChartSheet
    {
        #region designer fields

        private System.ComponentModel.IContainer components;
        private LobsterNet.Lobster lobster;
        private BarManager barManager;
        private Bar barTools;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem0;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItemDrawLine;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItem15;
        private BarCheckItem barCheckItem16;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private BarButtonItem barButtonItem20;
        private BarButtonItem barButtonItem21;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItemReLoadControl;
        private BarButtonItem barButtonItemOrderByLine;
        private BarButtonItem barButtonItemAlarm;
        private BarButtonItem barButtonItem28;
        private BarButtonItem barButtonItem29;
        private BarButtonItem barButtonItem30;
        private BarButtonItem barButtonItem31;
        private BarSubItem barSubItemMultiContracts;
        private BarSubItem barSubItemMultiPeriods;
        private BarButtonItem bbiPlaceOrder;
        private BarSubItem barSubItem34;
        private BarButtonItem barButtonItem35;
        private BarButtonItem barButtonItem36;
        private BarButtonItem barButtonItem37;
        private BarButtonItem barButtonItem38;
        private BarButtonItem barButtonItem39;
        private BarSubItem barSubItem41;
        private BarButtonItem barButtonItem40;
        private PopupMenu popupMenuMain;
        private DevExpress.XtraEditors.PanelControl panelControlInfo;
        private LinkLabel linkLabelOrder;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private PopupMenu popupMenu1;
        private PopupMenu popupMenu2;
        private PopupMenu popupMenu3;
        private PopupMenu popupMenu4;
        private PopupMenu popupMenu5;
        private PopupMenu popupMenu6;
        private PopupMenu popupMenu7;

        #endregion

        private readonly object chartLock = new object();
        private readonly ChartEngine chartEngine;
        private IChartMarketDataProvider marketDataProvider;
        private readonly List<TradeAlarm> alarms = new List<TradeAlarm>();
        private readonly List<TradeCondition> conditions = new List<TradeCondition>();
        private readonly RedrawTimer redrawTimer;
        private bool isRunning;
        private bool isWaiting;
        private InstrumentKey instrument;
        /// <summary>
        /// The period used by ReloadChart; it stays K分1 until a period is passed to ShowContract,
        /// ExecuteCmdArg or RecordCmdArg.
        /// </summary>
        private CmdArgForCandle cmdArg = CmdArgForCandle.K分1;
        private readonly Dictionary<string, TempCfgInMemory> TempCfgDic = new Dictionary<string, TempCfgInMemory>();

        /// <summary>Creates the data provider for a contract; tests hand in their own.</summary>
        public Func<IChartMarketDataProvider> ProviderFactory { get; set; } = () => new ChartMarketDataProvider();

        static FuturesCandleChartSheet()
        {
            // #CALL[CONTRACT,MODEL] in a chart's formulas runs on the bars of the named contract.
            FormulaRunContext.ContractBarDataStorage = ChartMarketDataProvider.ContractBars;
        }

        public FuturesCandleChartSheet()
        {
            // built stays false when InitializeComponent throws, which sends the constructor to
            // the fallback build below.
            bool built = false;
            try
            {
                InitializeComponent();
                built = true;
            }
            catch (Exception)
            {
                // The designer's resource type and resources are hidden (see StringResources): without them it
                // stops before the chart is built, so the chart and its menus are built below.
            }
            if (!built)
            {
                // The fallback chart starts with an empty table and its own margins and scale
                // widths, and gets the right-click handler the designer would have attached.
                lobster = new Lobster { DataSource = new MyDataTable(), CandleTBMargin = 12, InitRightEmptyWidth = 40, LeftYScaleWidth = 55 };
                lobster.MouseUp += lobster_MouseUp;
                Controls.Add(lobster);
                BuildMenus();
            }
            // Runs on both paths, so the chart engine and plot handlers always wrap whichever
            // control now sits in lobster.
            lobster.Dock = DockStyle.Fill;
            chartEngine = new ChartEngine(lobster);
            lobster.PlotAdded += SavePlot;
            lobster.PlotMoved += SavePlot;
            lobster.IndSelectBtnClick += lobster_IndSelectBtnClick;
            redrawTimer = new RedrawTimer(this, () => lobster.RefreshGraph());
            isRunning = true;
            // These five message types must match the list that ClearResources unregisters, or the
            // sheet stays registered after disposal.
            foreach (var msg in new[] { EnumMessageType.指标箱加载指标, EnumMessageType.DrawLineUpdate, EnumMessageType.Reflesh_Alarm, EnumMessageType.Trade_RspCondtionOrder, EnumMessageType.Trade_RspCondtionOrderChange })
                AppHost.Default.MessageService?.RegisterMsg(msg, this, false);
        }

        /// <summary>The designer's bar items, sub-menus and popup menus with its handlers, less its hidden resources.</summary>
        private void BuildMenus()
        {
            components = new System.ComponentModel.Container();
            barButtonItem0 = new BarButtonItem().Clicked(barButtonItem0_ItemClick);
            barButtonItem1 = new BarButtonItem().Clicked(barButtonItem1_ItemClick);
            barButtonItemDrawLine = new BarButtonItem().Clicked(barButtonItemDrawLine_ItemClick);
            barSubItem3 = new BarSubItem();
            barButtonItem15 = new BarButtonItem().Clicked(barButtonItem15_ItemClick);
            barCheckItem16 = new BarCheckItem();
            barCheckItem16.CheckedChanged += barCheckItem16_CheckedChanged;
            barButtonItem18 = new BarButtonItem().Clicked(barButtonItem18_ItemClick);
            barButtonItem19 = new BarButtonItem().Clicked(barButtonItem19_ItemClick);
            barButtonItem20 = new BarButtonItem().Clicked(barButtonItem20_ItemClick);
            // Alt+S is the shortcut of the item that calls ReloadChart.
            barButtonItem21 = new BarButtonItem { ItemShortcut = new BarShortcut(Keys.Alt | Keys.S) }.Clicked(barButtonItem21_ItemClick);
            barButtonItem22 = new BarButtonItem().Clicked(barButtonItem22_ItemClick);
            barButtonItem23 = new BarButtonItem().Clicked(barButtonItem23_ItemClick);
            barButtonItem24 = new BarButtonItem().Clicked(barButtonItem24_ItemClick);
            barButtonItemReLoadControl = new BarButtonItem().Clicked(barButtonItemReLoadControl_ItemClick);
            barButtonItemOrderByLine = new BarButtonItem().Clicked(barButtonItemOrderByLine_ItemClick);
            barButtonItemAlarm = new BarButtonItem().Clicked(barButtonItemAlarm_ItemClick);
            barButtonItem28 = new BarButtonItem().Clicked(barButtonItem28_ItemClick);
            barButtonItem29 = new BarButtonItem().Clicked(barButtonItem29_ItemClick);
            barButtonItem30 = new BarButtonItem().Clicked(barButtonItem30_ItemClick);
            barButtonItem31 = new BarButtonItem().Clicked(barButtonItem31_ItemClick);
            barSubItemMultiContracts = new BarSubItem();
            barSubItemMultiPeriods = new BarSubItem();
            bbiPlaceOrder = new BarButtonItem().Clicked(bbiPlaceOrder_ItemClick);
            barButtonItem35 = new BarButtonItem().Clicked(barButtonItem35_ItemClick);
            barButtonItem36 = new BarButtonItem().Clicked(barButtonItem36_ItemClick);
            barButtonItem37 = new BarButtonItem().Clicked(barButtonItem37_ItemClick);
            barButtonItem38 = new BarButtonItem().Clicked(barButtonItem38_ItemClick);
            barButtonItem39 = new BarButtonItem().Clicked(barButtonItem39_ItemClick);
            barSubItem34 = new BarSubItem();
            barSubItem34.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem35), new LinkPersistInfo(barButtonItem36), new LinkPersistInfo(barButtonItem37), new LinkPersistInfo(barButtonItem38), new LinkPersistInfo(barButtonItem39) });
            barSubItem41 = new BarSubItem();
            barButtonItem40 = new BarButtonItem().Clicked(barButtonItem40_ItemClick);
            popupMenuMain = new PopupMenu(components);
            // The second LinkPersistInfo argument, true, begins a new group, so the menu shows a
            // separator before those items.
            popupMenuMain.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(bbiPlaceOrder), new LinkPersistInfo(barButtonItem18), new LinkPersistInfo(barSubItem41), new LinkPersistInfo(barSubItem3, true),
                new LinkPersistInfo(barButtonItem19), new LinkPersistInfo(barButtonItem30), new LinkPersistInfo(barButtonItem40), new LinkPersistInfo(barButtonItem31, true),
                new LinkPersistInfo(barButtonItem0, true), new LinkPersistInfo(barButtonItem1), new LinkPersistInfo(barButtonItem20), new LinkPersistInfo(barButtonItemDrawLine, true),
                new LinkPersistInfo(barButtonItemOrderByLine), new LinkPersistInfo(barButtonItemAlarm), new LinkPersistInfo(barButtonItem21, true), new LinkPersistInfo(barButtonItemReLoadControl, true),
                new LinkPersistInfo(barSubItemMultiContracts, true), new LinkPersistInfo(barSubItemMultiPeriods), new LinkPersistInfo(barSubItem34)
            });
            popupMenuMain.BeforePopup += popupMenuMain_BeforePopup;
            popupMenu1 = new PopupMenu(components);
            popupMenu1.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem15), new LinkPersistInfo(barCheckItem16) });
            popupMenu1.BeforePopup += popupMenu1_BeforePopup;
            popupMenu2 = new PopupMenu(components);
            popupMenu2.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem24), new LinkPersistInfo(barButtonItem22), new LinkPersistInfo(barButtonItem23) });
            popupMenu3 = new PopupMenu(components);
            popupMenu3.LinksPersistInfo.Add(new LinkPersistInfo(barButtonItem28));
            popupMenu4 = new PopupMenu(components);
            popupMenu5 = new PopupMenu(components);
            popupMenu6 = new PopupMenu(components);
            popupMenu6.LinksPersistInfo.Add(new LinkPersistInfo(barButtonItem29));
            popupMenu7 = new PopupMenu(components);
            popupMenu7.BeforePopup += popupMenu7_BeforePopup;
        }

        /// <summary>The chart control (rows, visible range, divs).</summary>
        public Lobster Chart => lobster;

        private object syncLock() => chartLock;

        /// <summary>
        /// Falls back to the application base directory when BranchResource or its ConfigPath is
        /// null.
        /// </summary>
        private string PrivateCfgPath => Path.Combine(AppHost.BranchResource?.ConfigPath ?? AppDomain.CurrentDomain.BaseDirectory, "CandleChart");

        #region data

        /// <summary>Shows the contract at the period: history is loaded, then ticks follow; the order panel beside it is handed the contract.</summary>
        public void ShowContract(InstrumentKey key, CmdArgForCandle period = null)
        {
            // A null key or an empty InstrumentID leaves the current contract and period
            // untouched.
            if (key == null || string.IsNullOrEmpty(key.InstrumentID))
                return;
            instrument = key;
            // The order panel is told the contract before the chart reloads.
            AppHost.Default.UICommandService?.TracelessExecute(EnumUICommand.盘口区内容, key);
            // A null period keeps the current one, so switching contracts keeps the period the
            // user had.
            cmdArg = period ?? cmdArg;
            ReloadChart();
        }

        private void ReloadChart()
        {
            if (instrument == null)
                return;
            // The previous provider is disposed before the storage is reset, and
            // marketDataProvider is replaced only after the new provider's handlers are attached.
            marketDataProvider?.Dispose();
            // chartLock is the same lock AddIndicator takes, so adding an indicator cannot
            // interleave with the storage being switched to the new contract.
            lock (syncLock())
            {
                chartEngine.BarDataStorage.InstrumentID = instrument.InstrumentID;
                chartEngine.BarDataStorage.ExchangedId = instrument.ExchangeID;
                chartEngine.BarDataStorage.CmdArgForCandle = cmdArg;
                // The storage is loaded with an empty list here; history arrives later through the
                // provider's OnLoad event.
                chartEngine.BarDataStorage.Load(new List<FENDEVEX.Formula.DataFieldValueList>());
                lobster.InstrumentId = new ChartInstrument { InstrumentID = instrument.InstrumentID, ExchangeID = instrument.ExchangeID };
                lobster.ExchangedId = instrument.ExchangeID;
                lobster.MainDiv.Title = instrument.InstrumentID + " " + cmdArg.GetPeriodCaption();
            }
            LoadPlots();
            LoadAlarms();
            // isWaiting is set before Start so that the first load or tick callback, in
            // InvokeOnChart, hides the waiting label.
            isWaiting = true;
            SetWaiting2(true);
            var provider = ProviderFactory();
            // Each event's data is captured in its own closure object, and the chart is updated
            // only through InvokeOnChart.
            provider.OnLoad += (s, e) => InvokeOnChart(new ChartDataLoader { Owner = this, eventArgs = e }.LoadChartData);
            provider.OnTick += (s, e) => InvokeOnChart(new ChartRefreshClosure { Owner = this, data = e.DataList }.RefreshChart);
            marketDataProvider = provider;
            provider.Start(instrument.ExchangeID, instrument.InstrumentID, false, cmdArg);
        }

        private void InvokeOnChart(Action action)
        {
            // Only the first callback after a reload clears the waiting state; later ones skip
            // this block.
            if (isWaiting)
            {
                isWaiting = false;
                SetWaiting2(false);
            }
            // Without a created handle there is no control thread to post to, so the action runs
            // on the caller's thread. The same happens when the caller is already on the control's
            // thread.
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(action);
            else
                action();
            RequestRedraw();
        }

        private IList<FENDEVEX.Formula.DataFieldValueList> ConvertToFieldValues(List<FuturesMarketData> data)
        {
            return ChartMarketDataProvider.ToFieldValues(data, chartEngine.BarDataStorage);
        }

        private void SetWaiting2(bool waiting)
        {
            if (labelControl2 != null)
                labelControl2.Visible = waiting;
            // The chart stays usable while waiting if it already has rows. For example, waiting
            // with 0 rows disables it, and waiting with 120 rows keeps it enabled. A null
            // DataSource counts as no rows.
            if (lobster != null)
                lobster.Enabled = !waiting || lobster.DataSource?.Rows.Count > 0;
        }

        /// <summary>Shows a formula model (by name) as an indicator; compiled by the formula engine.</summary>
        public IFormulaRunnable AddIndicator(string modelName, bool inMainDiv = false)
        {
            // An unknown model name returns null and compiles nothing.
            if (!FormulaModelManager.Instance.TryGet(modelName, out var model))
                return null;
            return AddIndicator(FormulaModelManager.Instance.Compiler(model), inMainDiv);
        }

        public IFormulaRunnable AddIndicator(IFormula formula, bool inMainDiv = false)
        {
            lock (syncLock())
                return chartEngine.AddIndicator(formula, inMainDiv);
        }

        #endregion

        #region drawings, alarms and condition orders

        /// <summary>A drawing tool from the toolbar: the next clicks on this chart place it.</summary>
        private void BeginPlot(ExPlotBase plot)
        {
            lobster.SelectedPlot = plot;
            lobster.Focus();
        }

        /// <summary>Saves a drawing placed or moved on the chart, in place of its earlier form.</summary>
        private void SavePlot(object sender, LobsterNet.PlotBase.ChartPlot plot)
        {
            // Only ExPlotBase drawings are stored, and nothing is saved before a contract is
            // shown.
            if (instrument == null || !(plot is ExPlotBase exPlot))
                return;
            var list = GobalVariables.UserConfigService.DeserializeLocalPlotList();
            // Any stored entry with the same ID is removed first, so moving a drawing replaces its
            // saved form instead of adding a duplicate.
            list.RemoveAll(new LocalPlotIdMatcher { id = plot.ID }.MatchesLocalPlotId);
            // The saved drawing carries the contract, the exchange and the current period.
            list.Add(exPlot.ToLocalPlot(instrument.InstrumentID, instrument.ExchangeID, cmdArg));
            GobalVariables.UserConfigService.SerializeLocalPlotList(list);
        }

        /// <summary>The saved drawings of the contract.</summary>
        private void LoadPlots()
        {
            // Clearing first keeps drawings of the previous contract off the chart. The matcher is
            // built from the InstrumentID alone.
            lobster.Plots.Clear();
            var matcher = new ContractCodeMatcher { ContractCode = instrument.InstrumentID };
            foreach (var localPlot in GobalVariables.UserConfigService.DeserializeLocalPlotList().Where(matcher.MatchesContractCode))
            {
                var plot = ExPlotBase.FromLocalPlot(localPlot);
                // Entries that FromLocalPlot cannot turn into a drawing are skipped.
                if (plot != null)
                    lobster.Plots.Add(plot);
            }
            lobster.Invalidate();
        }

        /// <summary>Deletes the saved drawing with the id.</summary>
        private void RemovePlot(string id)
        {
            var matcher = new LocalPlotIdMatcher { id = id };
            var list = GobalVariables.UserConfigService.DeserializeLocalPlotList();
            // The drawing is removed from the saved list and then from the chart, so both stay in
            // step.
            list.RemoveAll(p => matcher.MatchesLocalPlotId(p));
            GobalVariables.UserConfigService.SerializeLocalPlotList(list);
            lobster.Plots.RemoveAll(p => p.ID == id);
            lobster.Invalidate();
        }

        /// <summary>Alarm prices and condition-order prices of the contract, drawn as horizontal marks.</summary>
        private void LoadAlarms()
        {
            // Both lists are cleared even when no contract is set, so a chart without a contract
            // shows no stale marks.
            alarms.Clear();
            conditions.Clear();
            if (instrument == null)
                return;
            // Alarms and condition orders are matched on the contract code only, and their decimal
            // prices are cast to double for drawing.
            foreach (var alarm in GobalVariables.UserConfigService.DeserializeList().Where(a => a.ContractCode == instrument.InstrumentID))
                alarms.Add(new TradeAlarm { LocalNo = alarm.LocalNo, Price = (double)alarm.TriggerPrice });
            foreach (var order in FuturesTradeDataStore.Provider.ConditionOrderList.Where(o => o.ContractCode == instrument.InstrumentID))
                conditions.Add(new TradeCondition { LocalNo = order.ConditionOrderNo, Price = (double)order.ConditionPrice });
            // Marks are rebuilt from scratch on every call, which the three alarm and
            // condition-order messages in Receive rely on to avoid duplicates.
            lobster.Marks.Clear();
            // Alarm marks are orange and condition-order marks deep sky blue, each labelled with
            // its local number.
            lobster.Marks.AddRange(GetAlarms().Select(a => new ChartPriceMark { Price = a.Price, Color = Color.Orange, Text = a.LocalNo }));
            lobster.Marks.AddRange(conditions.Select(c => new ChartPriceMark { Price = c.Price, Color = Color.DeepSkyBlue, Text = c.LocalNo }));
            lobster.Invalidate();
        }

        #endregion

        #region interfaces

        public void ExecuteCmdArg(object arg)
        {
            // A period reloads the same contract, while a key goes through ShowContract. Any other
            // argument only loads the shared InteractionNotice key when no contract is shown yet;
            // ShowContract ignores a null key.
            switch (arg)
            {
                case CmdArgForCandle period:
                    cmdArg = period;
                    ReloadChart();
                    break;
                case InstrumentKey key:
                    ShowContract(key);
                    break;
                case EnumUICommand.工具_画线状态:
                    // Placing a new line turns off moving existing shapes, then starts the same
                    // segment tool as the toolbar button.
                    lobster.CanMoveShape = false;
                    barButtonItemDrawLine_ItemClick(this, null);
                    break;
                case EnumUICommand.工具_移动画线状态:
                    lobster.CanMoveShape = true;
                    break;
                case EnumUICommand.工具_删除画线:
                    RemovePlots();
                    break;
                case EnumUICommand.工具_十字光标_显示:
                case EnumUICommand.工具_十字光标_隐藏:
                    // The boxed argument is compared with the show command, so the show command
                    // sets ShowCrossHair to true and the hide command sets it to false.
                    lobster.ShowCrossHair = EnumUICommand.工具_十字光标_显示.Equals(arg);
                    lobster.Invalidate();
                    break;
                default:
                    if (instrument == null)
                        ShowContract(InteractionNotice.InstrumentKey);
                    break;
            }
        }

        public void RecordCmdArg(object cmdArg)
        {
            // Only records the period; the chart is not reloaded until the next ReloadChart.
            if (cmdArg is CmdArgForCandle period)
                this.cmdArg = period;
        }

        public void ZoomIn() => lobster.ZoomIn();

        public void ZoomOut() => lobster.ZoomOut();

        public void MoveToLeftPage() => lobster.MoveToLeftPage();

        public void MoveToRightPage() => lobster.MoveToRightPage();

        /// <summary>Adds the volume pane again when it was removed, else an open-interest pane.</summary>
        public void AddSecondaryChart()
        {
            // An open-interest pane of height 20 is added, with a single line whose ID and title
            // are the open-interest field.
            var div = lobster.AddDiv(lobster.FieldOpenInterest, 20);
            div.Shapes.Add(new LineShape { ShapeID = lobster.FieldOpenInterest, Title = lobster.FieldOpenInterest });
            lobster.ResetSize();
        }

        public void RemoveSecondayChart()
        {
            // Removes the last pane that is not the main one. ResetSize then lays out the
            // remaining panes.
            lobster.RemoveDiv(lobster.Divs.LastOrDefault(d => !d.IsMain2));
            lobster.ResetSize();
        }

        public Rectangle MainViewBounds => lobster.MainDiv?.DisplayRectangle ?? lobster.Bounds;

        public void Receive(EnumMessageType msgType, object msg, object sender)
        {
            switch (msgType)
            {
                case EnumMessageType.指标箱加载指标:
                    // A drawing tool from the indicator box starts only on a visible sheet, so
                    // hidden charts ignore the broadcast.
                    if (msg is ExPlotBase plot && Visible)
                        BeginPlot(plot);
                    break;
                case EnumMessageType.DrawLineUpdate:
                    if (instrument != null)
                        LoadPlots();
                    break;
                case EnumMessageType.Reflesh_Alarm:
                case EnumMessageType.Trade_RspCondtionOrder:
                case EnumMessageType.Trade_RspCondtionOrderChange:
                    LoadAlarms();
                    break;
            }
        }

        public void OnActived()
        {
            isRunning = true;
            // Reloads when no contract is shown, or when the shared key names a different
            // contract. For example, with rb2410 shown and the shared key set to ag2412, the chart
            // switches to ag2412. A shared key with a null InstrumentID leaves a shown chart
            // alone.
            if (instrument == null || (InteractionNotice.InstrumentKey?.InstrumentID != null && InteractionNotice.InstrumentKey.InstrumentID != instrument.InstrumentID))
                ShowContract(InteractionNotice.InstrumentKey);
        }

        public void OnInactived()
        {
            isRunning = false;
        }

        public void DoRefresh() => ReloadChart();

        public void OnSearchAsync(string keyword, Action<IEnumerable<ISearchItem>> setResult)
        {
            // A null keyword is treated as empty, and the keyword is uppercased once for the
            // matcher.
            var matcher = new SearchKeywordMatcher { keywordUpper = (keyword ?? string.Empty).ToUpper() };
            // The result is capped at 20 instruments and turned into a list before setResult is
            // called, all before this method returns.
            var items = TradeSingleResource.Default.GetAll()
                .Where(matcher.MatchesInstrument).Take(20)
                .Select(i => (ISearchItem)new DefaultSearchItem { Code = i.InstrumentID, Name = i.InstrumentName, SearchContent = i.ExchangeID, Tag = i });
            setResult(items.ToList());
        }

        public void OnSelected(ISearchItem selectedItem, Action notifyCompleted)
        {
            // Only items tagged with an instrument field open a contract, but notifyCompleted is
            // invoked in every case.
            if ((selectedItem as DefaultSearchItem)?.Tag is IXROREL.IFutureTrade.Models.Trade.RspInstrumentField field)
                ShowContract(new InstrumentKey { InstrumentID = field.InstrumentID, InstrumentName = field.InstrumentName, ExchangeID = field.ExchangeID });
            notifyCompleted?.Invoke();
        }

        public void ClearResources()
        {
            isRunning = false;
            // The same five messages the constructor registers.
            foreach (var msg in new[] { EnumMessageType.指标箱加载指标, EnumMessageType.DrawLineUpdate, EnumMessageType.Reflesh_Alarm, EnumMessageType.Trade_RspCondtionOrder, EnumMessageType.Trade_RspCondtionOrderChange })
                AppHost.Default.MessageService?.UnregisterMsg(msg, this);
            marketDataProvider?.Dispose();
            marketDataProvider = null;
            redrawTimer.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // ClearResources runs before the chart engine is disposed, so the provider and
                // timer stop first.
                ClearResources();
                chartEngine.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region handlers

        private void lobster_MouseUp(object sender, MouseEventArgs e)
        {
            // A lower pane (volume, open interest, indicators) has its own menu.
            if (e.Button == MouseButtons.Right && lobster.SelectedPlot == null)
                (lobster.Divs.FirstOrDefault(d => d.DisplayRectangle.Contains(e.Location))?.IsMain2 == false ? popupMenu1 : popupMenuMain)?.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Both menus are cancelled until a contract is shown, since their items act on it.
        /// </summary>
        private void popupMenuMain_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e) => e.Cancel = instrument == null;

        private void popupMenu1_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e) => e.Cancel = instrument == null;

        /// <summary>The pane whose indicator-select button opened the indicator menu: the main pane takes the lines.</summary>
        private bool indicatorInMainDiv;

        private void lobster_IndSelectBtnClick(object sender, ChartDiv div)
        {
            // Read when a menu item is clicked, so the indicator goes to the pane whose button
            // opened the menu.
            indicatorInMainDiv = div.IsMain2;
            popupMenu7?.ShowPopup(Control.MousePosition);
        }

        /// <summary>The indicator menu lists the formula library's models; one chosen is drawn on the chart.</summary>
        private void popupMenu7_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is emptied on every opening and rebuilt from the formula library. It is
            // cancelled when no contract is shown or the model directory is missing.
            e.Cancel = instrument == null || !Directory.Exists(FormulaModelManager.FormulaModelDirectory());
            popupMenu7.LinksPersistInfo.Clear();
            if (!e.Cancel)
                popupMenu7.LinksPersistInfo.AddRange(FormulaModelManager.Instance.GetAllCategories().SelectMany(c => c.Items)
                    .Select(m => new LinkPersistInfo(new BarButtonItem { Caption = m.Name }.Clicked((s, a) => AddIndicator(a.Item.Caption, indicatorInMainDiv)))).ToArray());
        }

        private void barButtonItem0_ItemClick(object sender, ItemClickEventArgs e) => ZoomIn();

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e) => ZoomOut();

        private void barButtonItemDrawLine_ItemClick(object sender, ItemClickEventArgs e) => BeginPlot(new PlotMgr.ExPlotTimeChart.ExTimeChartPlotSegment());

        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e) => AddSecondaryChart();

        private void barCheckItem16_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            lobster.ShowCrossHair = barCheckItem16.Checked;
            lobster.Invalidate();
        }

        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e) => MoveToLeftPage();

        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e) => MoveToRightPage();

        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e) => RemoveSecondayChart();

        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e) => ReloadChart();

        private void barButtonItem22_ItemClick(object sender, ItemClickEventArgs e) => lobster.Scroll(-1);

        private void barButtonItem23_ItemClick(object sender, ItemClickEventArgs e) => lobster.Scroll(1);

        private void barButtonItem24_ItemClick(object sender, ItemClickEventArgs e) => lobster.ResetSize();

        private void barButtonItemReLoadControl_ItemClick(object sender, ItemClickEventArgs e) => ReloadChart();

        private void barButtonItemOrderByLine_ItemClick(object sender, ItemClickEventArgs e) => BeginPlot(new PlotMgr.ExPlotTimeChart.ExTimeChartPlotHorizontal());

        private void barButtonItemAlarm_ItemClick(object sender, ItemClickEventArgs e) => AppHost.Default.MessageService?.SendMsg(EnumMessageType.QryAlram, instrument, this);

        private void barButtonItem28_ItemClick(object sender, ItemClickEventArgs e) => RemovePlots();

        private void barButtonItem29_ItemClick(object sender, ItemClickEventArgs e) => LoadPlots();

        private void barButtonItem30_ItemClick(object sender, ItemClickEventArgs e) => LoadAlarms();

        /// <summary>
        /// The period items all go through ExecuteCmdArg, which stores the period and reloads the
        /// chart.
        /// </summary>
        private void barButtonItem31_ItemClick(object sender, ItemClickEventArgs e) => ExecuteCmdArg(CmdArgForCandle.K分1);

        private void bbiPlaceOrder_ItemClick(object sender, ItemClickEventArgs e) => PlaceOrder();

        private void barButtonItem35_ItemClick(object sender, ItemClickEventArgs e) => ExecuteCmdArg(CmdArgForCandle.K分5);

        private void barButtonItem36_ItemClick(object sender, ItemClickEventArgs e) => ExecuteCmdArg(CmdArgForCandle.K分15);

        private void barButtonItem37_ItemClick(object sender, ItemClickEventArgs e) => ExecuteCmdArg(CmdArgForCandle.K分30);

        private void barButtonItem38_ItemClick(object sender, ItemClickEventArgs e) => ExecuteCmdArg(CmdArgForCandle.K时1);

        private void barButtonItem39_ItemClick(object sender, ItemClickEventArgs e) => ExecuteCmdArg(CmdArgForCandle.K日);

        private void barButtonItem40_ItemClick(object sender, ItemClickEventArgs e) => ExecuteCmdArg(CmdArgForCandle.K周);

        private void linkLabelOrder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => PlaceOrder();

        /// <summary>Opens the order panel on the chart's contract.</summary>
        private void PlaceOrder()
        {
            if (instrument == null)
                return;
            // The shared key is set before the command runs.
            InteractionNotice.InstrumentKey = instrument;
            AppHost.Default.UICommandService?.Execute(EnumUICommand.盘口区内容, instrument);
        }

        private void RemovePlots()
        {
            // Iterates over a copy because RemovePlot removes entries from lobster.Plots.
            foreach (var plot in lobster.Plots.ToList())
                RemovePlot(plot.ID);
        }

        #endregion
    }

    internal static class BarItemExtensions
    {
        /// <summary>The item with its click handler attached, as the designers attach it.</summary>
        public static T Clicked<T>(this T item, ItemClickEventHandler click) where T : BarItem
        {
            // Returns the same item so it can be created, wired and assigned in one expression.
            item.ItemClick += click;
            return item;
        }
    }

    internal static class DataFieldValueListExtensions
    {

        public static FENDEVEX.Formula.DataFieldValueList WithKey(this FENDEVEX.Formula.DataFieldValueList list, string key)
        {
            // Sets Key in place and returns the same list, for chaining.
            list.Key = key;
            return list;
        }
    }
}
