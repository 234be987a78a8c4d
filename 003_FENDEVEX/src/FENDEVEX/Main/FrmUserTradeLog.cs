/*
 * Asks for the current user's trade history over the chosen days when the form loads and on each
 * query. It collects the answers the trade API raises into one list and rebinds the grid when the
 * last answer arrives. The handler is attached in the constructor and removed on close, so answers
 * that come after closing no longer reach the form. An error in any answer shows in the red label.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using FENDEVEX.Biz;
using IXROREL.IFutureTrade.Models.Trade;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 交易日志: the user's trades between two days, as the trade server's trade history returns them.
    /// </summary>
    public class FrmUserTradeLog : XtraForm
    {
        /// <summary>
        /// The range starts seven days before today and ends today.
        /// </summary>
        readonly DateTimePicker dtBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(8, 7), Width = 110, Value = DateTime.Today.AddDays(-7) };
        readonly DateTimePicker dtEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(126, 7), Width = 110 };
        public readonly SimpleButton btnQuery = new SimpleButton { Text = "查询", Location = new Point(244, 6) };
        readonly LabelControl lblMessage = new LabelControl { Location = new Point(330, 10), AutoSize = true, ForeColor = Color.Red };
        public readonly GridControl gridTrades = new GridControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Query replaces this list, and the answer handler appends to whichever list is current.
        /// </summary>
        List<RspTradeField> trades = new List<RspTradeField>();

        public FrmUserTradeLog()
        {
            Text = "交易日志";
            ClientSize = new Size(860, 480);
            StartPosition = FormStartPosition.CenterParent;
            var top = new PanelControl { Dock = DockStyle.Top, Height = 36 };
            top.Controls.AddRange(new Control[] { dtBegin, dtEnd, btnQuery, lblMessage });
            // gridTrades is added first, so the top panel docks first and the grid fills what
            // remains.
            Controls.AddRange(new Control[] { gridTrades, top });
            btnQuery.Click += (s, e) => Query();
            GobalVariables.TradeApi.OnRspTradeHistoryHandler += OnRspTradeHistory;
            FormClosed += (s, e) => GobalVariables.TradeApi.OnRspTradeHistoryHandler -= OnRspTradeHistory;
            Load += (s, e) => Query();
        }

        void Query()
        {
            // A new list is bound at once, so the grid shows no rows while the answers are
            // awaited.
            trades = new List<RspTradeField>();
            gridTrades.DataSource = trades;
            lblMessage.Text = string.Empty;
            GobalVariables.TradeApi.ReqQryTradeHistory(new ReqQryTradeHistoryField
            {
                UserID = GobalVariables.TradeUser.CurrentUser?.UserId,
                UserAccountNo = GobalVariables.TradeUser.CurrentUser?.AccountID,
                BeginDateTime = dtBegin.Value.ToString("yyyy-MM-dd 00:00:00"),
                EndDateTime = dtEnd.Value.ToString("yyyy-MM-dd 23:59:59"),
            }, 0);
        }

        /// <summary>One answer a row, on the network thread; an empty history is one answer without trades.</summary>
        void OnRspTradeHistory(RspTradeHistoryField rsp)
        {
            // BeginInvoke needs a window handle, so answers that come before the handle exists or
            // after disposal are dropped.
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                if (rsp.ErrInfo != null && rsp.ErrInfo.ErrorID != 0)
                    lblMessage.Text = rsp.ErrInfo.ErrorMsg;
                trades.AddRange(rsp.Trades);
                if (rsp.blsLast)
                {
                    // Setting null before assigning the same list makes the grid take it as a new
                    // source and show the rows appended since binding.
                    gridTrades.DataSource = null;
                    gridTrades.DataSource = trades;
                    // The no-trades text appears only when no error message is already shown.
                    if (trades.Count == 0 && lblMessage.Text.Length == 0) lblMessage.Text = "没有成交记录";
                }
            }));
        }
    }
}
