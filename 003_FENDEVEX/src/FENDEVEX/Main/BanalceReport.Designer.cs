namespace FENDEVEX.Main
{
    
    
    public partial class BanalceReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BanalceReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.footerLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.footerLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.footerLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.footerLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.accountDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.accountDetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.groupFooterLabelC30 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.tradesLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.positionDetailsReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.positionDetailsBand = new DevExpress.XtraReports.UI.DetailBand();
            this.groupLabelA11 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA12 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA13 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA14 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA15 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA16 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA17 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA18 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA19 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderBandA = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFooterLabelC31 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA9 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA10 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA8 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA3 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA4 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA5 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA6 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA7 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA1 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelA2 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterBandA = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.groupFooterLabelC24 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC21 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelA1 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelA2 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelA3 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelA4 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelA5 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelA6 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelA7 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelA8 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelA9 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailReportB = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailBandB = new DevExpress.XtraReports.UI.DetailBand();
            this.groupLabelB13 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB14 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB15 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB16 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB17 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB10 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB11 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB9 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderBandB = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFooterLabelC25 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB12 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB2 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB3 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB4 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB5 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB6 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB7 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB8 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB1 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterBandB = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.groupFooterLabelC26 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC22 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB18 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB19 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB20 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB21 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB22 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB23 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB24 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelB25 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailReportC = new DevExpress.XtraReports.UI.DetailReportBand();
            this.tradesBand = new DevExpress.XtraReports.UI.DetailBand();
            this.groupFooterLabelC10 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC8 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC9 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC1 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC2 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC3 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC4 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC5 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC6 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC7 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderBandC = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFooterLabelC27 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC1 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC2 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC3 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC4 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC5 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC6 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC7 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC8 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC9 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC10 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelC11 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterBandC = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.groupFooterLabelC28 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC23 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC11 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC12 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC13 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC14 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC15 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC16 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC17 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC18 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC19 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLabelC20 = new DevExpress.XtraReports.UI.XRLabel();
            this.reportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.groupFooterLabelC29 = new DevExpress.XtraReports.UI.XRLabel();
            this.footerLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.closeTradesReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detailBandD = new DevExpress.XtraReports.UI.DetailBand();
            this.groupLabelD13 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD14 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD15 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD16 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD17 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD18 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD19 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD20 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD21 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD22 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderBandD = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupLabelD1 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD2 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD3 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD4 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD5 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD6 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD7 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD8 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD9 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD10 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD11 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD12 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterBandD = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.groupLabelD23 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD24 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD25 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD26 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD27 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD28 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD29 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD30 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD31 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD32 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD33 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupLabelD34 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            resources.ApplyResources(this.detailBand, "Detail1");
            this.detailBand.Expanded = false;
            this.detailBand.Name = "Detail1";
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // topMarginBand
            // 
            this.topMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerLabel5,
            this.footerLabel4,
            this.footerLabel2,
            this.footerLabel3,
            this.pageTitleLabel});
            resources.ApplyResources(this.topMarginBand, "TopMargin");
            this.topMarginBand.Name = "TopMargin";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // footerLabel5
            // 
            this.footerLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSource, "TradingDay")});
            resources.ApplyResources(this.footerLabel5, "xrLabel2");
            this.footerLabel5.Name = "xrLabel2";
            this.footerLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerLabel5.StylePriority.UseTextAlignment = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(IXROREL.IFutureTrade.Models.Trade.RspBalanceBillField);
            // 
            // footerLabel4
            // 
            resources.ApplyResources(this.footerLabel4, "xrLabel7");
            this.footerLabel4.Name = "xrLabel7";
            this.footerLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerLabel4.StylePriority.UseTextAlignment = false;
            // 
            // footerLabel2
            // 
            resources.ApplyResources(this.footerLabel2, "xrLabel1");
            this.footerLabel2.Name = "xrLabel1";
            this.footerLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerLabel2.StylePriority.UseTextAlignment = false;
            // 
            // footerLabel3
            // 
            this.footerLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSource, "CreateTime")});
            resources.ApplyResources(this.footerLabel3, "xrLabel75");
            this.footerLabel3.Name = "xrLabel75";
            this.footerLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerLabel3.StylePriority.UseTextAlignment = false;
            // 
            // pageTitleLabel
            // 
            resources.ApplyResources(this.pageTitleLabel, "xrLabel5");
            this.pageTitleLabel.Name = "xrLabel5";
            this.pageTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageTitleLabel.StylePriority.UseTextAlignment = false;
            // 
            // bottomMarginBand
            // 
            resources.ApplyResources(this.bottomMarginBand, "BottomMargin");
            this.bottomMarginBand.Name = "BottomMargin";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // accountDetailReport
            // 
            this.accountDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.accountDetailBand});
            this.accountDetailReport.DataMember = "UserAccounts";
            this.accountDetailReport.DataSource = this.bindingSource;
            resources.ApplyResources(this.accountDetailReport, "DetailReportExchange");
            this.accountDetailReport.Level = 0;
            this.accountDetailReport.Name = "DetailReportExchange";
            // 
            // accountDetailBand
            // 
            this.accountDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLabelC30,
            this.tradesLabel22,
            this.tradesLabel23,
            this.tradesLabel8,
            this.tradesLabel9,
            this.tradesLabel10,
            this.tradesLabel11,
            this.tradesLabel12,
            this.tradesLabel13,
            this.tradesLabel14,
            this.tradesLabel15,
            this.tradesLabel16,
            this.tradesLabel17,
            this.tradesLabel18,
            this.tradesLabel19,
            this.tradesLabel20,
            this.tradesLabel21,
            this.tradesLabel7,
            this.tradesLabel4,
            this.tradesLabel5,
            this.tradesLabel6,
            this.tradesLabel3,
            this.tradesLabel1,
            this.tradesLabel2});
            resources.ApplyResources(this.accountDetailBand, "Detail3");
            this.accountDetailBand.Name = "Detail3";
            // 
            // groupFooterLabelC30
            // 
            resources.ApplyResources(this.groupFooterLabelC30, "xrLabel28");
            this.groupFooterLabelC30.Name = "xrLabel28";
            this.groupFooterLabelC30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC30.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel22
            // 
            resources.ApplyResources(this.tradesLabel22, "xrLabel119");
            this.tradesLabel22.Name = "xrLabel119";
            this.tradesLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel22.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel23
            // 
            this.tradesLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PreDeposit")});
            resources.ApplyResources(this.tradesLabel23, "xrLabel255");
            this.tradesLabel23.Name = "xrLabel255";
            this.tradesLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel23.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel8
            // 
            resources.ApplyResources(this.tradesLabel8, "xrLabel118");
            this.tradesLabel8.Name = "xrLabel118";
            this.tradesLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel8.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel9
            // 
            resources.ApplyResources(this.tradesLabel9, "xrLabel119223");
            this.tradesLabel9.Name = "xrLabel119223";
            this.tradesLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel9.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel10
            // 
            resources.ApplyResources(this.tradesLabel10, "xrLabel118232");
            this.tradesLabel10.Name = "xrLabel118232";
            this.tradesLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel10.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel11
            // 
            resources.ApplyResources(this.tradesLabel11, "xrLabel3333");
            this.tradesLabel11.Name = "xrLabel3333";
            this.tradesLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel11.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel12
            // 
            resources.ApplyResources(this.tradesLabel12, "xrLabel53455");
            this.tradesLabel12.Name = "xrLabel53455";
            this.tradesLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel12.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel13
            // 
            resources.ApplyResources(this.tradesLabel13, "xrLabel131443");
            this.tradesLabel13.Name = "xrLabel131443";
            this.tradesLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel13.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel14
            // 
            resources.ApplyResources(this.tradesLabel14, "xrLabel25677");
            this.tradesLabel14.Name = "xrLabel25677";
            this.tradesLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel14.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel15
            // 
            resources.ApplyResources(this.tradesLabel15, "xrLabel7555");
            this.tradesLabel15.Name = "xrLabel7555";
            this.tradesLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel15.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel16
            // 
            resources.ApplyResources(this.tradesLabel16, "xrLabel57");
            this.tradesLabel16.Name = "xrLabel57";
            this.tradesLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel16.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel17
            // 
            this.tradesLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNo")});
            resources.ApplyResources(this.tradesLabel17, "xrLabel53");
            this.tradesLabel17.Name = "xrLabel53";
            this.tradesLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel17.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel18
            // 
            this.tradesLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PreCredit")});
            resources.ApplyResources(this.tradesLabel18, "xrLabel131");
            this.tradesLabel18.Name = "xrLabel131";
            this.tradesLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel18.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel19
            // 
            this.tradesLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrMargin")});
            resources.ApplyResources(this.tradesLabel19, "xrLabel256");
            this.tradesLabel19.Name = "xrLabel256";
            this.tradesLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel19.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel20
            // 
            this.tradesLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Deposit")});
            resources.ApplyResources(this.tradesLabel20, "xrLabel255555");
            this.tradesLabel20.Name = "xrLabel255555";
            this.tradesLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel20.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel21
            // 
            this.tradesLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Withdraw")});
            resources.ApplyResources(this.tradesLabel21, "xrLabel256132");
            this.tradesLabel21.Name = "xrLabel256132";
            this.tradesLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel21.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel7
            // 
            this.tradesLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Commission")});
            resources.ApplyResources(this.tradesLabel7, "xrLabel5533");
            this.tradesLabel7.Name = "xrLabel5533";
            this.tradesLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel7.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel4
            // 
            this.tradesLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FloatingProfit")});
            resources.ApplyResources(this.tradesLabel4, "xrLabel75322");
            this.tradesLabel4.Name = "xrLabel75322";
            this.tradesLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel4.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel5
            // 
            this.tradesLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CloseProfit")});
            resources.ApplyResources(this.tradesLabel5, "xrLabel7552");
            this.tradesLabel5.Name = "xrLabel7552";
            this.tradesLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel5.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel6
            // 
            this.tradesLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FrozenMoney")});
            resources.ApplyResources(this.tradesLabel6, "xrLabel2321");
            this.tradesLabel6.Name = "xrLabel2321";
            this.tradesLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel6.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel3
            // 
            this.tradesLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrDeposit")});
            resources.ApplyResources(this.tradesLabel3, "xrLabel333221");
            this.tradesLabel3.Name = "xrLabel333221";
            this.tradesLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel3.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel1
            // 
            resources.ApplyResources(this.tradesLabel1, "xrLabel2332211");
            this.tradesLabel1.Name = "xrLabel2332211";
            this.tradesLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel1.StylePriority.UseTextAlignment = false;
            // 
            // tradesLabel2
            // 
            resources.ApplyResources(this.tradesLabel2, "xrLabel76");
            this.tradesLabel2.Name = "xrLabel76";
            this.tradesLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tradesLabel2.StylePriority.UseTextAlignment = false;
            // 
            // positionDetailsReport
            // 
            this.positionDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.positionDetailsBand,
            this.groupHeaderBandA,
            this.groupFooterBandA});
            this.positionDetailsReport.DataMember = "PositionDetails";
            this.positionDetailsReport.DataSource = this.bindingSource;
            resources.ApplyResources(this.positionDetailsReport, "DetailReport");
            this.positionDetailsReport.Level = 1;
            this.positionDetailsReport.Name = "DetailReport";
            // 
            // positionDetailsBand
            // 
            this.positionDetailsBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupLabelA11,
            this.groupLabelA12,
            this.groupLabelA13,
            this.groupLabelA14,
            this.groupLabelA15,
            this.groupLabelA16,
            this.groupLabelA17,
            this.groupLabelA18,
            this.groupLabelA19});
            resources.ApplyResources(this.positionDetailsBand, "Detail1");
            this.positionDetailsBand.Name = "Detail1";
            // 
            // groupLabelA11
            // 
            this.groupLabelA11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelA11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InstrumentID")});
            resources.ApplyResources(this.groupLabelA11, "xrLabel4");
            this.groupLabelA11.Name = "xrLabel4";
            this.groupLabelA11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA11.StylePriority.UseBorders = false;
            this.groupLabelA11.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA12
            // 
            this.groupLabelA12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelA12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradeID")});
            resources.ApplyResources(this.groupLabelA12, "xrLabel5566");
            this.groupLabelA12.Name = "xrLabel5566";
            this.groupLabelA12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA12.StylePriority.UseBorders = false;
            this.groupLabelA12.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA13
            // 
            this.groupLabelA13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelA13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "_Direction")});
            resources.ApplyResources(this.groupLabelA13, "xrLabel11");
            this.groupLabelA13.Name = "xrLabel11";
            this.groupLabelA13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA13.StylePriority.UseBorders = false;
            this.groupLabelA13.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA14
            // 
            this.groupLabelA14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelA14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpenDate")});
            resources.ApplyResources(this.groupLabelA14, "xrLabel88");
            this.groupLabelA14.Name = "xrLabel88";
            this.groupLabelA14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA14.StylePriority.UseBorders = false;
            this.groupLabelA14.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA15
            // 
            this.groupLabelA15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelA15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpenPrice")});
            resources.ApplyResources(this.groupLabelA15, "xrLabel8");
            this.groupLabelA15.Name = "xrLabel8";
            this.groupLabelA15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA15.StylePriority.UseBorders = false;
            this.groupLabelA15.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA16
            // 
            this.groupLabelA16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelA16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Volume")});
            resources.ApplyResources(this.groupLabelA16, "xrLabel9");
            this.groupLabelA16.Name = "xrLabel9";
            this.groupLabelA16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA16.StylePriority.UseBorders = false;
            this.groupLabelA16.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA17
            // 
            this.groupLabelA17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelA17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Margin")});
            resources.ApplyResources(this.groupLabelA17, "xrLabel10");
            this.groupLabelA17.Name = "xrLabel10";
            this.groupLabelA17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA17.StylePriority.UseBorders = false;
            this.groupLabelA17.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA18
            // 
            this.groupLabelA18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelA18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SettlementPrice")});
            resources.ApplyResources(this.groupLabelA18, "xrLabel12");
            this.groupLabelA18.Name = "xrLabel12";
            this.groupLabelA18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA18.StylePriority.UseBorders = false;
            this.groupLabelA18.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA19
            // 
            this.groupLabelA19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelA19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PositionProfit")});
            resources.ApplyResources(this.groupLabelA19, "xrLabel3");
            this.groupLabelA19.Name = "xrLabel3";
            this.groupLabelA19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA19.StylePriority.UseBorders = false;
            this.groupLabelA19.StylePriority.UseTextAlignment = false;
            // 
            // groupHeaderBandA
            // 
            this.groupHeaderBandA.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLabelC31,
            this.groupLabelA9,
            this.groupLabelA10,
            this.groupLabelA8,
            this.groupLabelA3,
            this.groupLabelA4,
            this.groupLabelA5,
            this.groupLabelA6,
            this.groupLabelA7,
            this.groupLabelA1,
            this.groupLabelA2});
            resources.ApplyResources(this.groupHeaderBandA, "GroupHeader2");
            this.groupHeaderBandA.Name = "GroupHeader2";
            // 
            // groupFooterLabelC31
            // 
            resources.ApplyResources(this.groupFooterLabelC31, "xrLabel139");
            this.groupFooterLabelC31.Name = "xrLabel139";
            this.groupFooterLabelC31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC31.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA9
            // 
            this.groupLabelA9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelA9, "xrLabel547");
            this.groupLabelA9.Name = "xrLabel547";
            this.groupLabelA9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA9.StylePriority.UseBorders = false;
            this.groupLabelA9.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA10
            // 
            this.groupLabelA10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelA10, "xrLabel117");
            this.groupLabelA10.Name = "xrLabel117";
            this.groupLabelA10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA10.StylePriority.UseBorders = false;
            this.groupLabelA10.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA8
            // 
            this.groupLabelA8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelA8, "xrLabel116");
            this.groupLabelA8.Name = "xrLabel116";
            this.groupLabelA8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA8.StylePriority.UseBorders = false;
            this.groupLabelA8.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA3
            // 
            this.groupLabelA3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelA3, "xrLabel115");
            this.groupLabelA3.Name = "xrLabel115";
            this.groupLabelA3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA3.StylePriority.UseBorders = false;
            this.groupLabelA3.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA4
            // 
            this.groupLabelA4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelA4, "xrLabel114");
            this.groupLabelA4.Name = "xrLabel114";
            this.groupLabelA4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA4.StylePriority.UseBorders = false;
            this.groupLabelA4.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA5
            // 
            this.groupLabelA5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelA5, "xrLabel113");
            this.groupLabelA5.Name = "xrLabel113";
            this.groupLabelA5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA5.StylePriority.UseBorders = false;
            this.groupLabelA5.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA6
            // 
            this.groupLabelA6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelA6, "xrLabel112");
            this.groupLabelA6.Name = "xrLabel112";
            this.groupLabelA6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA6.StylePriority.UseBorders = false;
            this.groupLabelA6.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA7
            // 
            this.groupLabelA7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelA7, "xrLabel111");
            this.groupLabelA7.Name = "xrLabel111";
            this.groupLabelA7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA7.StylePriority.UseBorders = false;
            this.groupLabelA7.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA1
            // 
            this.groupLabelA1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            resources.ApplyResources(this.groupLabelA1, "xrLabel110");
            this.groupLabelA1.Name = "xrLabel110";
            this.groupLabelA1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA1.StylePriority.UseBorders = false;
            this.groupLabelA1.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelA2
            // 
            resources.ApplyResources(this.groupLabelA2, "xrLabel109");
            this.groupLabelA2.Name = "xrLabel109";
            this.groupLabelA2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelA2.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterBandA
            // 
            this.groupFooterBandA.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLabelC24,
            this.groupFooterLabelC21,
            this.groupFooterLabelA1,
            this.groupFooterLabelA2,
            this.groupFooterLabelA3,
            this.groupFooterLabelA4,
            this.groupFooterLabelA5,
            this.groupFooterLabelA6,
            this.groupFooterLabelA7,
            this.groupFooterLabelA8,
            this.groupFooterLabelA9});
            resources.ApplyResources(this.groupFooterBandA, "GroupFooter2");
            this.groupFooterBandA.Name = "GroupFooter2";
            // 
            // groupFooterLabelC24
            // 
            resources.ApplyResources(this.groupFooterLabelC24, "xrLabel59576");
            this.groupFooterLabelC24.Name = "xrLabel59576";
            this.groupFooterLabelC24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC24.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC21
            // 
            this.groupFooterLabelC21.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            resources.ApplyResources(this.groupFooterLabelC21, "xrLabel59565");
            this.groupFooterLabelC21.Name = "xrLabel59565";
            this.groupFooterLabelC21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC21.StylePriority.UseBorders = false;
            this.groupFooterLabelC21.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelA1
            // 
            this.groupFooterLabelA1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelA1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PositionProfit")});
            resources.ApplyResources(this.groupFooterLabelA1, "xrLabel2331");
            this.groupFooterLabelA1.Name = "xrLabel2331";
            this.groupFooterLabelA1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelA1.StylePriority.UseBorders = false;
            this.groupFooterLabelA1.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary1, "xrSummary1");
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupFooterLabelA1.Summary = xrSummary1;
            // 
            // groupFooterLabelA2
            // 
            this.groupFooterLabelA2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelA2, "xrLabel122");
            this.groupFooterLabelA2.Name = "xrLabel122";
            this.groupFooterLabelA2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelA2.StylePriority.UseBorders = false;
            this.groupFooterLabelA2.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelA3
            // 
            this.groupFooterLabelA3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelA3, "xrLabel232");
            this.groupFooterLabelA3.Name = "xrLabel232";
            this.groupFooterLabelA3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelA3.StylePriority.UseBorders = false;
            this.groupFooterLabelA3.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelA4
            // 
            this.groupFooterLabelA4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelA4, "xrLabel121");
            this.groupFooterLabelA4.Name = "xrLabel121";
            this.groupFooterLabelA4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelA4.StylePriority.UseBorders = false;
            this.groupFooterLabelA4.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelA5
            // 
            this.groupFooterLabelA5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelA5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpenPrice")});
            resources.ApplyResources(this.groupFooterLabelA5, "xrLabel120");
            this.groupFooterLabelA5.Name = "xrLabel120";
            this.groupFooterLabelA5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelA5.StylePriority.UseBorders = false;
            this.groupFooterLabelA5.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary2, "xrSummary2");
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupFooterLabelA5.Summary = xrSummary2;
            // 
            // groupFooterLabelA6
            // 
            this.groupFooterLabelA6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelA6, "xrLabel132");
            this.groupFooterLabelA6.Name = "xrLabel132";
            this.groupFooterLabelA6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelA6.StylePriority.UseBorders = false;
            this.groupFooterLabelA6.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelA7
            // 
            this.groupFooterLabelA7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelA7, "xrLabel527");
            this.groupFooterLabelA7.Name = "xrLabel527";
            this.groupFooterLabelA7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelA7.StylePriority.UseBorders = false;
            this.groupFooterLabelA7.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelA8
            // 
            this.groupFooterLabelA8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelA8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InstrumentID")});
            resources.ApplyResources(this.groupFooterLabelA8, "xrLabel554");
            this.groupFooterLabelA8.Name = "xrLabel554";
            this.groupFooterLabelA8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelA8.StylePriority.UseBorders = false;
            this.groupFooterLabelA8.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary3, "xrSummary3");
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupFooterLabelA8.Summary = xrSummary3;
            // 
            // groupFooterLabelA9
            // 
            this.groupFooterLabelA9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelA9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradeID")});
            resources.ApplyResources(this.groupFooterLabelA9, "xrLabel59");
            this.groupFooterLabelA9.Name = "xrLabel59";
            this.groupFooterLabelA9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelA9.StylePriority.UseBorders = false;
            this.groupFooterLabelA9.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary4, "xrSummary4");
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupFooterLabelA9.Summary = xrSummary4;
            // 
            // detailReportB
            // 
            this.detailReportB.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBandB,
            this.groupHeaderBandB,
            this.groupFooterBandB});
            this.detailReportB.DataMember = "PositionStatis";
            this.detailReportB.DataSource = this.bindingSource;
            resources.ApplyResources(this.detailReportB, "DetailReport2");
            this.detailReportB.Level = 2;
            this.detailReportB.Name = "DetailReport2";
            // 
            // detailBandB
            // 
            this.detailBandB.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupLabelB13,
            this.groupLabelB14,
            this.groupLabelB15,
            this.groupLabelB16,
            this.groupLabelB17,
            this.groupLabelB10,
            this.groupLabelB11,
            this.groupLabelB9});
            resources.ApplyResources(this.detailBandB, "Detail2");
            this.detailBandB.Name = "Detail2";
            // 
            // groupLabelB13
            // 
            this.groupLabelB13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractNo")});
            resources.ApplyResources(this.groupLabelB13, "xrLabel157");
            this.groupLabelB13.Name = "xrLabel157";
            this.groupLabelB13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB13.StylePriority.UseBorders = false;
            this.groupLabelB13.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB14
            // 
            this.groupLabelB14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractName")});
            resources.ApplyResources(this.groupLabelB14, "xrLabel5576");
            this.groupLabelB14.Name = "xrLabel5576";
            this.groupLabelB14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB14.StylePriority.UseBorders = false;
            this.groupLabelB14.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB15
            // 
            this.groupLabelB15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradingDay")});
            resources.ApplyResources(this.groupLabelB15, "xrLabel5567");
            this.groupLabelB15.Name = "xrLabel5567";
            this.groupLabelB15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB15.StylePriority.UseBorders = false;
            this.groupLabelB15.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB16
            // 
            this.groupLabelB16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HoldBuyPrice")});
            resources.ApplyResources(this.groupLabelB16, "xrLabel56");
            this.groupLabelB16.Name = "xrLabel56";
            this.groupLabelB16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB16.StylePriority.UseBorders = false;
            this.groupLabelB16.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB17
            // 
            this.groupLabelB17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HoldBuyVolume")});
            resources.ApplyResources(this.groupLabelB17, "xrLabel401");
            this.groupLabelB17.Name = "xrLabel401";
            this.groupLabelB17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB17.StylePriority.UseBorders = false;
            this.groupLabelB17.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB10
            // 
            this.groupLabelB10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Margin")});
            resources.ApplyResources(this.groupLabelB10, "xrLabel200");
            this.groupLabelB10.Name = "xrLabel200";
            this.groupLabelB10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB10.StylePriority.UseBorders = false;
            this.groupLabelB10.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB11
            // 
            this.groupLabelB11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LastPrice")});
            resources.ApplyResources(this.groupLabelB11, "xrLabel199");
            this.groupLabelB11.Name = "xrLabel199";
            this.groupLabelB11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB11.StylePriority.UseBorders = false;
            this.groupLabelB11.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB9
            // 
            this.groupLabelB9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PositionProfit")});
            resources.ApplyResources(this.groupLabelB9, "xrLabel55667");
            this.groupLabelB9.Name = "xrLabel55667";
            this.groupLabelB9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB9.StylePriority.UseBorders = false;
            this.groupLabelB9.StylePriority.UseTextAlignment = false;
            // 
            // groupHeaderBandB
            // 
            this.groupHeaderBandB.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLabelC25,
            this.groupLabelB12,
            this.groupLabelB2,
            this.groupLabelB3,
            this.groupLabelB4,
            this.groupLabelB5,
            this.groupLabelB6,
            this.groupLabelB7,
            this.groupLabelB8,
            this.groupLabelB1});
            resources.ApplyResources(this.groupHeaderBandB, "GroupHeader3");
            this.groupHeaderBandB.Name = "GroupHeader3";
            // 
            // groupFooterLabelC25
            // 
            resources.ApplyResources(this.groupFooterLabelC25, "xrLabel277");
            this.groupFooterLabelC25.Name = "xrLabel277";
            this.groupFooterLabelC25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC25.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB12
            // 
            this.groupLabelB12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB12, "xrLabel268");
            this.groupLabelB12.Name = "xrLabel268";
            this.groupLabelB12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB12.StylePriority.UseBorders = false;
            this.groupLabelB12.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB2
            // 
            this.groupLabelB2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB2, "xrLabel259");
            this.groupLabelB2.Name = "xrLabel259";
            this.groupLabelB2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB2.StylePriority.UseBorders = false;
            this.groupLabelB2.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB3
            // 
            this.groupLabelB3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB3, "xrLabel257");
            this.groupLabelB3.Name = "xrLabel257";
            this.groupLabelB3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB3.StylePriority.UseBorders = false;
            this.groupLabelB3.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB4
            // 
            this.groupLabelB4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB4, "xrLabel250");
            this.groupLabelB4.Name = "xrLabel250";
            this.groupLabelB4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB4.StylePriority.UseBorders = false;
            this.groupLabelB4.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB5
            // 
            this.groupLabelB5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB5, "xrLabel243");
            this.groupLabelB5.Name = "xrLabel243";
            this.groupLabelB5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB5.StylePriority.UseBorders = false;
            this.groupLabelB5.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB6
            // 
            this.groupLabelB6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB6, "xrLabel242");
            this.groupLabelB6.Name = "xrLabel242";
            this.groupLabelB6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB6.StylePriority.UseBorders = false;
            this.groupLabelB6.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB7
            // 
            this.groupLabelB7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB7, "xrLabel239");
            this.groupLabelB7.Name = "xrLabel239";
            this.groupLabelB7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB7.StylePriority.UseBorders = false;
            this.groupLabelB7.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB8
            // 
            this.groupLabelB8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            resources.ApplyResources(this.groupLabelB8, "xrLabel119322");
            this.groupLabelB8.Name = "xrLabel119322";
            this.groupLabelB8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB8.StylePriority.UseBorders = false;
            this.groupLabelB8.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB1
            // 
            resources.ApplyResources(this.groupLabelB1, "xrLabel118313");
            this.groupLabelB1.Name = "xrLabel118313";
            this.groupLabelB1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB1.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterBandB
            // 
            this.groupFooterBandB.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLabelC26,
            this.groupFooterLabelC22,
            this.groupLabelB18,
            this.groupLabelB19,
            this.groupLabelB20,
            this.groupLabelB21,
            this.groupLabelB22,
            this.groupLabelB23,
            this.groupLabelB24,
            this.groupLabelB25});
            resources.ApplyResources(this.groupFooterBandB, "GroupFooter3");
            this.groupFooterBandB.Name = "GroupFooter3";
            // 
            // groupFooterLabelC26
            // 
            resources.ApplyResources(this.groupFooterLabelC26, "xrLabel59575");
            this.groupFooterLabelC26.Name = "xrLabel59575";
            this.groupFooterLabelC26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC26.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC22
            // 
            this.groupFooterLabelC22.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PositionProfit")});
            resources.ApplyResources(this.groupFooterLabelC22, "xrLabel293");
            this.groupFooterLabelC22.Name = "xrLabel293";
            this.groupFooterLabelC22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC22.StylePriority.UseBorders = false;
            this.groupFooterLabelC22.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary5, "xrSummary5");
            xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupFooterLabelC22.Summary = xrSummary5;
            // 
            // groupLabelB18
            // 
            this.groupLabelB18.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            resources.ApplyResources(this.groupLabelB18, "xrLabel309");
            this.groupLabelB18.Name = "xrLabel309";
            this.groupLabelB18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB18.StylePriority.UseBorders = false;
            this.groupLabelB18.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB19
            // 
            this.groupLabelB19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LastPrice")});
            resources.ApplyResources(this.groupLabelB19, "xrLabel219");
            this.groupLabelB19.Name = "xrLabel219";
            this.groupLabelB19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB19.StylePriority.UseBorders = false;
            this.groupLabelB19.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary6, "xrSummary6");
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupLabelB19.Summary = xrSummary6;
            // 
            // groupLabelB20
            // 
            this.groupLabelB20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Margin")});
            resources.ApplyResources(this.groupLabelB20, "xrLabel196");
            this.groupLabelB20.Name = "xrLabel196";
            this.groupLabelB20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB20.StylePriority.UseBorders = false;
            this.groupLabelB20.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary7, "xrSummary7");
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupLabelB20.Summary = xrSummary7;
            // 
            // groupLabelB21
            // 
            this.groupLabelB21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB21, "xrLabel220");
            this.groupLabelB21.Name = "xrLabel220";
            this.groupLabelB21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB21.StylePriority.UseBorders = false;
            this.groupLabelB21.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB22
            // 
            this.groupLabelB22.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB22, "xrLabel315");
            this.groupLabelB22.Name = "xrLabel315";
            this.groupLabelB22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB22.StylePriority.UseBorders = false;
            this.groupLabelB22.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelB23
            // 
            this.groupLabelB23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractName")});
            resources.ApplyResources(this.groupLabelB23, "xrLabel314");
            this.groupLabelB23.Name = "xrLabel314";
            this.groupLabelB23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB23.StylePriority.UseBorders = false;
            this.groupLabelB23.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary8, "xrSummary8");
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupLabelB23.Summary = xrSummary8;
            // 
            // groupLabelB24
            // 
            this.groupLabelB24.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelB24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractNo")});
            resources.ApplyResources(this.groupLabelB24, "xrLabel324");
            this.groupLabelB24.Name = "xrLabel324";
            this.groupLabelB24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB24.StylePriority.UseBorders = false;
            this.groupLabelB24.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary9, "xrSummary9");
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupLabelB24.Summary = xrSummary9;
            // 
            // groupLabelB25
            // 
            this.groupLabelB25.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelB25, "xrLabel323");
            this.groupLabelB25.Name = "xrLabel323";
            this.groupLabelB25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelB25.StylePriority.UseBorders = false;
            this.groupLabelB25.StylePriority.UseTextAlignment = false;
            // 
            // detailReportC
            // 
            this.detailReportC.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.tradesBand,
            this.groupHeaderBandC,
            this.groupFooterBandC});
            this.detailReportC.DataMember = "Trades";
            this.detailReportC.DataSource = this.bindingSource;
            resources.ApplyResources(this.detailReportC, "DetailReport1");
            this.detailReportC.Level = 3;
            this.detailReportC.Name = "DetailReport1";
            // 
            // tradesBand
            // 
            this.tradesBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLabelC10,
            this.groupFooterLabelC8,
            this.groupFooterLabelC9,
            this.groupFooterLabelC1,
            this.groupFooterLabelC2,
            this.groupFooterLabelC3,
            this.groupFooterLabelC4,
            this.groupFooterLabelC5,
            this.groupFooterLabelC6,
            this.groupFooterLabelC7});
            resources.ApplyResources(this.tradesBand, "Detail4");
            this.tradesBand.Name = "Detail4";
            // 
            // groupFooterLabelC10
            // 
            this.groupFooterLabelC10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InstrumentID")});
            resources.ApplyResources(this.groupFooterLabelC10, "xrLabel435");
            this.groupFooterLabelC10.Name = "xrLabel435";
            this.groupFooterLabelC10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC10.StylePriority.UseBorders = false;
            this.groupFooterLabelC10.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC8
            // 
            this.groupFooterLabelC8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradeID")});
            resources.ApplyResources(this.groupFooterLabelC8, "xrLabel427");
            this.groupFooterLabelC8.Name = "xrLabel427";
            this.groupFooterLabelC8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC8.StylePriority.UseBorders = false;
            this.groupFooterLabelC8.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC9
            // 
            this.groupFooterLabelC9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradeDate")});
            resources.ApplyResources(this.groupFooterLabelC9, "xrLabel426");
            this.groupFooterLabelC9.Name = "xrLabel426";
            this.groupFooterLabelC9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC9.StylePriority.UseBorders = false;
            this.groupFooterLabelC9.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC1
            // 
            this.groupFooterLabelC1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "_Direction")});
            resources.ApplyResources(this.groupFooterLabelC1, "xrLabel224");
            this.groupFooterLabelC1.Name = "xrLabel224";
            this.groupFooterLabelC1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC1.StylePriority.UseBorders = false;
            this.groupFooterLabelC1.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC2
            // 
            this.groupFooterLabelC2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpenPrice")});
            resources.ApplyResources(this.groupFooterLabelC2, "xrLabel547735");
            this.groupFooterLabelC2.Name = "xrLabel547735";
            this.groupFooterLabelC2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC2.StylePriority.UseBorders = false;
            this.groupFooterLabelC2.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC3
            // 
            this.groupFooterLabelC3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Volume")});
            resources.ApplyResources(this.groupFooterLabelC3, "xrLabel423");
            this.groupFooterLabelC3.Name = "xrLabel423";
            this.groupFooterLabelC3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC3.StylePriority.UseBorders = false;
            this.groupFooterLabelC3.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC4
            // 
            this.groupFooterLabelC4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PriceFree")});
            resources.ApplyResources(this.groupFooterLabelC4, "xrLabel422");
            this.groupFooterLabelC4.Name = "xrLabel422";
            this.groupFooterLabelC4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC4.StylePriority.UseBorders = false;
            this.groupFooterLabelC4.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC5
            // 
            this.groupFooterLabelC5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PriceFree")});
            resources.ApplyResources(this.groupFooterLabelC5, "xrLabel425");
            this.groupFooterLabelC5.Name = "xrLabel425";
            this.groupFooterLabelC5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC5.StylePriority.UseBorders = false;
            this.groupFooterLabelC5.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC6
            // 
            this.groupFooterLabelC6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CloseProfit")});
            resources.ApplyResources(this.groupFooterLabelC6, "xrLabel424");
            this.groupFooterLabelC6.Name = "xrLabel424";
            this.groupFooterLabelC6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC6.StylePriority.UseBorders = false;
            this.groupFooterLabelC6.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC7
            // 
            this.groupFooterLabelC7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Price")});
            resources.ApplyResources(this.groupFooterLabelC7, "xrLabel3216");
            this.groupFooterLabelC7.Name = "xrLabel3216";
            this.groupFooterLabelC7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC7.StylePriority.UseBorders = false;
            this.groupFooterLabelC7.StylePriority.UseTextAlignment = false;
            // 
            // groupHeaderBandC
            // 
            this.groupHeaderBandC.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLabelC27,
            this.groupLabelC1,
            this.groupLabelC2,
            this.groupLabelC3,
            this.groupLabelC4,
            this.groupLabelC5,
            this.groupLabelC6,
            this.groupLabelC7,
            this.groupLabelC8,
            this.groupLabelC9,
            this.groupLabelC10,
            this.groupLabelC11});
            resources.ApplyResources(this.groupHeaderBandC, "GroupHeader4");
            this.groupHeaderBandC.Name = "GroupHeader4";
            // 
            // groupFooterLabelC27
            // 
            resources.ApplyResources(this.groupFooterLabelC27, "xrLabel457");
            this.groupFooterLabelC27.Name = "xrLabel457";
            this.groupFooterLabelC27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC27.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC1
            // 
            this.groupLabelC1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelC1, "xrLabel456");
            this.groupLabelC1.Name = "xrLabel456";
            this.groupLabelC1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC1.StylePriority.UseBorders = false;
            this.groupLabelC1.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC2
            // 
            this.groupLabelC2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelC2, "xrLabel598");
            this.groupLabelC2.Name = "xrLabel598";
            this.groupLabelC2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC2.StylePriority.UseBorders = false;
            this.groupLabelC2.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC3
            // 
            resources.ApplyResources(this.groupLabelC3, "xrLabel597");
            this.groupLabelC3.Name = "xrLabel597";
            this.groupLabelC3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC3.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC4
            // 
            this.groupLabelC4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            resources.ApplyResources(this.groupLabelC4, "xrLabel444");
            this.groupLabelC4.Name = "xrLabel444";
            this.groupLabelC4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC4.StylePriority.UseBorders = false;
            this.groupLabelC4.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC5
            // 
            this.groupLabelC5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelC5, "xrLabel438");
            this.groupLabelC5.Name = "xrLabel438";
            this.groupLabelC5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC5.StylePriority.UseBorders = false;
            this.groupLabelC5.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC6
            // 
            this.groupLabelC6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelC6, "xrLabel552");
            this.groupLabelC6.Name = "xrLabel552";
            this.groupLabelC6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC6.StylePriority.UseBorders = false;
            this.groupLabelC6.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC7
            // 
            this.groupLabelC7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelC7, "xrLabel433");
            this.groupLabelC7.Name = "xrLabel433";
            this.groupLabelC7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC7.StylePriority.UseBorders = false;
            this.groupLabelC7.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC8
            // 
            this.groupLabelC8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelC8, "xrLabel49");
            this.groupLabelC8.Name = "xrLabel49";
            this.groupLabelC8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC8.StylePriority.UseBorders = false;
            this.groupLabelC8.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC9
            // 
            this.groupLabelC9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelC9, "xrLabel50");
            this.groupLabelC9.Name = "xrLabel50";
            this.groupLabelC9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC9.StylePriority.UseBorders = false;
            this.groupLabelC9.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC10
            // 
            this.groupLabelC10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelC10, "xrLabel598992");
            this.groupLabelC10.Name = "xrLabel598992";
            this.groupLabelC10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC10.StylePriority.UseBorders = false;
            this.groupLabelC10.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelC11
            // 
            this.groupLabelC11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelC11, "xrLabel456675");
            this.groupLabelC11.Name = "xrLabel456675";
            this.groupLabelC11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelC11.StylePriority.UseBorders = false;
            this.groupLabelC11.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterBandC
            // 
            this.groupFooterBandC.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLabelC28,
            this.groupFooterLabelC23,
            this.groupFooterLabelC11,
            this.groupFooterLabelC12,
            this.groupFooterLabelC13,
            this.groupFooterLabelC14,
            this.groupFooterLabelC15,
            this.groupFooterLabelC16,
            this.groupFooterLabelC17,
            this.groupFooterLabelC18,
            this.groupFooterLabelC19,
            this.groupFooterLabelC20});
            resources.ApplyResources(this.groupFooterBandC, "GroupFooter4");
            this.groupFooterBandC.Name = "GroupFooter4";
            // 
            // groupFooterLabelC28
            // 
            resources.ApplyResources(this.groupFooterLabelC28, "xrLabel4654");
            this.groupFooterLabelC28.Name = "xrLabel4654";
            this.groupFooterLabelC28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC28.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC23
            // 
            this.groupFooterLabelC23.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Price")});
            resources.ApplyResources(this.groupFooterLabelC23, "xrLabel598933");
            this.groupFooterLabelC23.Name = "xrLabel598933";
            this.groupFooterLabelC23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC23.StylePriority.UseBorders = false;
            this.groupFooterLabelC23.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary10, "xrSummary10");
            xrSummary10.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupFooterLabelC23.Summary = xrSummary10;
            // 
            // groupFooterLabelC11
            // 
            this.groupFooterLabelC11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelC11, "xrLabel47032");
            this.groupFooterLabelC11.Name = "xrLabel47032";
            this.groupFooterLabelC11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC11.StylePriority.UseBorders = false;
            this.groupFooterLabelC11.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC12
            // 
            this.groupFooterLabelC12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelC12, "xrLabel470");
            this.groupFooterLabelC12.Name = "xrLabel470";
            this.groupFooterLabelC12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC12.StylePriority.UseBorders = false;
            this.groupFooterLabelC12.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC13
            // 
            this.groupFooterLabelC13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "_Direction")});
            resources.ApplyResources(this.groupFooterLabelC13, "xrLabel466");
            this.groupFooterLabelC13.Name = "xrLabel466";
            this.groupFooterLabelC13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC13.StylePriority.UseBorders = false;
            this.groupFooterLabelC13.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary11, "xrSummary11");
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupFooterLabelC13.Summary = xrSummary11;
            // 
            // groupFooterLabelC14
            // 
            this.groupFooterLabelC14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelC14, "xrLabel484");
            this.groupFooterLabelC14.Name = "xrLabel484";
            this.groupFooterLabelC14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC14.StylePriority.UseBorders = false;
            this.groupFooterLabelC14.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC15
            // 
            this.groupFooterLabelC15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelC15, "xrLabel483");
            this.groupFooterLabelC15.Name = "xrLabel483";
            this.groupFooterLabelC15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC15.StylePriority.UseBorders = false;
            this.groupFooterLabelC15.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC16
            // 
            this.groupFooterLabelC16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelC16, "xrLabel482");
            this.groupFooterLabelC16.Name = "xrLabel482";
            this.groupFooterLabelC16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC16.StylePriority.UseBorders = false;
            this.groupFooterLabelC16.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC17
            // 
            this.groupFooterLabelC17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelC17, "xrLabel468");
            this.groupFooterLabelC17.Name = "xrLabel468";
            this.groupFooterLabelC17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC17.StylePriority.UseBorders = false;
            this.groupFooterLabelC17.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC18
            // 
            this.groupFooterLabelC18.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            resources.ApplyResources(this.groupFooterLabelC18, "xrLabel462");
            this.groupFooterLabelC18.Name = "xrLabel462";
            this.groupFooterLabelC18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC18.StylePriority.UseBorders = false;
            this.groupFooterLabelC18.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterLabelC19
            // 
            this.groupFooterLabelC19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupFooterLabelC19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradeID")});
            resources.ApplyResources(this.groupFooterLabelC19, "xrLabel45977");
            this.groupFooterLabelC19.Name = "xrLabel45977";
            this.groupFooterLabelC19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC19.StylePriority.UseBorders = false;
            this.groupFooterLabelC19.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary12, "xrSummary12");
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.groupFooterLabelC19.Summary = xrSummary12;
            // 
            // groupFooterLabelC20
            // 
            this.groupFooterLabelC20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupFooterLabelC20, "xrLabel508");
            this.groupFooterLabelC20.Name = "xrLabel508";
            this.groupFooterLabelC20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC20.StylePriority.UseBorders = false;
            this.groupFooterLabelC20.StylePriority.UseTextAlignment = false;
            // 
            // reportFooterBand
            // 
            this.reportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLabelC29,
            this.footerLabel1});
            resources.ApplyResources(this.reportFooterBand, "ReportFooter");
            this.reportFooterBand.Name = "ReportFooter";
            // 
            // groupFooterLabelC29
            // 
            resources.ApplyResources(this.groupFooterLabelC29, "xrLabel465");
            this.groupFooterLabelC29.Name = "xrLabel465";
            this.groupFooterLabelC29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupFooterLabelC29.StylePriority.UseTextAlignment = false;
            // 
            // footerLabel1
            // 
            resources.ApplyResources(this.footerLabel1, "xrLabel2643");
            this.footerLabel1.Multiline = true;
            this.footerLabel1.Name = "xrLabel2643";
            this.footerLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerLabel1.StylePriority.UseTextAlignment = false;
            // 
            // closeTradesReport
            // 
            this.closeTradesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBandD,
            this.groupHeaderBandD,
            this.groupFooterBandD});
            this.closeTradesReport.DataMember = "CloseTrades";
            this.closeTradesReport.DataSource = this.bindingSource;
            resources.ApplyResources(this.closeTradesReport, "DetailReport3");
            this.closeTradesReport.Level = 4;
            this.closeTradesReport.Name = "DetailReport3";
            // 
            // detailBandD
            // 
            this.detailBandD.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupLabelD13,
            this.groupLabelD14,
            this.groupLabelD15,
            this.groupLabelD16,
            this.groupLabelD17,
            this.groupLabelD18,
            this.groupLabelD19,
            this.groupLabelD20,
            this.groupLabelD21,
            this.groupLabelD22});
            resources.ApplyResources(this.detailBandD, "Detail5");
            this.detailBandD.Name = "Detail5";
            // 
            // groupLabelD13
            // 
            this.groupLabelD13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradeID")});
            resources.ApplyResources(this.groupLabelD13, "groupLabelD13");
            this.groupLabelD13.Name = "groupLabelD13";
            this.groupLabelD13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD13.StylePriority.UseBorders = false;
            this.groupLabelD13.StylePriority.UseFont = false;
            this.groupLabelD13.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD14
            // 
            this.groupLabelD14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InstrumentID")});
            resources.ApplyResources(this.groupLabelD14, "groupLabelD14");
            this.groupLabelD14.Name = "groupLabelD14";
            this.groupLabelD14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD14.StylePriority.UseBorders = false;
            this.groupLabelD14.StylePriority.UseFont = false;
            this.groupLabelD14.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD15
            // 
            this.groupLabelD15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "_Direction")});
            resources.ApplyResources(this.groupLabelD15, "groupLabelD15");
            this.groupLabelD15.Name = "groupLabelD15";
            this.groupLabelD15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD15.StylePriority.UseBorders = false;
            this.groupLabelD15.StylePriority.UseFont = false;
            this.groupLabelD15.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD16
            // 
            this.groupLabelD16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradeDate")});
            resources.ApplyResources(this.groupLabelD16, "groupLabelD16");
            this.groupLabelD16.Name = "groupLabelD16";
            this.groupLabelD16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD16.StylePriority.UseBorders = false;
            this.groupLabelD16.StylePriority.UseFont = false;
            this.groupLabelD16.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD17
            // 
            this.groupLabelD17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpenPrice")});
            resources.ApplyResources(this.groupLabelD17, "groupLabelD17");
            this.groupLabelD17.Name = "groupLabelD17";
            this.groupLabelD17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD17.StylePriority.UseBorders = false;
            this.groupLabelD17.StylePriority.UseFont = false;
            this.groupLabelD17.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD18
            // 
            this.groupLabelD18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Volume")});
            resources.ApplyResources(this.groupLabelD18, "groupLabelD18");
            this.groupLabelD18.Name = "groupLabelD18";
            this.groupLabelD18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD18.StylePriority.UseBorders = false;
            this.groupLabelD18.StylePriority.UseFont = false;
            this.groupLabelD18.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD19
            // 
            this.groupLabelD19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Price")});
            resources.ApplyResources(this.groupLabelD19, "groupLabelD19");
            this.groupLabelD19.Name = "groupLabelD19";
            this.groupLabelD19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD19.StylePriority.UseBorders = false;
            this.groupLabelD19.StylePriority.UseFont = false;
            this.groupLabelD19.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD20
            // 
            this.groupLabelD20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CloseProfit")});
            resources.ApplyResources(this.groupLabelD20, "groupLabelD20");
            this.groupLabelD20.Name = "groupLabelD20";
            this.groupLabelD20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD20.StylePriority.UseBorders = false;
            this.groupLabelD20.StylePriority.UseFont = false;
            this.groupLabelD20.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD21
            // 
            this.groupLabelD21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradeTime")});
            resources.ApplyResources(this.groupLabelD21, "groupLabelD21");
            this.groupLabelD21.Name = "groupLabelD21";
            this.groupLabelD21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD21.StylePriority.UseBorders = false;
            this.groupLabelD21.StylePriority.UseFont = false;
            this.groupLabelD21.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD22
            // 
            this.groupLabelD22.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PriceFree")});
            resources.ApplyResources(this.groupLabelD22, "groupLabelD22");
            this.groupLabelD22.Name = "groupLabelD22";
            this.groupLabelD22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD22.StylePriority.UseBorders = false;
            this.groupLabelD22.StylePriority.UseFont = false;
            this.groupLabelD22.StylePriority.UseTextAlignment = false;
            // 
            // groupHeaderBandD
            // 
            this.groupHeaderBandD.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupLabelD1,
            this.groupLabelD2,
            this.groupLabelD3,
            this.groupLabelD4,
            this.groupLabelD5,
            this.groupLabelD6,
            this.groupLabelD7,
            this.groupLabelD8,
            this.groupLabelD9,
            this.groupLabelD10,
            this.groupLabelD11,
            this.groupLabelD12});
            resources.ApplyResources(this.groupHeaderBandD, "GroupHeader5");
            this.groupHeaderBandD.Name = "GroupHeader5";
            // 
            // groupLabelD1
            // 
            this.groupLabelD1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD1, "groupLabelD1");
            this.groupLabelD1.Name = "groupLabelD1";
            this.groupLabelD1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD1.StylePriority.UseBorders = false;
            this.groupLabelD1.StylePriority.UseFont = false;
            this.groupLabelD1.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD2
            // 
            this.groupLabelD2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD2, "groupLabelD2");
            this.groupLabelD2.Name = "groupLabelD2";
            this.groupLabelD2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD2.StylePriority.UseBorders = false;
            this.groupLabelD2.StylePriority.UseFont = false;
            this.groupLabelD2.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD3
            // 
            resources.ApplyResources(this.groupLabelD3, "groupLabelD3");
            this.groupLabelD3.Name = "groupLabelD3";
            this.groupLabelD3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD3.StylePriority.UseFont = false;
            this.groupLabelD3.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD4
            // 
            this.groupLabelD4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            resources.ApplyResources(this.groupLabelD4, "groupLabelD4");
            this.groupLabelD4.Name = "groupLabelD4";
            this.groupLabelD4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD4.StylePriority.UseBorders = false;
            this.groupLabelD4.StylePriority.UseFont = false;
            this.groupLabelD4.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD5
            // 
            this.groupLabelD5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD5, "groupLabelD5");
            this.groupLabelD5.Name = "groupLabelD5";
            this.groupLabelD5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD5.StylePriority.UseBorders = false;
            this.groupLabelD5.StylePriority.UseFont = false;
            this.groupLabelD5.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD6
            // 
            this.groupLabelD6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD6, "groupLabelD6");
            this.groupLabelD6.Name = "groupLabelD6";
            this.groupLabelD6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD6.StylePriority.UseBorders = false;
            this.groupLabelD6.StylePriority.UseFont = false;
            this.groupLabelD6.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD7
            // 
            this.groupLabelD7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD7, "groupLabelD7");
            this.groupLabelD7.Name = "groupLabelD7";
            this.groupLabelD7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD7.StylePriority.UseBorders = false;
            this.groupLabelD7.StylePriority.UseFont = false;
            this.groupLabelD7.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD8
            // 
            this.groupLabelD8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD8, "groupLabelD8");
            this.groupLabelD8.Name = "groupLabelD8";
            this.groupLabelD8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD8.StylePriority.UseBorders = false;
            this.groupLabelD8.StylePriority.UseFont = false;
            this.groupLabelD8.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD9
            // 
            this.groupLabelD9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD9, "groupLabelD9");
            this.groupLabelD9.Name = "groupLabelD9";
            this.groupLabelD9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD9.StylePriority.UseBorders = false;
            this.groupLabelD9.StylePriority.UseFont = false;
            this.groupLabelD9.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD10
            // 
            this.groupLabelD10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD10, "groupLabelD10");
            this.groupLabelD10.Name = "groupLabelD10";
            this.groupLabelD10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD10.StylePriority.UseBorders = false;
            this.groupLabelD10.StylePriority.UseFont = false;
            this.groupLabelD10.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD11
            // 
            this.groupLabelD11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD11, "groupLabelD11");
            this.groupLabelD11.Name = "groupLabelD11";
            this.groupLabelD11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD11.StylePriority.UseBorders = false;
            this.groupLabelD11.StylePriority.UseFont = false;
            this.groupLabelD11.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD12
            // 
            resources.ApplyResources(this.groupLabelD12, "groupLabelD12");
            this.groupLabelD12.Name = "groupLabelD12";
            this.groupLabelD12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD12.StylePriority.UseFont = false;
            this.groupLabelD12.StylePriority.UseTextAlignment = false;
            // 
            // groupFooterBandD
            // 
            this.groupFooterBandD.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupLabelD23,
            this.groupLabelD24,
            this.groupLabelD25,
            this.groupLabelD26,
            this.groupLabelD27,
            this.groupLabelD28,
            this.groupLabelD29,
            this.groupLabelD30,
            this.groupLabelD31,
            this.groupLabelD32,
            this.groupLabelD33,
            this.groupLabelD34});
            resources.ApplyResources(this.groupFooterBandD, "GroupFooter5");
            this.groupFooterBandD.Name = "GroupFooter5";
            // 
            // groupLabelD23
            // 
            resources.ApplyResources(this.groupLabelD23, "groupLabelD23");
            this.groupLabelD23.Name = "groupLabelD23";
            this.groupLabelD23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD23.StylePriority.UseFont = false;
            this.groupLabelD23.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD24
            // 
            this.groupLabelD24.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TradeID")});
            resources.ApplyResources(this.groupLabelD24, "groupLabelD24");
            this.groupLabelD24.Name = "groupLabelD24";
            this.groupLabelD24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD24.StylePriority.UseBorders = false;
            this.groupLabelD24.StylePriority.UseFont = false;
            this.groupLabelD24.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary13, "xrSummary13");
            xrSummary13.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.groupLabelD24.Summary = xrSummary13;
            // 
            // groupLabelD25
            // 
            this.groupLabelD25.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD25, "groupLabelD25");
            this.groupLabelD25.Name = "groupLabelD25";
            this.groupLabelD25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD25.StylePriority.UseBorders = false;
            this.groupLabelD25.StylePriority.UseFont = false;
            this.groupLabelD25.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD26
            // 
            this.groupLabelD26.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD26, "groupLabelD26");
            this.groupLabelD26.Name = "groupLabelD26";
            this.groupLabelD26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD26.StylePriority.UseBorders = false;
            this.groupLabelD26.StylePriority.UseFont = false;
            this.groupLabelD26.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD27
            // 
            this.groupLabelD27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Volume")});
            resources.ApplyResources(this.groupLabelD27, "groupLabelD27");
            this.groupLabelD27.Name = "groupLabelD27";
            this.groupLabelD27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD27.StylePriority.UseBorders = false;
            this.groupLabelD27.StylePriority.UseFont = false;
            this.groupLabelD27.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary14, "xrSummary14");
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.groupLabelD27.Summary = xrSummary14;
            // 
            // groupLabelD28
            // 
            this.groupLabelD28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD28, "groupLabelD28");
            this.groupLabelD28.Name = "groupLabelD28";
            this.groupLabelD28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD28.StylePriority.UseBorders = false;
            this.groupLabelD28.StylePriority.UseFont = false;
            this.groupLabelD28.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD29
            // 
            this.groupLabelD29.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD29, "groupLabelD29");
            this.groupLabelD29.Name = "groupLabelD29";
            this.groupLabelD29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD29.StylePriority.UseBorders = false;
            this.groupLabelD29.StylePriority.UseFont = false;
            this.groupLabelD29.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD30
            // 
            this.groupLabelD30.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD30, "groupLabelD30");
            this.groupLabelD30.Name = "groupLabelD30";
            this.groupLabelD30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD30.StylePriority.UseBorders = false;
            this.groupLabelD30.StylePriority.UseFont = false;
            this.groupLabelD30.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD31
            // 
            this.groupLabelD31.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD31, "groupLabelD31");
            this.groupLabelD31.Name = "groupLabelD31";
            this.groupLabelD31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD31.StylePriority.UseBorders = false;
            this.groupLabelD31.StylePriority.UseFont = false;
            this.groupLabelD31.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD32
            // 
            this.groupLabelD32.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            resources.ApplyResources(this.groupLabelD32, "groupLabelD32");
            this.groupLabelD32.Name = "groupLabelD32";
            this.groupLabelD32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD32.StylePriority.UseBorders = false;
            this.groupLabelD32.StylePriority.UseFont = false;
            this.groupLabelD32.StylePriority.UseTextAlignment = false;
            // 
            // groupLabelD33
            // 
            this.groupLabelD33.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.groupLabelD33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CloseProfit")});
            resources.ApplyResources(this.groupLabelD33, "groupLabelD33");
            this.groupLabelD33.Name = "groupLabelD33";
            this.groupLabelD33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD33.StylePriority.UseBorders = false;
            this.groupLabelD33.StylePriority.UseFont = false;
            this.groupLabelD33.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary15, "xrSummary15");
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.groupLabelD33.Summary = xrSummary15;
            // 
            // groupLabelD34
            // 
            this.groupLabelD34.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.groupLabelD34, "groupLabelD34");
            this.groupLabelD34.Name = "groupLabelD34";
            this.groupLabelD34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabelD34.StylePriority.UseBorders = false;
            this.groupLabelD34.StylePriority.UseFont = false;
            this.groupLabelD34.StylePriority.UseTextAlignment = false;
            // 
            // BanalceReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.topMarginBand,
            this.bottomMarginBand,
            this.accountDetailReport,
            this.positionDetailsReport,
            this.detailReportB,
            this.detailReportC,
            this.reportFooterBand,
            this.closeTradesReport});
            resources.ApplyResources(this, "$this");
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand detailBand;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.XRLabel footerLabel5;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraReports.UI.XRLabel footerLabel4;
        private DevExpress.XtraReports.UI.XRLabel footerLabel2;
        private DevExpress.XtraReports.UI.XRLabel footerLabel3;
        private DevExpress.XtraReports.UI.XRLabel pageTitleLabel;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        private DevExpress.XtraReports.UI.DetailReportBand accountDetailReport;
        private DevExpress.XtraReports.UI.DetailBand accountDetailBand;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC30;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel22;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel23;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel8;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel9;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel10;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel11;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel12;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel13;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel14;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel15;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel16;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel17;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel18;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel19;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel20;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel21;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel7;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel4;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel5;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel6;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel3;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel1;
        private DevExpress.XtraReports.UI.XRLabel tradesLabel2;
        private DevExpress.XtraReports.UI.DetailReportBand positionDetailsReport;
        private DevExpress.XtraReports.UI.DetailBand positionDetailsBand;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA11;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA12;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA13;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA14;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA15;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA16;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA17;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA18;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA19;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBandA;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC31;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA9;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA10;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA8;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA3;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA4;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA5;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA6;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA7;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA1;
        private DevExpress.XtraReports.UI.XRLabel groupLabelA2;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBandA;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC24;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC21;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelA1;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelA2;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelA3;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelA4;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelA5;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelA6;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelA7;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelA8;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelA9;
        private DevExpress.XtraReports.UI.DetailReportBand detailReportB;
        private DevExpress.XtraReports.UI.DetailBand detailBandB;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB13;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB14;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB15;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB16;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB17;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB10;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB11;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB9;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBandB;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC25;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB12;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB2;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB3;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB4;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB5;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB6;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB7;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB8;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB1;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBandB;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC26;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC22;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB18;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB19;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB20;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB21;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB22;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB23;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB24;
        private DevExpress.XtraReports.UI.XRLabel groupLabelB25;
        private DevExpress.XtraReports.UI.DetailReportBand detailReportC;
        private DevExpress.XtraReports.UI.DetailBand tradesBand;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC10;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC8;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC9;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC1;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC2;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC3;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC4;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC5;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC6;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC7;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBandC;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC27;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC1;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC2;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC3;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC4;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC5;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC6;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC7;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC8;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC9;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC10;
        private DevExpress.XtraReports.UI.XRLabel groupLabelC11;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBandC;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC28;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC23;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC11;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC12;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC13;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC14;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC15;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC16;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC17;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC18;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC19;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC20;
        private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand;
        private DevExpress.XtraReports.UI.XRLabel groupFooterLabelC29;
        private DevExpress.XtraReports.UI.XRLabel footerLabel1;
        private DevExpress.XtraReports.UI.DetailReportBand closeTradesReport;
        private DevExpress.XtraReports.UI.DetailBand detailBandD;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD13;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD14;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD15;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD16;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD17;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD18;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD19;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD20;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD21;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD22;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBandD;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD1;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD2;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD3;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD4;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD5;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD6;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD7;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD8;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD9;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD10;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD11;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD12;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBandD;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD23;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD24;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD25;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD26;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD27;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD28;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD29;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD30;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD31;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD32;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD33;
        private DevExpress.XtraReports.UI.XRLabel groupLabelD34;
    }
}
