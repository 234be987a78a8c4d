using DevExpress.XtraReports.UI;
using IXROREL.IFutureTrade.Models.Trade;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    public partial class BanalceReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The band and label fields are laid out in this order. The letters A to D and the numeric
        /// suffixes on the group labels only distinguish the controls within each group header or
        /// footer. The fields stay unassigned until InitializeComponent runs in the constructor.
        /// </summary>
        private DetailBand detailBand;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        private XRLabel pageTitleLabel;
        private DetailReportBand accountDetailReport;
        private DetailBand accountDetailBand;
        private DetailReportBand positionDetailsReport;
        private DetailBand positionDetailsBand;
        private DetailReportBand positionStatisReport;
        private DetailBand positionStatisBand;
        private DetailReportBand tradesReport;
        private DetailBand tradesBand;
        private BindingSource bindingSource;
        private XRLabel tradesLabel1;
        private XRLabel tradesLabel2;
        private XRLabel tradesLabel3;
        private XRLabel tradesLabel4;
        private XRLabel tradesLabel5;
        private XRLabel tradesLabel6;
        private XRLabel tradesLabel7;
        private XRLabel tradesLabel8;
        private XRLabel tradesLabel9;
        private XRLabel tradesLabel10;
        private XRLabel tradesLabel11;
        private XRLabel tradesLabel12;
        private XRLabel tradesLabel13;
        private XRLabel tradesLabel14;
        private XRLabel tradesLabel15;
        private XRLabel tradesLabel16;
        private XRLabel tradesLabel17;
        private XRLabel tradesLabel18;
        private XRLabel tradesLabel19;
        private XRLabel tradesLabel20;
        private XRLabel tradesLabel21;
        private XRLabel tradesLabel22;
        private XRLabel tradesLabel23;
        private ReportFooterBand reportFooterBand;
        private XRLabel footerLabel1;
        private XRLabel footerLabel2;
        private XRLabel footerLabel3;
        private XRLabel footerLabel4;
        private XRLabel footerLabel5;
        private GroupHeaderBand groupHeaderBandA;
        private XRLabel groupLabelA1;
        private XRLabel groupLabelA2;
        private XRLabel groupLabelA3;
        private XRLabel groupLabelA4;
        private XRLabel groupLabelA5;
        private XRLabel groupLabelA6;
        private XRLabel groupLabelA7;
        private XRLabel groupLabelA8;
        private XRLabel groupLabelA9;
        private XRLabel groupLabelA10;
        private XRLabel groupLabelA11;
        private XRLabel groupLabelA12;
        private XRLabel groupLabelA13;
        private XRLabel groupLabelA14;
        private XRLabel groupLabelA15;
        private XRLabel groupLabelA16;
        private XRLabel groupLabelA17;
        private XRLabel groupLabelA18;
        private XRLabel groupLabelA19;
        private GroupFooterBand groupFooterBandA;
        private XRLabel groupFooterLabelA1;
        private XRLabel groupFooterLabelA2;
        private XRLabel groupFooterLabelA3;
        private XRLabel groupFooterLabelA4;
        private XRLabel groupFooterLabelA5;
        private XRLabel groupFooterLabelA6;
        private XRLabel groupFooterLabelA7;
        private XRLabel groupFooterLabelA8;
        private XRLabel groupFooterLabelA9;
        private GroupHeaderBand groupHeaderBandB;
        private GroupFooterBand groupFooterBandB;
        private XRLabel groupLabelB1;
        private XRLabel groupLabelB2;
        private XRLabel groupLabelB3;
        private XRLabel groupLabelB4;
        private XRLabel groupLabelB5;
        private XRLabel groupLabelB6;
        private XRLabel groupLabelB7;
        private XRLabel groupLabelB8;
        private XRLabel groupLabelB9;
        private XRLabel groupLabelB10;
        private XRLabel groupLabelB11;
        private XRLabel groupLabelB12;
        private XRLabel groupLabelB13;
        private XRLabel groupLabelB14;
        private XRLabel groupLabelB15;
        private XRLabel groupLabelB16;
        private XRLabel groupLabelB17;
        private XRLabel groupLabelB18;
        private XRLabel groupLabelB19;
        private XRLabel groupLabelB20;
        private XRLabel groupLabelB21;
        private XRLabel groupLabelB22;
        private XRLabel groupLabelB23;
        private XRLabel groupLabelB24;
        private XRLabel groupLabelB25;
        private GroupHeaderBand groupHeaderBandC;
        private XRLabel groupLabelC1;
        private XRLabel groupLabelC2;
        private XRLabel groupLabelC3;
        private XRLabel groupLabelC4;
        private XRLabel groupLabelC5;
        private XRLabel groupLabelC6;
        private XRLabel groupLabelC7;
        private XRLabel groupLabelC8;
        private XRLabel groupLabelC9;
        private XRLabel groupLabelC10;
        private XRLabel groupLabelC11;
        private GroupFooterBand groupFooterBandC;
        private XRLabel groupFooterLabelC1;
        private XRLabel groupFooterLabelC2;
        private XRLabel groupFooterLabelC3;
        private XRLabel groupFooterLabelC4;
        private XRLabel groupFooterLabelC5;
        private XRLabel groupFooterLabelC6;
        private XRLabel groupFooterLabelC7;
        private XRLabel groupFooterLabelC8;
        private XRLabel groupFooterLabelC9;
        private XRLabel groupFooterLabelC10;
        private XRLabel groupFooterLabelC11;
        private XRLabel groupFooterLabelC12;
        private XRLabel groupFooterLabelC13;
        private XRLabel groupFooterLabelC14;
        private XRLabel groupFooterLabelC15;
        private XRLabel groupFooterLabelC16;
        private XRLabel groupFooterLabelC17;
        private XRLabel groupFooterLabelC18;
        private XRLabel groupFooterLabelC19;
        private XRLabel groupFooterLabelC20;
        private XRLabel groupFooterLabelC21;
        private XRLabel groupFooterLabelC22;
        private XRLabel groupFooterLabelC23;
        private XRLabel groupFooterLabelC24;
        private XRLabel groupFooterLabelC25;
        private XRLabel groupFooterLabelC26;
        private XRLabel groupFooterLabelC27;
        private XRLabel groupFooterLabelC28;
        private XRLabel groupFooterLabelC29;
        private XRLabel groupFooterLabelC30;
        private XRLabel groupFooterLabelC31;
        private DetailReportBand closeTradesReport;
        private DetailBand closeTradesBand;
        private GroupHeaderBand groupHeaderBandD;
        private GroupFooterBand groupFooterBandD;
        private XRLabel groupLabelD1;
        private XRLabel groupLabelD2;
        private XRLabel groupLabelD3;
        private XRLabel groupLabelD4;
        private XRLabel groupLabelD5;
        private XRLabel groupLabelD6;
        private XRLabel groupLabelD7;
        private XRLabel groupLabelD8;
        private XRLabel groupLabelD9;
        private XRLabel groupLabelD10;
        private XRLabel groupLabelD11;
        private XRLabel groupLabelD12;
        private XRLabel groupLabelD13;
        private XRLabel groupLabelD14;
        private XRLabel groupLabelD15;
        private XRLabel groupLabelD16;
        private XRLabel groupLabelD17;
        private XRLabel groupLabelD18;
        private XRLabel groupLabelD19;
        private XRLabel groupLabelD20;
        private XRLabel groupLabelD21;
        private XRLabel groupLabelD22;
        private XRLabel groupLabelD23;
        private XRLabel groupLabelD24;
        private XRLabel groupLabelD25;
        private XRLabel groupLabelD26;
        private XRLabel groupLabelD27;
        private XRLabel groupLabelD28;
        private XRLabel groupLabelD29;
        private XRLabel groupLabelD30;
        private XRLabel groupLabelD31;
        private XRLabel groupLabelD32;
        private XRLabel groupLabelD33;
        private XRLabel groupLabelD34;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates every band and label. setData relies on bindingSource and
        /// the four detail report bands already existing, so it can only be called after
        /// construction.
        /// </summary>
        public BanalceReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the whole balance bill to the report and hides each section whose collection is
        /// empty. It must run before the report is rendered or exported. The visibility checks only
        /// ever set a section to hidden, and nothing here sets one back to visible. If setData is
        /// called twice on the same instance, a section hidden by the first call stays hidden even
        /// when the second call's collection has rows.
        /// </summary>
        public void setData(RspBalanceBillField rspBalanceBillField)
        {
            // Every section reads through this single binding source, so the four visibility
            // checks below must test the collections of the same object assigned here.
            bindingSource.DataSource = rspBalanceBillField;
            // The check reads Trades after the data source has already been assigned, so a null
            // argument gets bound to the report first and then throws a NullReferenceException
            // here. Each of the four collections must also be non-null, or the matching check
            // throws.
            if (rspBalanceBillField.Trades.Count == 0)
            {
                // Hiding the whole detail report band also hides its group header and footer. An
                // empty section then prints no column titles or totals with nothing under them.
                // For example, with three trades and zero close trades, only the trades section of
                // these two appears.
                tradesReport.Visible = false;
            }
            if (rspBalanceBillField.PositionDetails.Count == 0)
            {
                positionDetailsReport.Visible = false;
            }
            if (rspBalanceBillField.PositionStatis.Count == 0)
            {
                positionStatisReport.Visible = false;
            }
            if (rspBalanceBillField.CloseTrades.Count == 0)
            {
                closeTradesReport.Visible = false;
            }
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, not from the finalizer.
        /// The base report then disposes its own bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container stays null if the designer code never creates one, so the null check
            // avoids a NullReferenceException in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
