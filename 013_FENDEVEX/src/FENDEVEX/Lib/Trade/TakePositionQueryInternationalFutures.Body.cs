/*
 * Shows the international futures positions screen, whose three tab pages bind to the trade data
 * store's position totals, position details and condition order lists. The store's position-detail
 * and stop-check events, and depth-market changes passed to Raise, queue DoRefresh on the UI
 * thread. DoRefresh rebinds all three grids unless a hold set through
 * DelayRefreshByTempMilliseconds is still running. Focusing or clicking a row publishes its
 * contract through InteractionNotice.InstrumentKey, and right-clicking a grid opens a popup menu
 * whose items run close, reverse and stop-loss actions on the selected rows of the current tab. If
 * InitializeComponent throws, BuildWithoutResources builds the pages, grids and menu and wires
 * their handlers itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Lib.GridExt;
using FENDEVEX.Lib.Interaction;
using FENDEVEX.Model.TradeModule;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>快速平仓 button of the positions panel.</summary>
    public class FastButton : SimpleButton { }

    /// <summary>
    /// 持仓查询 (international futures): position totals, details and stop-loss/take-profit settings from the
    /// trade data store; one-click close, close all, quick close and stop-loss setup.
    /// </summary>
    public partial class TakePositionQueryInternationalFutures
    {
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage totalTabPage;
        private DevExpress.XtraGrid.GridControl totalGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView totalGridView;
        private DevExpress.XtraTab.XtraTabPage detailTabPage;
        private DevExpress.XtraGrid.GridControl detailGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView detailGridView;
        /// <summary>
        /// The third tab holds the condition order (stop-loss/take-profit) grid; the menu's
        /// stop-loss row action is enabled only while this tab is selected.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private FastButton fastButton;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem0;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem takeAllPositionsItem;
        private DevExpress.XtraBars.BarButtonItem totalRowActionItem;
        private DevExpress.XtraBars.BarButtonItem noOpItem;
        private DevExpress.XtraBars.BarButtonItem stopLossRowActionItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem fitColumnsItem;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl;

        /// <summary>
        /// Falls back to a localizer built with null when Create returns null, so the menu titles
        /// looked up through it never go through a null localizer.
        /// </summary>
        private readonly IStringLocalizer localizer = StringLocalizer.Create<TakePositionQueryInternationalFutures>() ?? new StringLocalizer<TakePositionQueryInternationalFutures>(null);
        private readonly object syncRoot = new object();
        /// <summary>
        /// Replaced as a whole under syncRoot on each refresh; the same list is the totals grid's
        /// data source.
        /// </summary>
        private List<InvestorPositionTotal> positionTotals = new List<InvestorPositionTotal>();
        /// <summary>
        /// These columns are bound by FieldName only: Direction and ContractCode of a position
        /// total, and State and LocalNo of a condition order.
        /// </summary>
        private readonly GridColumn f_colTrade = new GridColumn { FieldName = nameof(InvestorPositionTotal.Direction) };
        private readonly GridColumn f_colContractCode = new GridColumn { FieldName = nameof(InvestorPositionTotal.ContractCode) };
        private readonly GridColumn f_colStatus = new GridColumn { FieldName = nameof(ConditionOrderDetail.State) };
        private readonly GridColumn ColumnStopSurplusAndLossID = new GridColumn { FieldName = nameof(ConditionOrderDetail.LocalNo) };

        /// <summary>Holds refreshes off for the given milliseconds while a batch of orders goes out.</summary>
        public Action<int> DelayRefreshByTempMilliseconds;
        /// <summary>
        /// Starts at DateTime.MinValue, so nothing is held until DelayRefreshByTempMilliseconds
        /// first runs.
        /// </summary>
        private DateTime refreshHeldUntil;

        public TakePositionQueryInternationalFutures()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                // The designer's names and resources are hidden (see StringResources): it stops at the first value it
                // unboxes, after every control is made, so the panel is put together below.
                BuildWithoutResources();
            }
            // Each call sets the hold end to now plus ms, replacing any earlier end even if that
            // one was later. For example, 500 and then 100 leaves a hold of 100 ms from the second
            // call. A refresh asked for during the hold is dropped, not postponed, so the grids
            // keep their old rows until the next event after it.
            DelayRefreshByTempMilliseconds = ms => refreshHeldUntil = DateTime.Now.AddMilliseconds(ms);
            var store = FuturesTradeDataStore.Provider;
            // One handler serves both events; it ignores sender and the quote flag and only queues
            // a refresh.
            Action<object, bool> changed = (s, fromQuote) => RefreshLater();
            store.OnPositionDetial += changed;
            store.OnStopCheckSurplus += changed;
            // The handlers capture this control, so removing them on dispose stops the store from
            // holding and calling a disposed control.
            Disposed += (s, e) =>
            {
                store.OnPositionDetial -= changed;
                store.OnStopCheckSurplus -= changed;
            };
        }

        private object GetSyncRoot() => syncRoot;

        /// <summary>The designer's control tree and handlers, without its resources.</summary>
        private void BuildWithoutResources()
        {
            // The three arrays are index-aligned: page i holds grid i, which shows view i.
            var pages = new[] { totalTabPage, detailTabPage, tabPage2 };
            var grids = new[] { totalGridControl, detailGridControl, gridControl2 };
            var views = new[] { totalGridView, detailGridView, gridView2 };
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TakePositionQueryInternationalFutures));
            var pageKeys = new[] { 196660, 198868, 201126 };
            for (int i = 0; i < pages.Length; i++)
            {
                grids[i].MainView = views[i];
                grids[i].Dock = DockStyle.Fill;
                // Read-only grids with no group-by panel; rows are only selected, and actions go
                // through the menu and double click.
                views[i].OptionsBehavior.Editable = false;
                views[i].OptionsView.ShowGroupPanel = false;
                resources.ApplyResources(pages[i], ResourceKey(pageKeys[i]));
                pages[i].Controls.Add(grids[i]);
            }
            tabControl.TabPages.AddRange(pages);
            tabControl.Dock = panelControl.Dock = DockStyle.Fill;
            tabControl.SelectedPageChanged += OnTabControlSelectedPageChanged;
            totalGridControl.MouseClick += OnTotalGridControlMouseClick;
            detailGridControl.MouseClick += OnDetailGridControlMouseClick;
            gridControl2.MouseClick += OnGridControl2MouseClick;
            totalGridView.FocusedRowChanged += OnTotalGridViewFocusedRowChanged;
            totalGridView.CustomDrawCell += OnTotalGridViewCustomDrawCell;
            totalGridView.DoubleClick += OnTotalGridViewDoubleClick;
            detailGridView.FocusedRowChanged += OnDetailGridViewFocusedRowChanged;
            detailGridView.CustomDrawCell += OnDetailGridViewCustomDrawCell;
            detailGridView.DoubleClick += OnDetailGridViewDoubleClick;
            // Each tuple holds a menu item, the resource key of its localized properties and its
            // click handler. The list order becomes the popup menu's item order.
            var items = new[]
            {
                Tuple.Create(barButtonItem0, 77114, (DevExpress.XtraBars.ItemClickEventHandler)OnBarButtonItem0Click),
                Tuple.Create(barButtonItem1, 203910, (DevExpress.XtraBars.ItemClickEventHandler)OnBarButtonItem1Click),
                Tuple.Create(barButtonItem2, 203928, (DevExpress.XtraBars.ItemClickEventHandler)OnBarButtonItem2Click),
                Tuple.Create(barButtonItem3, 203946, (DevExpress.XtraBars.ItemClickEventHandler)OnBarButtonItem3Click),
                Tuple.Create(barButtonItem10, 203964, (DevExpress.XtraBars.ItemClickEventHandler)OnBarButtonItem10Click),
                Tuple.Create(takeAllPositionsItem, 203994, (DevExpress.XtraBars.ItemClickEventHandler)OnTakeAllPositionsClick),
                Tuple.Create(totalRowActionItem, 204032, (DevExpress.XtraBars.ItemClickEventHandler)OnTotalRowActionClick),
                Tuple.Create(stopLossRowActionItem, 204154, (DevExpress.XtraBars.ItemClickEventHandler)OnStopLossRowActionClick),
                Tuple.Create(barButtonItem8, 204218, (DevExpress.XtraBars.ItemClickEventHandler)OnBarButtonItem8Click),
                Tuple.Create(fitColumnsItem, 192216, (DevExpress.XtraBars.ItemClickEventHandler)FitGridColumns),
            };
            foreach (var item in items)
            {
                resources.ApplyResources(item.Item1, ResourceKey(item.Item2));
                item.Item1.ItemClick += item.Item3;
                popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item.Item1));
            }
            // Sets which row actions are enabled for the current tab each time before the menu
            // shows.
            popupMenu.BeforePopup += OnPopupMenuBeforePopup;
            panelControl.Controls.Add(tabControl);
            Controls.Add(panelControl);
            Load += OnControlLoad;
            // ResumeLayout(false) resumes layout without forcing an immediate layout pass.
            panelControl.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            foreach (var page in pages) page.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void RefreshLater()
        {
            // BeginInvoke needs a window handle, so events that arrive before the handle exists or
            // after dispose are ignored.
            if (IsDisposed || !IsHandleCreated) return;
            // The store may raise its events on another thread. BeginInvoke queues DoRefresh on
            // the UI thread and returns without waiting, so the raising thread never waits on the
            // grids.
            BeginInvoke(new Action(DoRefresh));
        }

        /// <summary>Totals, details and stop-loss rows as the trade data store holds them.</summary>
        public void DoRefresh()
        {
            // Returns during a hold without rescheduling the refresh.
            if (DateTime.Now < refreshHeldUntil) return;
            var store = FuturesTradeDataStore.Provider;
            lock (GetSyncRoot()) positionTotals = store.PositionTotalList;
            totalGridControl.DataSource = positionTotals;
            detailGridControl.DataSource = store.PositionDetailList;
            gridControl2.DataSource = store.ConditionOrderDetailList;
        }

        /// <summary>
        /// Only depth-market changes refresh the grids, so prices and floating profit follow the
        /// quotes; every other change type is ignored.
        /// </summary>
        public void Raise(DataSourceChangeType type, object data)
        {
            if (type == DataSourceChangeType.DepthMarketChange) RefreshLater();
        }

        /// <summary>
        /// The style argument is not used; the control only repaints with its current settings.
        /// </summary>
        public void RenderStyle(EnumUIStyle style)
        {
            Refresh();
        }

        private sealed partial class DialogContext
        {
            /// <summary>
            /// OnBarButtonItem10Click creates a fresh context on each click, so msg is never
            /// carried from one click to the next.
            /// </summary>
            public TakePositionQueryInternationalFutures Owner;
            /// <summary>The confirmation text of the close being asked about.</summary>
            public string msg;
        }

        /// <summary>
        /// Both other tabs give false, so the handlers below act on the detail grid's selection
        /// whenever the totals tab is not shown.
        /// </summary>
        private bool OnTotalTab => tabControl.SelectedTabPage == totalTabPage;

        /// <summary>The selected row's contract becomes the one the trade dialogs work on.</summary>
        private void SelectContract(string contractCode, string exchangeID, string contractName)
        {
            // A row without a contract code leaves the current instrument key unchanged.
            if (contractCode == null) return;
            InteractionNotice.InstrumentKey = new InstrumentKey { InstrumentID = contractCode, ExchangeID = exchangeID, InstrumentName = contractName };
        }

        #region designer handlers
        private void OnControlLoad(object sender, EventArgs e)
        {
            DoRefresh();
        }

        private void OnTabControlSelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            DoRefresh();
        }

        /// <summary>The tab's header buttons: market close, limit close, one-click close of the totals.</summary>
        private void OnTabControlCustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // IndexOf gives the button's position among the tab's header buttons; -1 or any index
            // past 2 does nothing.
            int index = tabControl.CustomHeaderButtons.IndexOf(e.Button);
            if (index == 0) OnTabActionClick(sender, e);
            else if (index == 1) OnTabSecondaryActionClick(sender, e);
            else if (index == 2) OnTotalGridActionClick(sender, e);
        }

        private void OnTotalGridControlClick(object sender, EventArgs e) => totalGridControl.Focus();

        private void ShowMenu(MouseEventArgs e)
        {
            // Only the right button opens the menu, at the cursor's screen position from
            // Control.MousePosition rather than e.Location, which is in client coordinates.
            if (e.Button == MouseButtons.Right) popupMenu.ShowPopup(Control.MousePosition);
        }

        private void OnTotalGridControlMouseClick(object sender, MouseEventArgs e) => ShowMenu(e);
        private void OnDetailGridControlMouseClick(object sender, MouseEventArgs e) => ShowMenu(e);
        private void OnGridControl2MouseClick(object sender, MouseEventArgs e) => ShowMenu(e);

        /// <summary>
        /// Clicking a total row selects its contract even when focus does not move, a case
        /// FocusedRowChanged alone would miss.
        /// </summary>
        private void OnTotalGridViewRowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (totalGridView.GetRow(e.RowHandle) is InvestorPositionTotal t) SelectContract(t.ContractCode, t.ExchangeID, t.ContractName);
        }

        private void OnTotalGridViewFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetRow gives null for a handle with no data row, so the type pattern skips such
            // handles.
            if (totalGridView.GetRow(e.FocusedRowHandle) is InvestorPositionTotal t) SelectContract(t.ContractCode, t.ExchangeID, t.ContractName);
        }

        private void OnDetailGridViewFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (detailGridView.GetRow(e.FocusedRowHandle) is InvestorPositionDetail d) SelectContract(d.ContractCode, d.ExchangeID, d.ContractName);
        }

        private void OnDetailGridViewClick(object sender, EventArgs e) => detailGridControl.Focus();

        /// <summary>A double click opens the quick close of the row.</summary>
        private void OnTotalGridViewDoubleClick(object sender, EventArgs e)
        {
            // Uses only the focused row, not every selected row.
            if (totalGridView.GetFocusedRow() is InvestorPositionTotal t) SubmitTotalOrderViaKspc(t);
        }

        private void OnDetailGridViewDoubleClick(object sender, EventArgs e)
        {
            if (detailGridView.GetFocusedRow() is InvestorPositionDetail d) SubmitDetailOrderViaKspc(d);
        }

        /// <summary>Floating profit and loss in the up/down colours.</summary>
        private void OnTotalGridViewCustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only the floating profit column is coloured; all other cells keep their appearance.
            if (e.Column?.FieldName == nameof(InvestorPositionTotal.FloatingProfitAndLoss)) ColorByValue(e);
        }

        private void OnDetailGridViewCustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column?.FieldName == nameof(InvestorPositionDetail.AllProfitAndLoss)) ColorByValue(e);
        }

        /// <summary>
        /// Parses the cell's text as a decimal; text that is not a number, and zero, keep the
        /// default colour. For example, 12.5 draws in the Up colour and -3 in the Down colour.
        /// </summary>
        private static void ColorByValue(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (!decimal.TryParse(Convert.ToString(e.CellValue), out var v) || v == 0) return;
            e.Appearance.ForeColor = GridQuotationStyle.ColorOf(v > 0 ? FENDEVEX.Lib.VModel.EnumMarketDirection.Up : FENDEVEX.Lib.VModel.EnumMarketDirection.Down);
        }

        private void OnPopupMenuBeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // On each open, the stop-loss row action is enabled only on the stop-loss tab and the
            // totals row action only on the totals tab; every other item keeps its state.
            bool stopTab = tabControl.SelectedTabPage == tabPage2;
            stopLossRowActionItem.Enabled = stopTab;
            totalRowActionItem.Enabled = OnTotalTab;
        }

        /// <summary>一键平仓 of the selected rows.</summary>
        private void OnBarButtonItem0Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs RequestTotalOrder2 on each selected total, or RequestDetailOrder on each
            // selected detail, titled with the localized 一键平仓. The last argument is true here and
            // for 一键反手 and 汇总平仓, and false for the other actions.
            if (OnTotalTab) totalGridView.ApplyToSelectedRows<InvestorPositionTotal>(RequestTotalOrder2, localizer["一键平仓"], true);
            else detailGridView.ApplyToSelectedRows<InvestorPositionDetail>(RequestDetailOrder, localizer["一键平仓"], true);
        }

        /// <summary>快速平仓 of the selected rows.</summary>
        private void OnBarButtonItem1Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same tab split as above, sending each selected row to its quick-close submit method.
            if (OnTotalTab) totalGridView.ApplyToSelectedRows<InvestorPositionTotal>(SubmitTotalOrderViaKspc, localizer["快速平仓"], false);
            else detailGridView.ApplyToSelectedRows<InvestorPositionDetail>(SubmitDetailOrderViaKspc, localizer["快速平仓"], false);
        }

        /// <summary>一键反手 of the selected totals.</summary>
        private void OnBarButtonItem2Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Always works on the totals grid's selection, whichever tab is shown.
            totalGridView.ApplyToSelectedRows<InvestorPositionTotal>(SubmitFullPositionOrder, localizer["一键反手"], true);
        }

        /// <summary>平今仓 of the selected rows.</summary>
        private void OnBarButtonItem3Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same tab split, using the close-today methods for totals or details.
            if (OnTotalTab) totalGridView.ApplyToSelectedRows<InvestorPositionTotal>(TakeTotalPosition, localizer["平今仓"], false);
            else detailGridView.ApplyToSelectedRows<InvestorPositionDetail>(TakeDetailPosition, localizer["平今仓"], false);
        }

        /// <summary>人工强平 of the selected rows, each confirmed.</summary>
        private void OnBarButtonItem10Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The context's own TakeTotalPosition and TakeDetailPosition handle each row and reach
            // this control through Owner.
            var context = new DialogContext { Owner = this };
            if (OnTotalTab) totalGridView.ApplyToSelectedRows<InvestorPositionTotal>(context.TakeTotalPosition, localizer["人工强平"], false);
            else detailGridView.ApplyToSelectedRows<InvestorPositionDetail>(context.TakeDetailPosition, localizer["人工强平"], false);
        }

        /// <summary>平仓 of the selected details, each confirmed.</summary>
        private void OnBarButtonItem8Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On the totals tab the selection goes to the summary close (汇总平仓) instead, and the
            // detail path below is not reached.
            if (OnTotalTab)
            {
                totalGridView.ApplyToSelectedRows<InvestorPositionTotal>(SubmitTotalMarketOrder2, localizer["汇总平仓"], true);
                return;
            }
            // An OrderPlacer bound to this control and the detail view places one close for each
            // selected detail.
            var placer = new OrderPlacer { Owner = this, gridView = detailGridView };
            detailGridView.ApplyToSelectedRows<InvestorPositionDetail>(placer.PlaceOrderFromPosition, localizer["平仓"], false);
        }
        #endregion
    }
}
