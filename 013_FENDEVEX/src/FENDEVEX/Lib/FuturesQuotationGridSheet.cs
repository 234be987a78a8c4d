/*
 * Builds a quote grid bound through a BindingSource to SelfSelectedQuota rows, with a styling view
 * attached to it, two tab strips and a bar-managed popup menu, and hooks their events to the
 * class's handlers.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using DevExpress.XtraGrid.Columns;
using System.Data;
using FENDEVEX.Lib.GridExt;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraBars;

namespace FENDEVEX.Lib
{
	public partial class FuturesQuotationGridSheet : DevExpress.XtraEditors.XtraUserControl, IUIActiveEvent, IUIMarketProvider, IMessageReceiver, IRefreshProvider, ISearchProvider, IDataSourceChangedObserver, IDisposable, IUIStyleRender
	{
		/// <summary>
		/// Every component is wrapped in BeginInit or SuspendLayout until all its properties are
		/// set, so each applies its settings once at EndInit or ResumeLayout.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuturesQuotationGridSheet));
            this.quotationGridControl = new DevExpress.XtraGrid.GridControl();
            this.bsSelectedItems = new System.Windows.Forms.BindingSource();
            this.gridFutureQuotaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLayerOpen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosiDirection_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstrumentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHighestClosedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowestClosedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSettlePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSettlePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasicPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTurnover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyVol1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellVol1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition_dif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractStatus_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExercisePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOptionType_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstrumentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVariety = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonthCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastClosePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpperLimitprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowerLimitprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colListingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastExerciseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductMarketName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPremium = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPremiumRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarketName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstUnderlyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quotationGridView = new FENDEVEX.Lib.GridExt.GridQuotationStyle();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panQuotaGrid = new System.Windows.Forms.Panel();
            this.subTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtrTabBourse = new DevExpress.XtraTab.XtraTabControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.barBiOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barBi_UnolockContract = new DevExpress.XtraBars.BarButtonItem();
            this.barBiToQuotation = new DevExpress.XtraBars.BarButtonItem();
            this.barBiCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckScreen = new DevExpress.XtraBars.BarCheckItem();
            this.barBiCTP = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMultiContract = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMultiPeriods = new DevExpress.XtraBars.BarSubItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.quotationGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelectedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFutureQuotaView)).BeginInit();
            this.panelContainer.SuspendLayout();
            this.panQuotaGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtrTabBourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // quotationGridControl
            // 
            resources.ApplyResources(this.quotationGridControl, "quotationGridControl");
            this.quotationGridControl.DataSource = this.bsSelectedItems;
            this.quotationGridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("quotationGridControl.EmbeddedNavigator.AccessibleDescription");
            this.quotationGridControl.EmbeddedNavigator.AccessibleName = resources.GetString("quotationGridControl.EmbeddedNavigator.AccessibleName");
            this.quotationGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("quotationGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.quotationGridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("quotationGridControl.EmbeddedNavigator.Anchor")));
            this.quotationGridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("quotationGridControl.EmbeddedNavigator.BackgroundImage")));
            this.quotationGridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("quotationGridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.quotationGridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("quotationGridControl.EmbeddedNavigator.ImeMode")));
            this.quotationGridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("quotationGridControl.EmbeddedNavigator.MaximumSize")));
            this.quotationGridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("quotationGridControl.EmbeddedNavigator.TextLocation")));
            this.quotationGridControl.EmbeddedNavigator.ToolTip = resources.GetString("quotationGridControl.EmbeddedNavigator.ToolTip");
            this.quotationGridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("quotationGridControl.EmbeddedNavigator.ToolTipIconType")));
            this.quotationGridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("quotationGridControl.EmbeddedNavigator.ToolTipTitle");
            this.quotationGridControl.LookAndFeel.SkinName = "Office 2007 Silver";
            this.quotationGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.quotationGridControl.MainView = this.gridFutureQuotaView;
            this.quotationGridControl.Name = "quotationGridControl";
            this.quotationGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridFutureQuotaView});
            this.quotationGridControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.quotationGridControl_KeyUp);
            this.quotationGridControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.quotationGridControl_MouseUp);
            // 
            // bsSelectedItems
            // 
            this.bsSelectedItems.DataSource = typeof(FENDEVEX.Model.Models.SelfSelectedQuota);
            // 
            // gridFutureQuotaView
            // 
            this.gridFutureQuotaView.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("futureQuotationGridView.Appearance.HeaderPanel.BorderColor")));
            this.gridFutureQuotaView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("futureQuotationGridView.Appearance.HeaderPanel.Font")));
            this.gridFutureQuotaView.Appearance.HeaderPanel.FontSizeDelta = ((int)(resources.GetObject("futureQuotationGridView.Appearance.HeaderPanel.FontSizeDelta")));
            this.gridFutureQuotaView.Appearance.HeaderPanel.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("futureQuotationGridView.Appearance.HeaderPanel.FontStyleDelta")));
            this.gridFutureQuotaView.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("futureQuotationGridView.Appearance.HeaderPanel.ForeColor")));
            this.gridFutureQuotaView.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("futureQuotationGridView.Appearance.HeaderPanel.GradientMode")));
            this.gridFutureQuotaView.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("futureQuotationGridView.Appearance.HeaderPanel.Image")));
            this.gridFutureQuotaView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridFutureQuotaView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridFutureQuotaView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridFutureQuotaView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridFutureQuotaView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridFutureQuotaView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("futureQuotationGridView.Appearance.Row.Font")));
            this.gridFutureQuotaView.Appearance.Row.FontSizeDelta = ((int)(resources.GetObject("futureQuotationGridView.Appearance.Row.FontSizeDelta")));
            this.gridFutureQuotaView.Appearance.Row.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("futureQuotationGridView.Appearance.Row.FontStyleDelta")));
            this.gridFutureQuotaView.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("futureQuotationGridView.Appearance.Row.GradientMode")));
            this.gridFutureQuotaView.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("futureQuotationGridView.Appearance.Row.Image")));
            this.gridFutureQuotaView.Appearance.Row.Options.UseFont = true;
            this.gridFutureQuotaView.Appearance.Row.Options.UseTextOptions = true;
            this.gridFutureQuotaView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridFutureQuotaView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.gridFutureQuotaView, "futureQuotationGridView");
            this.gridFutureQuotaView.ColumnPanelRowHeight = 30;
            this.gridFutureQuotaView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLayerOpen,
            this.colPosiDirection_Name,
            this.colInstrumentName,
            this.colMatchPrice,
            this.colChange,
            this.colChangeRate,
            this.colOpenPrice,
            this.colHighestClosedPrice,
            this.colLowestClosedPrice,
            this.colClosePrice,
            this.colLastSettlePrice,
            this.colSettlePrice,
            this.colBasicPrice,
            this.colVolume,
            this.colTurnover,
            this.colBuyPrice1,
            this.colBuyVol1,
            this.colSellVol1,
            this.colPosition_dif,
            this.colPosition,
            this.colSellPrice1,
            this.colContractStatus_Name,
            this.colExercisePrice,
            this.colOptionType_Name,
            this.colInstrumentID,
            this.colVariety,
            this.colMonthCode,
            this.colLastClosePrice,
            this.colUpperLimitprice,
            this.colLowerLimitprice,
            this.colListingDate,
            this.colLastExerciseDate,
            this.colExpireDate,
            this.colProductMarketName,
            this.colPremium,
            this.colPremiumRate,
            this.colMarketName,
            this.colInstUnderlyID});
            this.gridFutureQuotaView.FixedLineWidth = 1;
            this.gridFutureQuotaView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridFutureQuotaView.GridControl = this.quotationGridControl;
            this.gridFutureQuotaView.IndicatorWidth = 30;
            this.gridFutureQuotaView.Name = "futureQuotationGridView";
            this.gridFutureQuotaView.OptionsBehavior.Editable = false;
            this.gridFutureQuotaView.OptionsCustomization.AllowFilter = false;
            this.gridFutureQuotaView.OptionsMenu.EnableColumnMenu = false;
            this.gridFutureQuotaView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridFutureQuotaView.OptionsView.ColumnAutoWidth = false;
            this.gridFutureQuotaView.OptionsView.ShowGroupPanel = false;
            this.gridFutureQuotaView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridFutureQuotaView.OptionsView.ShowIndicator = false;
            this.gridFutureQuotaView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridFutureQuotaView.RowHeight = 30;
            this.gridFutureQuotaView.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            this.gridFutureQuotaView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.certainRowView_RowClick);
            this.gridFutureQuotaView.EndSorting += new System.EventHandler(this.futureQuotationGridView_EndSorting);
            // 
            // colLayerOpen
            // 
            this.colLayerOpen.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colLayerOpen.AppearanceCell.FontSizeDelta")));
            this.colLayerOpen.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colLayerOpen.AppearanceCell.FontStyleDelta")));
            this.colLayerOpen.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colLayerOpen.AppearanceCell.GradientMode")));
            this.colLayerOpen.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colLayerOpen.AppearanceCell.Image")));
            this.colLayerOpen.AppearanceCell.Options.UseTextOptions = true;
            this.colLayerOpen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLayerOpen.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colLayerOpen, "colLayerOpen");
            this.colLayerOpen.FieldName = "LayerOpen";
            this.colLayerOpen.Name = "colLayerOpen";
            this.colLayerOpen.OptionsColumn.AllowMove = false;
            this.colLayerOpen.OptionsColumn.AllowSize = false;
            this.colLayerOpen.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLayerOpen.OptionsColumn.FixedWidth = true;
            this.colLayerOpen.OptionsColumn.ShowCaption = false;
            this.colLayerOpen.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPosiDirection_Name
            // 
            this.colPosiDirection_Name.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colPosiDirection_Name.AppearanceCell.FontSizeDelta")));
            this.colPosiDirection_Name.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colPosiDirection_Name.AppearanceCell.FontStyleDelta")));
            this.colPosiDirection_Name.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colPosiDirection_Name.AppearanceCell.GradientMode")));
            this.colPosiDirection_Name.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colPosiDirection_Name.AppearanceCell.Image")));
            this.colPosiDirection_Name.AppearanceCell.Options.UseTextOptions = true;
            this.colPosiDirection_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosiDirection_Name.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colPosiDirection_Name.AppearanceHeader.FontSizeDelta")));
            this.colPosiDirection_Name.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colPosiDirection_Name.AppearanceHeader.FontStyleDelta")));
            this.colPosiDirection_Name.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colPosiDirection_Name.AppearanceHeader.GradientMode")));
            this.colPosiDirection_Name.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colPosiDirection_Name.AppearanceHeader.Image")));
            this.colPosiDirection_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosiDirection_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colPosiDirection_Name, "colPosiDirection_Name");
            this.colPosiDirection_Name.FieldName = "PosiDirection_Name";
            this.colPosiDirection_Name.Name = "colPosiDirection_Name";
            this.colPosiDirection_Name.OptionsColumn.AllowMove = false;
            this.colPosiDirection_Name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPosiDirection_Name.OptionsColumn.FixedWidth = true;
            this.colPosiDirection_Name.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colInstrumentName
            // 
            resources.ApplyResources(this.colInstrumentName, "colInstrumentName");
            this.colInstrumentName.FieldName = "InstrumentName";
            this.colInstrumentName.Name = "colInstrumentName";
            this.colInstrumentName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colMatchPrice
            // 
            this.colMatchPrice.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colMatchPrice.AppearanceCell.Font")));
            this.colMatchPrice.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colMatchPrice.AppearanceCell.FontSizeDelta")));
            this.colMatchPrice.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colMatchPrice.AppearanceCell.FontStyleDelta")));
            this.colMatchPrice.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colMatchPrice.AppearanceCell.GradientMode")));
            this.colMatchPrice.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colMatchPrice.AppearanceCell.Image")));
            this.colMatchPrice.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.colMatchPrice, "colMatchPrice");
            this.colMatchPrice.FieldName = "MatchPrice";
            this.colMatchPrice.Name = "colMatchPrice";
            this.colMatchPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colChange
            // 
            this.colChange.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colChange.AppearanceCell.FontSizeDelta")));
            this.colChange.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colChange.AppearanceCell.FontStyleDelta")));
            this.colChange.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colChange.AppearanceCell.ForeColor")));
            this.colChange.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colChange.AppearanceCell.GradientMode")));
            this.colChange.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colChange.AppearanceCell.Image")));
            this.colChange.AppearanceCell.Options.UseForeColor = true;
            this.colChange.AppearanceCell.Options.UseTextOptions = true;
            this.colChange.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colChange.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colChange, "colChange");
            this.colChange.FieldName = "Change";
            this.colChange.MinWidth = 10;
            this.colChange.Name = "colChange";
            this.colChange.OptionsColumn.ShowCaption = false;
            // 
            // colChangeRate
            // 
            resources.ApplyResources(this.colChangeRate, "colChangeRate");
            this.colChangeRate.FieldName = "ChangeRate";
            this.colChangeRate.Name = "colChangeRate";
            this.colChangeRate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colOpenPrice
            // 
            resources.ApplyResources(this.colOpenPrice, "colOpenPrice");
            this.colOpenPrice.FieldName = "OpenPrice";
            this.colOpenPrice.Name = "colOpenPrice";
            this.colOpenPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colHighestClosedPrice
            // 
            resources.ApplyResources(this.colHighestClosedPrice, "colHighestClosedPrice");
            this.colHighestClosedPrice.FieldName = "HighestClosedPrice";
            this.colHighestClosedPrice.Name = "colHighestClosedPrice";
            this.colHighestClosedPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colLowestClosedPrice
            // 
            resources.ApplyResources(this.colLowestClosedPrice, "colLowestClosedPrice");
            this.colLowestClosedPrice.FieldName = "LowestClosedPrice";
            this.colLowestClosedPrice.Name = "colLowestClosedPrice";
            this.colLowestClosedPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colClosePrice
            // 
            resources.ApplyResources(this.colClosePrice, "colClosePrice");
            this.colClosePrice.FieldName = "ClosePrice";
            this.colClosePrice.Name = "colClosePrice";
            this.colClosePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colLastSettlePrice
            // 
            resources.ApplyResources(this.colLastSettlePrice, "colLastSettlePrice");
            this.colLastSettlePrice.FieldName = "LastSettlePrice";
            this.colLastSettlePrice.Name = "colLastSettlePrice";
            this.colLastSettlePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSettlePrice
            // 
            resources.ApplyResources(this.colSettlePrice, "colSettlePrice");
            this.colSettlePrice.FieldName = "SettlePrice";
            this.colSettlePrice.Name = "colSettlePrice";
            this.colSettlePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colBasicPrice
            // 
            resources.ApplyResources(this.colBasicPrice, "colBasicPrice");
            this.colBasicPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBasicPrice.FieldName = "BasicPrice";
            this.colBasicPrice.Name = "colBasicPrice";
            this.colBasicPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colVolume
            // 
            resources.ApplyResources(this.colVolume, "colVolume");
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colTurnover
            // 
            resources.ApplyResources(this.colTurnover, "colTurnover");
            this.colTurnover.FieldName = "Turnover";
            this.colTurnover.Name = "colTurnover";
            this.colTurnover.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colBuyPrice1
            // 
            resources.ApplyResources(this.colBuyPrice1, "colBuyPrice1");
            this.colBuyPrice1.FieldName = "BuyPrice1";
            this.colBuyPrice1.Name = "colBuyPrice1";
            // 
            // colBuyVol1
            // 
            resources.ApplyResources(this.colBuyVol1, "colBuyVol1");
            this.colBuyVol1.FieldName = "BuyVol1";
            this.colBuyVol1.Name = "colBuyVol1";
            this.colBuyVol1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSellVol1
            // 
            resources.ApplyResources(this.colSellVol1, "colSellVol1");
            this.colSellVol1.FieldName = "SellVol1";
            this.colSellVol1.Name = "colSellVol1";
            this.colSellVol1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPosition_dif
            // 
            resources.ApplyResources(this.colPosition_dif, "colPosition_dif");
            this.colPosition_dif.FieldName = "Position_dif";
            this.colPosition_dif.Name = "colPosition_dif";
            this.colPosition_dif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPosition
            // 
            resources.ApplyResources(this.colPosition, "colPosition");
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSellPrice1
            // 
            resources.ApplyResources(this.colSellPrice1, "colSellPrice1");
            this.colSellPrice1.FieldName = "SellPrice1";
            this.colSellPrice1.Name = "colSellPrice1";
            // 
            // colContractStatus_Name
            // 
            resources.ApplyResources(this.colContractStatus_Name, "colContractStatus_Name");
            this.colContractStatus_Name.FieldName = "ContractStatus_Name";
            this.colContractStatus_Name.Name = "colContractStatus_Name";
            // 
            // colExercisePrice
            // 
            resources.ApplyResources(this.colExercisePrice, "colExercisePrice");
            this.colExercisePrice.FieldName = "ExercisePrice";
            this.colExercisePrice.Name = "colExercisePrice";
            // 
            // colOptionType_Name
            // 
            resources.ApplyResources(this.colOptionType_Name, "colOptionType_Name");
            this.colOptionType_Name.FieldName = "OptionType_Name";
            this.colOptionType_Name.Name = "colOptionType_Name";
            // 
            // colInstrumentID
            // 
            this.colInstrumentID.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colInstrumentID.AppearanceCell.FontSizeDelta")));
            this.colInstrumentID.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colInstrumentID.AppearanceCell.FontStyleDelta")));
            this.colInstrumentID.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colInstrumentID.AppearanceCell.ForeColor")));
            this.colInstrumentID.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colInstrumentID.AppearanceCell.GradientMode")));
            this.colInstrumentID.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colInstrumentID.AppearanceCell.Image")));
            this.colInstrumentID.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(this.colInstrumentID, "colInstrumentID");
            this.colInstrumentID.FieldName = "InstrumentID";
            this.colInstrumentID.Name = "colInstrumentID";
            this.colInstrumentID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colVariety
            // 
            this.colVariety.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colVariety.AppearanceCell.FontSizeDelta")));
            this.colVariety.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colVariety.AppearanceCell.FontStyleDelta")));
            this.colVariety.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colVariety.AppearanceCell.ForeColor")));
            this.colVariety.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colVariety.AppearanceCell.GradientMode")));
            this.colVariety.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colVariety.AppearanceCell.Image")));
            this.colVariety.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(this.colVariety, "colVariety");
            this.colVariety.FieldName = "Variety";
            this.colVariety.Name = "colVariety";
            this.colVariety.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colMonthCode
            // 
            resources.ApplyResources(this.colMonthCode, "colMonthCode");
            this.colMonthCode.FieldName = "MonthCode";
            this.colMonthCode.Name = "colMonthCode";
            // 
            // colLastClosePrice
            // 
            resources.ApplyResources(this.colLastClosePrice, "colLastClosePrice");
            this.colLastClosePrice.FieldName = "LastClosePrice";
            this.colLastClosePrice.Name = "colLastClosePrice";
            // 
            // colUpperLimitprice
            // 
            resources.ApplyResources(this.colUpperLimitprice, "colUpperLimitprice");
            this.colUpperLimitprice.FieldName = "Upperlimitprice";
            this.colUpperLimitprice.Name = "colUpperLimitprice";
            // 
            // colLowerLimitprice
            // 
            resources.ApplyResources(this.colLowerLimitprice, "colLowerLimitprice");
            this.colLowerLimitprice.FieldName = "Lowerlimitprice";
            this.colLowerLimitprice.Name = "colLowerLimitprice";
            // 
            // colListingDate
            // 
            resources.ApplyResources(this.colListingDate, "colListingDate");
            this.colListingDate.FieldName = "ListingDate";
            this.colListingDate.Name = "colListingDate";
            // 
            // colLastExerciseDate
            // 
            resources.ApplyResources(this.colLastExerciseDate, "colLastExerciseDate");
            this.colLastExerciseDate.FieldName = "LastExerciseDate";
            this.colLastExerciseDate.Name = "colLastExerciseDate";
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            // 
            // colProductMarketName
            // 
            resources.ApplyResources(this.colProductMarketName, "colProductMarketName");
            this.colProductMarketName.FieldName = "ProductMarketName";
            this.colProductMarketName.Name = "colProductMarketName";
            this.colProductMarketName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPremium
            // 
            resources.ApplyResources(this.colPremium, "colPremium");
            this.colPremium.FieldName = "Premium";
            this.colPremium.Name = "colPremium";
            // 
            // colPremiumRate
            // 
            resources.ApplyResources(this.colPremiumRate, "colPremiumRate");
            this.colPremiumRate.FieldName = "PremiumRate";
            this.colPremiumRate.Name = "colPremiumRate";
            // 
            // colMarketName
            // 
            resources.ApplyResources(this.colMarketName, "colMarketName");
            this.colMarketName.FieldName = "MarketName";
            this.colMarketName.Name = "colMarketName";
            this.colMarketName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colInstUnderlyID
            // 
            resources.ApplyResources(this.colInstUnderlyID, "colInstUnderlyID");
            this.colInstUnderlyID.FieldName = "InstUnderlyID";
            this.colInstUnderlyID.Name = "colInstUnderlyID";
            // 
            // quotationGridView
            // 
            this.quotationGridView.ChangeHintColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.quotationGridView.OwnerView = this.gridFutureQuotaView;
            this.quotationGridView.UseChangeHint = false;
            this.quotationGridView.RowDoubleClick += new FENDEVEX.Lib.GridExt.GridRowDoubleClickEventHandler(this.quotationGridView_RowDoubleClick);
            // 
            // panelContainer
            // 
            resources.ApplyResources(this.panelContainer, "panelContainer");
            this.panelContainer.Controls.Add(this.panQuotaGrid);
            this.panelContainer.Controls.Add(this.subTabControl);
            this.panelContainer.Controls.Add(this.xtrTabBourse);
            this.panelContainer.Name = "panelContainer";
            // 
            // panQuotaGrid
            // 
            resources.ApplyResources(this.panQuotaGrid, "panQuotaGrid");
            this.panQuotaGrid.Controls.Add(this.quotationGridControl);
            this.panQuotaGrid.Name = "panQuotaGrid";
            // 
            // subTabControl
            // 
            resources.ApplyResources(this.subTabControl, "subTabControl");
            this.subTabControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("subTabControl.Appearance.BackColor")));
            this.subTabControl.Appearance.FontSizeDelta = ((int)(resources.GetObject("subTabControl.Appearance.FontSizeDelta")));
            this.subTabControl.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("subTabControl.Appearance.FontStyleDelta")));
            this.subTabControl.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("subTabControl.Appearance.GradientMode")));
            this.subTabControl.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("subTabControl.Appearance.Image")));
            this.subTabControl.Appearance.Options.UseBackColor = true;
            this.subTabControl.Name = "subTabControl";
            this.subTabControl.Click += new System.EventHandler(this.subTabControl_Click);
            // 
            // xtrTabBourse
            // 
            resources.ApplyResources(this.xtrTabBourse, "categoriesHistoryTab");
            this.xtrTabBourse.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("categoriesHistoryTab.Appearance.BackColor")));
            this.xtrTabBourse.Appearance.FontSizeDelta = ((int)(resources.GetObject("categoriesHistoryTab.Appearance.FontSizeDelta")));
            this.xtrTabBourse.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("categoriesHistoryTab.Appearance.FontStyleDelta")));
            this.xtrTabBourse.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("categoriesHistoryTab.Appearance.GradientMode")));
            this.xtrTabBourse.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("categoriesHistoryTab.Appearance.Image")));
            this.xtrTabBourse.Appearance.Options.UseBackColor = true;
            this.xtrTabBourse.Name = "categoriesHistoryTab";
            this.xtrTabBourse.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtrTabBourse_SelectedPageChanged);
            this.xtrTabBourse.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl2_SelectedPageChanging);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBiOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBi_UnolockContract),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBiToQuotation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBiCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckScreen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBiCTP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMultiContract, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMultiPeriods)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.Image")));
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
            // 
            // barBiOrder
            // 
            resources.ApplyResources(this.barBiOrder, "barBiOrder");
            this.barBiOrder.Id = 15;
            this.barBiOrder.Name = "barBiOrder";
            this.barBiOrder.Tag = "PosiDirection_Name";
            this.barBiOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBiOrder_ItemClick);
            // 
            // barBi_UnolockContract
            // 
            resources.ApplyResources(this.barBi_UnolockContract, "barBi_UnolockContract");
            this.barBi_UnolockContract.Id = 20;
            this.barBi_UnolockContract.Name = "barBi_UnolockContract";
            this.barBi_UnolockContract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBi_UnolockContract_ItemClick);
            // 
            // barBiToQuotation
            // 
            resources.ApplyResources(this.barBiToQuotation, "barBiToQuotation");
            this.barBiToQuotation.Id = 16;
            this.barBiToQuotation.Name = "barBiToQuotation";
            this.barBiToQuotation.Tag = "InstrumentName";
            this.barBiToQuotation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toPanQuotationViewItemClick);
            // 
            // barBiCancel
            // 
            resources.ApplyResources(this.barBiCancel, "barBiCancel");
            this.barBiCancel.Id = 17;
            this.barBiCancel.Name = "barBiCancel";
            this.barBiCancel.Tag = "Historyentrustment";
            this.barBiCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelDelItemClick);
            // 
            // barCheckScreen
            // 
            resources.ApplyResources(this.barCheckScreen, "barCheckScreen");
            this.barCheckScreen.Id = 19;
            this.barCheckScreen.Name = "barCheckScreen";
            this.barCheckScreen.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckScreen_CheckedChanged);
            // 
            // barBiCTP
            // 
            resources.ApplyResources(this.barBiCTP, "barBiCTP");
            this.barBiCTP.Id = 18;
            this.barBiCTP.Name = "barBiCTP";
            this.barBiCTP.Tag = "PlaceHistorical";
            this.barBiCTP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBiCTP_ItemClick);
            // 
            // barSubItemMultiContract
            // 
            resources.ApplyResources(this.barSubItemMultiContract, "barBi_MultiContracts");
            this.barSubItemMultiContract.Id = 23;
            this.barSubItemMultiContract.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barBi_MultiContracts.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barSubItemMultiContract.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barBi_MultiContracts.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barSubItemMultiContract.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barBi_MultiContracts.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barSubItemMultiContract.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barBi_MultiContracts.MenuAppearance.HeaderItemAppearance.Image")));
            this.barSubItemMultiContract.Name = "barBi_MultiContracts";
            // 
            // barSubItemMultiPeriods
            // 
            resources.ApplyResources(this.barSubItemMultiPeriods, "barBi_MultiPeriods");
            this.barSubItemMultiPeriods.Id = 24;
            this.barSubItemMultiPeriods.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barBi_MultiPeriods.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barSubItemMultiPeriods.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barBi_MultiPeriods.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barSubItemMultiPeriods.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barBi_MultiPeriods.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barSubItemMultiPeriods.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barBi_MultiPeriods.MenuAppearance.HeaderItemAppearance.Image")));
            this.barSubItemMultiPeriods.Name = "barBi_MultiPeriods";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBiOrder,
            this.barBiToQuotation,
            this.barBiCancel,
            this.barBiCTP,
            this.barCheckScreen,
            this.barBi_UnolockContract,
            this.barSubItemMultiContract,
            this.barSubItemMultiPeriods});
            this.barManager1.MaxItemId = 25;
            // 
            // bar4
            // 
            this.bar4.BarName = "菜单";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar4, "bar4");
            this.bar4.Visible = false;
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlTop.Appearance.FontSizeDelta")));
            this.barDockControlTop.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlTop.Appearance.FontStyleDelta")));
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlBottom.Appearance.FontSizeDelta")));
            this.barDockControlBottom.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlBottom.Appearance.FontStyleDelta")));
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlLeft.Appearance.FontSizeDelta")));
            this.barDockControlLeft.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlLeft.Appearance.FontStyleDelta")));
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlRight.Appearance.FontSizeDelta")));
            this.barDockControlRight.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlRight.Appearance.FontStyleDelta")));
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // FuturesQuotationGridSheet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "FuturesQuotationGridSheet";
            ((System.ComponentModel.ISupportInitialize)(this.quotationGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelectedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFutureQuotaView)).EndInit();
            this.panelContainer.ResumeLayout(false);
            this.panQuotaGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtrTabBourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
