/*
 * Shows one settlement bill at a time in five grids below a title line. The constructor subscribes
 * to the trade API's bill and confirmation answers, and FormClosed removes those handlers again.
 * OnUI moves every answer to the UI thread. An answer without an error either replaces the shown
 * bill through ShowBill or closes the form as confirmed; an error only sets the red message. The
 * bill field is set only by ShowBill and is never null after construction, so Bill, export and
 * printing always have an object to read.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using FENDEVEX.Biz;
using FENDEVEX.Main.SystemForm;
using IXROREL.IFutureTrade.Models.Trade;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 结算单: shows the settlement bill the trade server returns. Opened with the pending bill after
    /// login or on the settlement message (OK confirms it, Cancel leaves it unconfirmed), or from
    /// the menu and F7 with an empty bill: the form then asks the server for the current bill, and
    /// the query bar (panelControl1) asks for the bill of another trading day. The bill can be
    /// exported as text (ExportUserBalanceBill) and printed (BanalceReport).
    /// </summary>
    public class FrmBalance : XtraForm
    {
        public readonly PanelControl panelControl1 = new PanelControl { Dock = DockStyle.Top, Height = 36, Visible = false };
        public readonly SimpleButton btnOK = new SimpleButton { Text = "确认结算单", Width = 90 };
        public readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
        public readonly SimpleButton btnClose = new SimpleButton { Text = "关闭", Enabled = false };
        public readonly SimpleButton btnExport = new SimpleButton { Text = "导出" };
        public readonly SimpleButton btnPrint = new SimpleButton { Text = "打印" };
        readonly DateTimePicker dtTradingDay = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(8, 7), Width = 120 };
        readonly SimpleButton btnQuery = new SimpleButton { Text = "查询", Location = new Point(136, 6) };
        readonly LabelControl lblTitle = new LabelControl { Dock = DockStyle.Top, Height = 24, AutoSize = false };
        readonly LabelControl lblMessage = new LabelControl { AutoSize = true, ForeColor = Color.Red };
        readonly XtraTabControl tabBill = new XtraTabControl { Dock = DockStyle.Fill };
        /// <summary>
        /// One grid per tab page; ShowBill binds each one to a single list of the bill.
        /// </summary>
        readonly GridControl gridAccounts = NewGrid(), gridTrades = NewGrid(), gridCloseTrades = NewGrid(), gridPositionDetails = NewGrid(), gridPositionStatis = NewGrid();

        RspBalanceBillField bill;

        public RspBalanceBillField Bill => bill;

        public string Message => lblMessage.Text;

        static GridControl NewGrid() => new GridControl { Dock = DockStyle.Fill };

        public FrmBalance(RspBalanceBillField bill)
        {
            Text = "结算单";
            ClientSize = new Size(900, 560);
            StartPosition = FormStartPosition.CenterParent;
            AddPage("资金", gridAccounts);
            AddPage("成交明细", gridTrades);
            AddPage("平仓明细", gridCloseTrades);
            AddPage("持仓明细", gridPositionDetails);
            AddPage("持仓汇总", gridPositionStatis);
            panelControl1.Controls.AddRange(new Control[] { dtTradingDay, btnQuery });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnCancel, btnOK, btnExport, btnPrint, lblMessage });
            // Docking is laid out from the last control in the collection to the first. So
            // panelControl1 takes the top edge first, lblTitle sits below it, the buttons take the
            // bottom, and tabBill fills what is left.
            Controls.AddRange(new Control[] { tabBill, buttons, lblTitle, panelControl1 });
            CancelButton = btnCancel;

            // This only sends the confirmation. The dialog result becomes OK when
            // OnRspBalanceBillConfirm gets an answer without an error, so a rejected confirmation
            // leaves the form open with the server's message.
            btnOK.Click += (s, e) => GobalVariables.TradeApi.ReqBalanceBillConfirm(new ReqBalanceBillConfirmField { BalanceBillNo = this.bill?.BalanceBillNo }, 0);
            btnClose.Click += (s, e) => Close();
            // The picked day is sent to the server as an eight-digit year-month-day string.
            btnQuery.Click += (s, e) => GobalVariables.TradeApi.ReqQryBalanceBillHistory(new ReqBalanceBillConfirmField { time = dtTradingDay.Value.ToString("yyyyMMdd") }, 0);
            btnExport.Click += btnExport_Click;
            btnPrint.Click += btnPrint_Click;
            GobalVariables.TradeApi.OnRspBalanceBill += OnRspBalanceBill;
            GobalVariables.TradeApi.OnRspBalanceBillConfirm += OnRspBalanceBillConfirm;
            // Removes both handlers so that answers arriving after the form closes no longer reach
            // it.
            FormClosed += (s, e) =>
            {
                GobalVariables.TradeApi.OnRspBalanceBill -= OnRspBalanceBill;
                GobalVariables.TradeApi.OnRspBalanceBillConfirm -= OnRspBalanceBillConfirm;
            };
            // An empty bill (menu, F7): the current one is asked for once the form is up.
            Load += (s, e) => { if (string.IsNullOrEmpty(this.bill?.BalanceBillNo)) GobalVariables.TradeApi.ReqQryBalanceBill(0); };
            ShowBill(bill);
        }

        void AddPage(string text, GridControl grid)
        {
            var page = new XtraTabPage { Text = text };
            page.Controls.Add(grid);
            tabBill.TabPages.Add(page);
        }

        void ShowBill(RspBalanceBillField value)
        {
            // A null value becomes an empty bill, so the field is never null and the title, grids
            // and button state below always read from an object.
            bill = value ?? new RspBalanceBillField();
            lblTitle.Text = string.Format("投资者帐号：{0}    交易日：{1}    结算单号：{2}    生成时间：{3}", bill.UserID, bill.TradingDay, bill.BalanceBillNo, bill.CreateTime);
            gridAccounts.DataSource = bill.UserAccounts;
            gridTrades.DataSource = bill.Trades;
            gridCloseTrades.DataSource = bill.CloseTrades;
            gridPositionDetails.DataSource = bill.PositionDetails;
            gridPositionStatis.DataSource = bill.PositionStatis;
            // Export and print are enabled only when the bill has at least one account row; an
            // empty bill leaves both disabled until a bill answer fills it.
            btnExport.Enabled = btnPrint.Enabled = bill.UserAccounts.Count > 0;
        }

        /// <summary>Answers arrive on the network thread.</summary>
        void OnUI(Action action)
        {
            // Answers that arrive before the window handle exists, or after disposal, are dropped
            // because BeginInvoke needs a live handle. This is also why the current bill is
            // requested in Load rather than in the constructor.
            if (!IsDisposed && IsHandleCreated) BeginInvoke(action);
        }

        void OnRspBalanceBill(RspBalanceBillField rsp) => OnUI(() =>
        {
            // An error answer sets only the message and leaves the shown bill as it was; a good
            // answer clears the message and replaces the whole bill.
            if (rsp.ErrInfo != null && rsp.ErrInfo.ErrorID != 0)
                lblMessage.Text = rsp.ErrInfo.ErrorMsg;
            else
            {
                lblMessage.Text = string.Empty;
                ShowBill(rsp);
            }
        });

        void OnRspBalanceBillConfirm(RspBalanceBillConfirmField rsp) => OnUI(() =>
        {
            if (rsp.ErrInfo != null && rsp.ErrInfo.ErrorID != 0)
                lblMessage.Text = rsp.ErrInfo.ErrorMsg;
            else
                DialogResult = DialogResult.OK;
        });

        void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested name is the prefix followed by the bill's trading day, so an empty
            // bill suggests the prefix with nothing after it.
            using (var dialog = new SaveFileDialog { Filter = "文本文件|*.txt", FileName = "结算单" + bill.TradingDay + ".txt" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ExportBill(dialog.FileName);
            }
        }

        void btnPrint_Click(object sender, EventArgs e)
        {
            using (var report = new BanalceReport())
            {
                // ShowPreviewDialog is modal, so the report is disposed only after the preview
                // window closes.
                report.setData(bill);
                report.ShowPreviewDialog();
            }
        }

        /// <summary>Writes the bill shown as the text statement.</summary>
        public void ExportBill(string filePath)
        {
            new ExportUserBalanceBill().GenerateFile(bill, filePath);
        }
    }
}
