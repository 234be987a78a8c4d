/*
 * Builds the trade panel over the shared futures trade data store. The first tab holds a
 * ready-made positions control. The other five tabs each hold a grid, paired with a function that
 * reads that grid's rows from the store. Any of five store events queues Reload on the UI thread,
 * and Reload binds every grid to a fresh read. The handlers come off when the control is disposed.
 * The frame offers itself as its only refresh provider, and DoRefresh asks the store to run again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using FENDEVEX.Hosting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 交易区 (command CmdOpenTrade): the trade data store's positions, orders, trades, condition
    /// orders and funds, one tab each, redrawn when the store reports a change; F9 (trade refresh)
    /// queries them again.
    /// </summary>
    public class TradeFrame : XtraUserControl, IUITradeProvider, IRefreshProviderCollector, IRefreshProvider
    {
        public readonly XtraTabControl tabTrade = new XtraTabControl { Dock = DockStyle.Fill };
        readonly List<KeyValuePair<GridControl, Func<IEnumerable>>> grids = new List<KeyValuePair<GridControl, Func<IEnumerable>>>();
        readonly XtraTabPage pageOrders;

        public TradeFrame()
        {
            // Provider is read once, and this same store object feeds every row function and
            // receives the handlers, so all of them stay tied to it even if Provider is set again
            // later.
            var store = FuturesTradeDataStore.Provider;
            var positions = new XtraTabPage { Text = "持仓" };
            // This page gets its own control rather than a grid from AddPage, so it is not in
            // grids and Reload never touches it.
            positions.Controls.Add(new TakePositionQueryInternationalFutures { Dock = DockStyle.Fill });
            tabTrade.TabPages.Add(positions);
            AddPage("持仓明细", () => store.PositionDetailList);
            pageOrders = AddPage("委托", () => store.EntrustOrders.ToList());
            AddPage("成交", () => store.TradeDetails.ToList());
            var conditions = AddPage("条件单", () => store.ConditionOrderList);
            // A double click opens the condition dialog: on a row to change it, elsewhere for a new one.
            var conditionGrid = (GridControl)conditions.Controls[0];
            conditionGrid.MouseDoubleClick += (s, e) =>
            {
                int index = conditionGrid.HitTest(e.X, e.Y).RowIndex;
                // A point outside every row gives a negative index, and a row whose item is not a
                // ConditionOrder also gives null; both cases open the dialog in 新增 mode with no
                // row.
                var row = index < 0 ? null : conditionGrid.Rows[index].DataBoundItem as FENDEVEX.Model.TradeModule.ConditionOrder;
                using (var dialog = new ConditionSetting(row == null ? FENDEVEX.Model.TradeModule.FrmOpenMode.新增 : FENDEVEX.Model.TradeModule.FrmOpenMode.修改, row))
                    dialog.ShowDialog(this);
            };
            // Delete asks the server to remove the selected condition order; only a waiting one goes.
            conditionGrid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && conditionGrid.CurrentRow?.DataBoundItem is FENDEVEX.Model.TradeModule.ConditionOrder row)
                    FENDEVEX.Biz.GobalVariables.TradeApi.ReqRemoveParkedOrder(new IXROREL.IFutureTrade.Models.Trade.ReqRemoveParkedOrderField { InvestorID = row.Account, ParkedOrderID = row.ConditionOrderNo }, 0);
            };
            AddPage("资金", () => store.FundList);
            Controls.Add(tabTrade);
            // Store events go through BeginInvoke to the UI thread. The call is skipped before the
            // handle exists or after disposal, since BeginInvoke needs a live handle. The bool
            // argument is ignored, and any one event reloads all five grids.
            Action<object, bool> changed = (s, b) => { if (IsHandleCreated && !IsDisposed) BeginInvoke(new Action(Reload)); };
            store.OnPositionDetial += changed;
            store.OnOrderQryOrChanged += changed;
            store.OnTradeDetailS += changed;
            store.OnConditionOrder += changed;
            store.OnTradingAccount += changed;
            // Unsubscribing on dispose stops the store from queuing reloads for a control that is
            // gone.
            Disposed += (s, e) =>
            {
                store.OnPositionDetial -= changed;
                store.OnOrderQryOrChanged -= changed;
                store.OnTradeDetailS -= changed;
                store.OnConditionOrder -= changed;
                store.OnTradingAccount -= changed;
            };
            // First fill, so the grids show data before any store event arrives.
            Reload();
        }

        XtraTabPage AddPage(string text, Func<IEnumerable> rows)
        {
            var page = new XtraTabPage { Text = text };
            var grid = new GridControl { Dock = DockStyle.Fill };
            page.Controls.Add(grid);
            tabTrade.TabPages.Add(page);
            grids.Add(new KeyValuePair<GridControl, Func<IEnumerable>>(grid, rows));
            return page;
        }

        /// <summary>
        /// Each row function runs afresh. Orders and trades arrive as ToList copies; the other
        /// grids are bound to whatever object the store returns.
        /// </summary>
        void Reload()
        {
            foreach (var grid in grids)
                grid.Key.DataSource = grid.Value();
        }

        /// <summary>Brings the orders tab to the front.</summary>
        public void ShowOrderUI() => tabTrade.SelectedTabPage = pageOrders;

        public IList<IRefreshProvider> Providers => new IRefreshProvider[] { this };

        /// <summary>
        /// Whatever the store then reports as changed reaches Reload through the handlers set in
        /// the constructor.
        /// </summary>
        public void DoRefresh() => FuturesTradeDataStore.Provider.Run();
    }
}
