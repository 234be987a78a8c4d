/*
 * Binds a balance bill object to a DevExpress report and hides each detail section whose matching
 * collection is empty; the designer-generated layout supplies the bands and the binding source.
 */
using DevExpress.XtraReports.UI;
using IXROREL.IFutureTrade.Models.Trade;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    public partial class BanalceReport : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;

        public BanalceReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The argument and its four collections must be non-null, or the Count checks throw.
        /// Sections are only hidden here, never shown again.
        /// </summary>
        public void setData(RspBalanceBillField rspBalanceBillField)
        {
            bindingSource.DataSource = rspBalanceBillField;
            if (rspBalanceBillField.Trades.Count == 0)
            {
                detailReportC.Visible = false;
            }
            if (rspBalanceBillField.PositionDetails.Count == 0)
            {
                positionDetailsReport.Visible = false;
            }
            if (rspBalanceBillField.PositionStatis.Count == 0)
            {
                detailReportB.Visible = false;
            }
            if (rspBalanceBillField.CloseTrades.Count == 0)
            {
                closeTradesReport.Visible = false;
            }
        }

        /// <summary>
        /// Owned components are released only when disposing is true; the base report is always
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
