/*
 * Futures quote grid with one tab per exchange. Choosing a tab loads that exchange's contracts as
 * rows. Each row's FuturesQuotation is added, under a lock, to the main form's shared dictionary
 * CurrentfuturesQuoLater, and market-data subscriptions move from the old rows to the new. Raise
 * stores depth batches in the main form's data on the UI thread and repaints; load-complete
 * notices rebuild the tabs. isResubscribeRequested is raised on market login, activation and
 * loads, and a background thread started in the constructor runs RunResubscribeLoop. CloseSheet
 * runs once on disposal: it unregisters, unsubscribes and removes the rows' quotations from the
 * shared dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTab;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Lib.Interaction;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.VModel;
using FENDEVEX.Model.Models;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Lib
{
    /// <summary>
    /// 报价-期货-行情: one tab per exchange; the rows of the chosen exchange take their quotes from the main form's
    /// quote data, which the market data cache feeds.
    /// </summary>
    public partial class FuturesQuotationGridSheet
    {
        private DevExpress.XtraGrid.GridControl quotationGridControl;
        private System.Windows.Forms.BindingSource bsSelectedItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridFutureQuotaView;
        private DevExpress.XtraGrid.Columns.GridColumn colLayerOpen;
        private DevExpress.XtraGrid.Columns.GridColumn colPosiDirection_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentName;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colChange;
        private DevExpress.XtraGrid.Columns.GridColumn colChangeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colHighestClosedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLowestClosedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colClosePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSettlePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSettlePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBasicPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colTurnover;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyVol1;
        private DevExpress.XtraGrid.Columns.GridColumn colSellVol1;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition_dif;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colSellPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colContractStatus_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colExercisePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionType_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentID;
        private DevExpress.XtraGrid.Columns.GridColumn colVariety;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLastClosePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUpperLimitprice;
        private DevExpress.XtraGrid.Columns.GridColumn colLowerLimitprice;
        private DevExpress.XtraGrid.Columns.GridColumn colListingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastExerciseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProductMarketName;
        private DevExpress.XtraGrid.Columns.GridColumn colPremium;
        private DevExpress.XtraGrid.Columns.GridColumn colPremiumRate;
        private DevExpress.XtraGrid.Columns.GridColumn colMarketName;
        private DevExpress.XtraGrid.Columns.GridColumn colInstUnderlyID;
        private FENDEVEX.Lib.GridExt.GridQuotationStyle quotationGridView;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panQuotaGrid;
        private DevExpress.XtraTab.XtraTabControl subTabControl;
        private DevExpress.XtraTab.XtraTabControl xtrTabBourse;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barBiOrder;
        private DevExpress.XtraBars.BarButtonItem barBi_UnolockContract;
        private DevExpress.XtraBars.BarButtonItem barBiToQuotation;
        private DevExpress.XtraBars.BarButtonItem barBiCancel;
        private DevExpress.XtraBars.BarCheckItem barCheckScreen;
        private DevExpress.XtraBars.BarButtonItem barBiCTP;
        private DevExpress.XtraBars.BarSubItem barSubItemMultiContract;
        private DevExpress.XtraBars.BarSubItem barSubItemMultiPeriods;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// Shared singleton; the quote dictionary and depth data written here are read through it.
        /// </summary>
        private readonly MainFormQuoteData mainForm = MainFormQuoteData.Default;
        /// <summary>The rows of the chosen exchange, as bound to the grid.</summary>
        private List<SelfSelectedQuota> _dataSource2 = new List<SelfSelectedQuota>();
        /// <summary>
        /// Raised from cache callbacks, message receipt and activation; volatile because those
        /// threads and the resubscribe thread run apart.
        /// </summary>
        private volatile bool isResubscribeRequested;
        /// <summary>
        /// Set once by CloseSheet; through IsClosed it makes later callbacks and queued UI actions
        /// do nothing.
        /// </summary>
        private volatile bool isClosed;
        /// <summary>
        /// A background thread, so it doesn't keep the process alive at exit.
        /// </summary>
        private Thread resubscribeThread;
        /// <summary>The tab the search results open.</summary>
        private string tabItemNameFrior = "期货行情";

        public FuturesQuotationGridSheet()
        {
            InitializeComponent();
            bsSelectedItems.DataSource = _dataSource2;
            // Disposal is what runs CloseSheet.
            Disposed += (s, e) => CloseSheet();
            InitAndSubscribe();
            GobalVariables.FutureDataCache?.RegisterObserver(this);
            AppHost.Default.MessageService?.RegisterMsg(EnumMessageType.LoginMarketSucess, this, false);
            // The thread starts only after registration, so flags raised by early notices are
            // already in place when it runs.
            resubscribeThread = new Thread(RunResubscribeLoop) { IsBackground = true, Name = "FuturesQuotationResubscribe" };
            resubscribeThread.Start();
        }

        /// <summary>Quote rows are dropped and their subscriptions ended; the resubscribe loop ends.</summary>
        private void CloseSheet()
        {
            // Makes CloseSheet run once even if it is reached again.
            if (isClosed) return;
            isClosed = true;
            GobalVariables.FutureDataCache?.UnRegisterObserver(this);
            AppHost.Default.MessageService?.UnregisterMsg(EnumMessageType.LoginMarketSucess, this);
            // Ends the subscriptions of the current rows, then takes their quotations out of the
            // shared dictionary.
            UnSubContract();
            RemoveRows();
        }

        /// <summary>
        /// Either flag counts as closed, so callbacks arriving while disposal is under way are
        /// ignored too.
        /// </summary>
        private bool IsClosed => isClosed || IsDisposed;

        /// <summary>One tab per exchange; the rows of the first exchange.</summary>
        private void InitForm()
        {
            // The tabs are rebuilt from the cache's exchange list. When that list is empty, they
            // come from the distinct exchanges of the loaded contracts, with the ID also used as
            // the name.
            xtrTabBourse.TabPages.Clear();
            var exchanges = GobalVariables.FutureDataCache?.ExchangeIds?.ToList() ?? new List<RspExchangeField>();
            if (exchanges.Count == 0)
            {
                // Without the exchange list, the exchanges of the known contracts give the tabs.
                exchanges = mainForm.MainDataSourceInstance.InitLocalInstrumentFieldList
                    .Select(p => p.ExchangeID).Distinct()
                    .Select(id => new RspExchangeField { ExchangeID = id, ExchangeName = id }).ToList();
            }
            foreach (var item in exchanges)
                AddExchangeTab(item);
            // Loads the selected tab, or the first tab when none is selected. With no tabs,
            // LoadRows gets null and the grid is left empty.
            LoadRows(xtrTabBourse.SelectedTabPage ?? (xtrTabBourse.TabPages.Count > 0 ? xtrTabBourse.TabPages[0] as XtraTabPage : null));
        }

        /// <summary>
        /// Replaces the rows with the contracts of the page's exchange, taken from its Tag; a page
        /// without a Tag gives no rows.
        /// </summary>
        private void LoadRows(XtraTabPage page)
        {
            // The old rows leave the shared dictionary first, so their quotations stop hanging on
            // it.
            RemoveRows();
            string exchangeId = page?.Tag as string;
            var rows = new List<SelfSelectedQuota>();
            if (exchangeId != null)
            {
                var quoData = mainForm.MainDataSourceInstance.CurrentfuturesQuoLater;
                foreach (var instrument in mainForm.MainDataSourceInstance.InitLocalInstrumentFieldList.Where(p => p.ExchangeID == exchangeId))
                {
                    var quotation = new FuturesQuotation(instrument);
                    // Same lock as RemoveRows. Each code maps to a list, so several quotations can
                    // hang on one contract; this sheet adds its own, and RemoveRows later takes
                    // back exactly that object.
                    lock (quoData)
                    {
                        if (!quoData.TryGetValue(instrument.InstrumentID, out var list))
                            quoData[instrument.InstrumentID] = list = new List<FuturesQuotation>();
                        list.Add(quotation);
                    }
                    rows.Add(new SelfSelectedQuota(quotation, page.Text));
                }
            }
            // The new list replaces the old one instead of being cleared in place, and the binding
            // source is pointed at it so the grid rebinds.
            _dataSource2 = rows;
            bsSelectedItems.DataSource = _dataSource2;
        }

        /// <summary>This sheet's rows leave the shared quote data.</summary>
        private void RemoveRows()
        {
            var quoData = mainForm.MainDataSourceInstance.CurrentfuturesQuoLater;
            lock (quoData)
            {
                foreach (var row in _dataSource2)
                {
                    if (!quoData.TryGetValue(row.InstrumentID, out var list)) continue;
                    // Only this sheet's own quotation is removed; other quotations for the same
                    // code stay.
                    list.Remove(row.Quotation);
                    // An emptied list is removed so the dictionary keeps no codes with no
                    // quotations.
                    if (list.Count == 0) quoData.Remove(row.InstrumentID);
                }
            }
        }

        /// <summary>订阅当前行情</summary>
        private void SubContract()
        {
            var list = _dataSource2.Select(p => p.Quotation.Instrument).ToList();
            if (list.Count > 0) GobalVariables.MarketApi?.SubMarketData(list);
        }

        /// <summary>退订当前行情; contracts held in positions or orders stay subscribed.</summary>
        private void UnSubContract()
        {
            // The whitelist key is the exchange ID, two spaces, then the contract ID; whitelisted
            // contracts stay subscribed.
            var list = _dataSource2.Select(p => p.Quotation.Instrument)
                .Where(p => !SubMarketWhiteNames.Contains(p.ExchangeID + "  " + p.InstrumentID)).ToList();
            if (list.Count > 0) GobalVariables.MarketApi?.UnSubMarketDataTemp(list);
        }

        /// <summary>Colours a price against the reference price (the previous settlement).</summary>
        private void UpdatePriceMarketDirection(QuoteCell<decimal> price, QuoteCell<decimal> basePrice)
        {
            // Either cell being null leaves the direction unchanged; a price of 3525 against a
            // base of 3510 is Up.
            if (price == null || basePrice == null) return;
            price.MarketDirection = price.Value > basePrice.Value ? EnumMarketDirection.Up
                : price.Value < basePrice.Value ? EnumMarketDirection.Down : EnumMarketDirection.NoChange;
        }

        /// <summary>
        /// Queues the action on the UI thread, or runs it directly when already there; a closed
        /// sheet skips it.
        /// </summary>
        private void InvokeSafely(Action action)
        {
            if (IsClosed) return;
            if (InvokeRequired) BeginInvoke(action); else action();
        }

        #region IDataSourceChangedObserver, IMessageReceiver, IRefreshProvider
        public void Raise(DataSourceChangeType type, object data)
        {
            if (IsClosed) return;
            if (type == DataSourceChangeType.DepthMarketChange)
            {
                // The batch is decoded on the calling thread; only storing it and refreshing run
                // on the UI thread.
                var depths = MainDataSource.DepthsOf(data);
                InvokeSafely(() =>
                {
                    mainForm.MainDataSourceInstance.CurrentDepthMarketDataLately = depths;
                    NotifyChanged();
                    // The rows' change notices reach no list the grid watches, so it repaints itself.
                    quotationGridControl.Invalidate();
                });
            }
            else if (type == DataSourceChangeType.ExchangeLoadOver || type == DataSourceChangeType.InstrumentsLoadOver)
            {
                // A reload of exchanges or contracts also asks for a resubscribe, and the tabs are
                // rebuilt on the UI thread.
                isResubscribeRequested = true;
                InvokeSafely(HandleInitForm);
            }
        }

        public void Receive(EnumMessageType msgType, object msg, object sender)
        {
            // Only a market login raises the resubscribe flag; other messages are ignored.
            if (msgType == EnumMessageType.LoginMarketSucess) isResubscribeRequested = true;
        }

        public void DoRefresh()
        {
            quotationGridControl.RefreshDataSource();
        }
        #endregion

        #region IUIActiveEvent, IUIStyleRender
        public void OnActived()
        {
            isResubscribeRequested = true;
        }

        public void OnInactived()
        {
        }

        public void RenderStyle(EnumUIStyle style)
        {
            quotationGridControl.Refresh();
        }
        #endregion

        #region IUIMarketProvider
        public EnumMarketListType ProviderType => EnumMarketListType.主要行情列表_期货;

        /// <summary>
        /// null when no row is focused.
        /// </summary>
        public object CurrentContract => FocusedRow?.Quotation.Instrument;

        /// <summary>
        /// A new list on each call, in row order.
        /// </summary>
        public IList ContractList => _dataSource2.Select(p => p.Quotation.Instrument).ToList();

        private SelfSelectedQuota FocusedRow => gridFutureQuotaView.GetFocusedRow() as SelfSelectedQuota;

        public void MoveToPrevContract()
        {
            // Stops at the first row and does nothing when no row is focused.
            if (gridFutureQuotaView.FocusedRowHandle > 0) gridFutureQuotaView.FocusedRowHandle--;
        }

        public void MoveToNextContract()
        {
            if (gridFutureQuotaView.FocusedRowHandle < _dataSource2.Count - 1) gridFutureQuotaView.FocusedRowHandle++;
        }

        /// <summary>
        /// Returns up to count contracts starting at the focused row, or row 0 when none is
        /// focused. With isCircle it wraps but never repeats a contract: 5 rows, focus 3 and count
        /// 4 give rows 3, 4, 0, 1; without isCircle the same call gives 3, 4.
        /// </summary>
        public object[] GetCurrentAndNextContracts(int count, bool isCircle = true)
        {
            var list = _dataSource2;
            if (list.Count == 0) return new object[0];
            int start = Math.Max(0, gridFutureQuotaView.FocusedRowHandle);
            var result = new List<object>();
            for (int i = 0; i < count && (isCircle || start + i < list.Count); i++)
            {
                if (!isCircle && start + i >= list.Count) break;
                result.Add(list[(start + i) % list.Count].Quotation.Instrument);
                if (result.Count >= list.Count) break;
            }
            return result.ToArray();
        }
        #endregion

        #region ISearchProvider
        public void OnSearchAsync(string keyword, Action<IEnumerable<ISearchItem>> setResult)
        {
            // Each result carries its contract code as both Code and CmdArg.
            var items = SearchText(keyword ?? string.Empty)
                .Select(p => (ISearchItem)new DefaultSearchItem { Code = p.Value, Name = p.Display, Type = p.ItemType, CmdArg = p.Value })
                .ToList();
            setResult?.Invoke(items);
        }

        public void OnSelected(ISearchItem selectedItem, Action notifyCompleted)
        {
            // Finds the result by its index in the current rows, focuses that row and opens its
            // K-line chart. A code outside the current exchange only reports completion.
            int index = _dataSource2.FindIndex(p => p.InstrumentID == selectedItem?.Code);
            if (index >= 0)
            {
                gridFutureQuotaView.FocusedRowHandle = index;
                OpenForFocused(EnumUICommand.K线);
            }
            notifyCompleted?.Invoke();
        }
        #endregion

        #region handlers
        /// <summary>The clicked contract becomes the one the trade dialogs work on.</summary>
        private void SelectContract(SelfSelectedQuota row)
        {
            // Publishes the row as InteractionNotice.InstrumentKey, which FuturesQuotationFill
            // reads when it is created and when 选择 is clicked.
            if (row == null) return;
            InteractionNotice.InstrumentKey = new InstrumentKey
            {
                InstrumentID = row.InstrumentID,
                InstrumentName = row.InstrumentName,
                ExchangeID = row.Quotation.ExchangeID,
                DataProviderType = ProviderType,
            };
        }

        private void OpenForFocused(EnumUICommand cmd)
        {
            // Sets the shared key before sending, so the command and any later reader get the same
            // contract.
            var row = FocusedRow;
            if (row == null) return;
            SelectContract(row);
            AppHost.Default.UICommandService?.Execute(cmd, InteractionNotice.InstrumentKey);
        }

        private void quotationGridControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) OpenForFocused(EnumUICommand.K线);
        }

        private void quotationGridControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) popupMenu1.ShowPopup(Control.MousePosition);
        }

        private void certainRowView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A single click only selects the contract; Enter, a double-click or a menu item opens
            // views.
            SelectContract(gridFutureQuotaView.GetRow(e.RowHandle) as SelfSelectedQuota);
        }

        private void futureQuotationGridView_EndSorting(object sender, EventArgs e)
        {
            // Rebinds after a sort so the view shows the reordered rows.
            quotationGridControl.RefreshDataSource();
        }

        private void quotationGridView_RowDoubleClick(object sender, EventArgs e)
        {
            OpenForFocused(EnumUICommand.K线);
        }

        private void subTabControl_Click(object sender, EventArgs e)
        {
            quotationGridControl.Focus();
        }

        private void xtrTabBourse_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Unsubscribes the old exchange's rows before LoadRows replaces them, then subscribes
            // the new rows.
            UnSubContract();
            LoadRows(e.Page as XtraTabPage);
            SubContract();
        }

        private void xtraTabControl2_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Cancels a change that has no target page.
            e.Cancel = e.Page == null;
        }

        private void popupMenu1_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu opens only when a row is focused, since every item works on that row.
            e.Cancel = FocusedRow == null;
        }

        private void barBiOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenForFocused(EnumUICommand.盘口区内容);
        }

        private void barBi_UnolockContract_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GobalVariables.TradePanelContractLockedStr = "";
        }

        private void toPanQuotationViewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenForFocused(EnumUICommand.分时图);
        }

        private void cancelDelItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenForFocused(EnumUICommand.交易区内容);
        }

        private void barCheckScreen_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The check item shows or hides the grid's auto-filter row.
            gridFutureQuotaView.OptionsView.ShowAutoFilterRow = barCheckScreen.Checked;
        }

        private void barBiCTP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenForFocused(EnumUICommand.K线);
        }
        #endregion
    }
}
