using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 交易 (command Trade): the trade area in a window of its own.
    /// </summary>
    public class TradeOnly : XtraForm
    {
        public readonly TradeFrame tradeFrame = new TradeFrame { Dock = DockStyle.Fill };

        public TradeOnly()
        {
            Text = "交易";
            ClientSize = new Size(900, 420);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(tradeFrame);
        }

        /// <summary>
        /// Closing the window leaves trade-only mode and brings back the main window that F8 hid.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            var windows = FENDEVEX.Hosting.AppHost.Default.UIWindowService;
            if (windows == null || !windows.TradeOnly)
                return;
            windows.SetTradeOnly(false);
            windows.MainWindow.Visible = true;
            windows.MainWindow.WindowState = FormWindowState.Normal;
        }
    }
}
