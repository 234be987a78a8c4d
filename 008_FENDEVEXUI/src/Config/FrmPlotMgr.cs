/*
 * Shows a dialog listing the locally stored chart drawings, lets the user delete the selected
 * drawing or all of them, and opens the chart for a drawing on double-click. Init reads the list
 * from the user config service and binds it to the grid. Each delete reads the stored list again,
 * removes entries, saves it back, broadcasts DrawLineUpdate and calls Init so the grid matches
 * what is stored. Single-row actions go through GridViewDoAction, which uses the first selected
 * row and turns exceptions into a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FENDEVEX.Hosting;
using DevExpress.XtraEditors;
using FENDEVEX.Lib;
using FENDEVEX.Biz;
using Autofac;
using FENDEVEX.Lib.Trade;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Hosting.Localization;

namespace FENDEVEX.UI.Config
{
    public class FrmPlotMgr : ML.Common.FrmBase
    {
        /// <summary>
        /// Localizer for this form's prompts; the source-language text itself is the lookup key.
        /// </summary>
        static IStringLocalizer<FrmPlotMgr> SL = StringLocalizer.Create<FrmPlotMgr>();

        private DevExpress.XtraGrid.GridControl gridControlPlot;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlot;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCycle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlotName;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnDelAll;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// Bound to the entry's ID field; the delete and double-click handlers read this cell to
        /// find the matching stored entry.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private System.ComponentModel.IContainer components = null;

        public FrmPlotMgr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds a fresh list read from local config each time, so the grid shows the stored state
        /// rather than an edited copy.
        /// </summary>
        private void Init()
        {
            var plotList = FENDEVEX.Biz.GobalVariables.UserConfigService.DeserializeLocalPlotList();

            this.gridControlPlot.DataSource = plotList;
            this.gridViewPlot.RefreshData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it and returns Cancel to
            // the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void FrmPlotMgr_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(SL["确定要删除选中的画线？"], SL["提示"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                DialogResult.OK)
            {
                GridViewDoAction(this.gridViewPlot, new Action<DevExpress.XtraGrid.Views.Grid.GridView, int>(
                    (g, handleIndex) =>
                    {
                        // Reads the stored list again instead of using the grid's bound list, then
                        // matches on ID; if no entry matches, nothing is saved or broadcast.
                        var plotList = FENDEVEX.Biz.GobalVariables.UserConfigService.DeserializeLocalPlotList();
                        string ID = (g.GetRowCellValue(handleIndex, "ID")).ToString();
                        int findIndex = plotList.FindIndex(p => p.ID == ID);
                        if (findIndex != -1)
                        {
                            plotList.RemoveAt(findIndex);
                            FENDEVEX.Biz.GobalVariables.UserConfigService.SerializeLocalPlotList(plotList);
                            // Tells listeners that the drawings changed so open charts can update.
                            AppHost.Default.MessageService.SendMsg(EnumMessageType.DrawLineUpdate, null, null);
                        }
                    }));

                // Runs after OK whether or not an entry was removed, rebinding the grid to the
                // saved list.
                Init();
            }
        }

        /// <summary>
        /// Acts only on the first selected row handle; with no selection it shows a prompt and
        /// never calls the action. Any exception thrown by the action is caught here and shown to
        /// the user instead of propagating.
        /// </summary>
        private void GridViewDoAction(DevExpress.XtraGrid.Views.Grid.GridView gridView, Action<DevExpress.XtraGrid.Views.Grid.GridView, int> action)

        {

            try
            {
                if (gridView.GetSelectedRows().Count() == 0)
                {
                    XtraMessageBox.Show(SL["请选择一行数据！"], SL["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                int handleIndex = gridView.GetSelectedRows()[0];
                action(gridView, handleIndex);

            }

            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));

                //当前方法的栈桢
                System.Diagnostics.StackFrame sf = st.GetFrame(0);

                XtraMessageBox.Show("异常信息:" + ex.Message, SL["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        private void btnDelAll_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(SL["确定要删除所有合约的画线？"], SL["提示"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                 DialogResult.OK)
            {
                // Saves an empty list, then rebinds the grid before broadcasting the change.
                var plotList = FENDEVEX.Biz.GobalVariables.UserConfigService.DeserializeLocalPlotList();
                plotList.Clear();
                FENDEVEX.Biz.GobalVariables.UserConfigService.SerializeLocalPlotList(plotList);

                Init();
                AppHost.Default.MessageService.SendMsg(EnumMessageType.DrawLineUpdate, null, null);
            }
        }

        private void gridViewPlot_DoubleClick(object sender, EventArgs e)
        {
            GridViewDoAction(this.gridViewPlot, new Action<DevExpress.XtraGrid.Views.Grid.GridView, int>(
        (g, handleIndex) =>
        {
            var plotList = FENDEVEX.Biz.GobalVariables.UserConfigService.DeserializeLocalPlotList();
            string ID = (g.GetRowCellValue(handleIndex, "ID")).ToString();
            int findIndex = plotList.FindIndex(p => p.ID == ID);
            if (findIndex != -1)
            {
                var key = new InstrumentKey()
                {
                    InstrumentID = plotList[findIndex].ContractCode,
                    InstrumentName = "test",
                    ExchangeID = plotList[findIndex].ExchangeID
                };

                // The drawing's contract code and exchange are resolved to instrument data; if
                // none is found, no chart is opened.
                var pro = TradeSingleResource.Default.GetInstrumentField(key.InstrumentID, key.ExchangeID);
                if (pro == null)
                    return;
                //股票
                if (pro.IsStock())
                {
                    // Stocks use the stock provider and the strategy view, and futures use the
                    // futures provider; any other kind leaves DataProviderType at its default.
                    key.DataProviderType = EnumMarketListType.Stock;
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.ShowStrategy);
                }
                //期货
                else if (pro.IsFuture())
                {
                    key.DataProviderType = EnumMarketListType.Future;
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.ShowCandleActuated);
                }


                // Shows the candle view, publishes the instrument key through RefreshTips, then
                // switches the candle period to the one stored with the drawing.
                AppHost.Default.UICommandService.Execute(EnumUICommand.ShowCandleActuated);
                AppHost.Default.MessageService.SendMsg(EnumMessageType.RefreshTips, key, null);
                AppHost.Default.UICommandService.Execute(EnumUICommand.CandleChange, CreateCmdArgFromInput(plotList[findIndex].TimeValue, plotList[findIndex].TimeUnit));


            }
        }
        ));


        }
        /// <summary>
        /// Wraps the stored period in a candle command argument with the Economic slice; for
        /// example timeValue 5 gives new CmdArgForCandle(Economic, timeUnit, 5).
        /// </summary>
        private CmdArgForCandle CreateCmdArgFromInput( int timeValue, EnumTimeUnit timeUnit)
        {
            var unit = timeUnit;
            var value = timeValue;

            return new CmdArgForCandle(EnumCandleTimeSlice.Economic, unit, value);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns components created with it, before the
            // base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The columns bind to the ContractCode, Cycle, PlotName and ID fields of the list entries.
        /// The view is read-only, and the Load, Click and DoubleClick handlers are wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPlotMgr));
            this.gridControlPlot = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCycle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlotName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlot)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPlot
            // 
            resources.ApplyResources(this.gridControlPlot, "gridControlPlot");
            this.gridControlPlot.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlPlot.EmbeddedNavigator.AccessibleDescription");
            this.gridControlPlot.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlPlot.EmbeddedNavigator.AccessibleName");
            this.gridControlPlot.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlPlot.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlPlot.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPlot.EmbeddedNavigator.Anchor")));
            this.gridControlPlot.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlPlot.EmbeddedNavigator.BackgroundImage")));
            this.gridControlPlot.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlPlot.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlPlot.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlPlot.EmbeddedNavigator.ImeMode")));
            this.gridControlPlot.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlPlot.EmbeddedNavigator.MaximumSize")));
            this.gridControlPlot.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlPlot.EmbeddedNavigator.TextLocation")));
            this.gridControlPlot.EmbeddedNavigator.ToolTip = resources.GetString("gridControlPlot.EmbeddedNavigator.ToolTip");
            this.gridControlPlot.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlPlot.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlPlot.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlPlot.EmbeddedNavigator.ToolTipTitle");
            this.gridControlPlot.MainView = this.gridViewPlot;
            this.gridControlPlot.Name = "gridControlPlot";
            this.gridControlPlot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlot});
            // 
            // gridViewPlot
            // 
            this.gridViewPlot.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPlot.Appearance.HeaderPanel.Font")));
            this.gridViewPlot.Appearance.HeaderPanel.FontSizeDelta = ((int)(resources.GetObject("gridViewPlot.Appearance.HeaderPanel.FontSizeDelta")));
            this.gridViewPlot.Appearance.HeaderPanel.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridViewPlot.Appearance.HeaderPanel.FontStyleDelta")));
            this.gridViewPlot.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewPlot.Appearance.HeaderPanel.GradientMode")));
            this.gridViewPlot.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewPlot.Appearance.HeaderPanel.Image")));
            this.gridViewPlot.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPlot.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPlot.Appearance.Row.Font")));
            this.gridViewPlot.Appearance.Row.FontSizeDelta = ((int)(resources.GetObject("gridViewPlot.Appearance.Row.FontSizeDelta")));
            this.gridViewPlot.Appearance.Row.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridViewPlot.Appearance.Row.FontStyleDelta")));
            this.gridViewPlot.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewPlot.Appearance.Row.GradientMode")));
            this.gridViewPlot.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("gridViewPlot.Appearance.Row.Image")));
            this.gridViewPlot.Appearance.Row.Options.UseFont = true;
            this.gridViewPlot.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.gridViewPlot, "gridViewPlot");
            this.gridViewPlot.ColumnPanelRowHeight = 25;
            this.gridViewPlot.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcContractName,
            this.gridColumnCycle,
            this.gridColumnPlotName,
            this.gridColumnID});
            this.gridViewPlot.FixedLineWidth = 1;
            this.gridViewPlot.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPlot.GridControl = this.gridControlPlot;
            this.gridViewPlot.IndicatorWidth = 25;
            this.gridViewPlot.Name = "gridViewPlot";
            this.gridViewPlot.OptionsBehavior.Editable = false;
            this.gridViewPlot.OptionsCustomization.AllowFilter = false;
            this.gridViewPlot.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPlot.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPlot.OptionsView.ShowDetailButtons = false;
            this.gridViewPlot.OptionsView.ShowGroupPanel = false;
            this.gridViewPlot.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPlot.OptionsView.ShowIndicator = false;
            this.gridViewPlot.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPlot.RowHeight = 25;
            this.gridViewPlot.DoubleClick += new System.EventHandler(this.gridViewPlot_DoubleClick);
            // 
            // gcContractName
            // 
            resources.ApplyResources(this.gcContractName, "gcContractName");
            this.gcContractName.FieldName = "ContractCode";
            this.gcContractName.Name = "gcContractName";
            this.gcContractName.OptionsColumn.FixedWidth = true;
            this.gcContractName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnCycle
            // 
            resources.ApplyResources(this.gridColumnCycle, "gridColumnCycle");
            this.gridColumnCycle.FieldName = "Cycle";
            this.gridColumnCycle.Name = "gridColumnCycle";
            this.gridColumnCycle.OptionsColumn.FixedWidth = true;
            this.gridColumnCycle.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnPlotName
            // 
            resources.ApplyResources(this.gridColumnPlotName, "gridColumnPlotName");
            this.gridColumnPlotName.FieldName = "PlotName";
            this.gridColumnPlotName.Name = "gridColumnPlotName";
            this.gridColumnPlotName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnID
            // 
            resources.ApplyResources(this.gridColumnID, "gridColumnID");
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            // 
            // btnDel
            // 
            resources.ApplyResources(this.btnDel, "btnDel");
            this.btnDel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDel.Appearance.Font")));
            this.btnDel.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnDel.Appearance.FontSizeDelta")));
            this.btnDel.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnDel.Appearance.FontStyleDelta")));
            this.btnDel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnDel.Appearance.GradientMode")));
            this.btnDel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Appearance.Image")));
            this.btnDel.Appearance.Options.UseFont = true;
            this.btnDel.Name = "btnDel";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnDelAll
            // 
            resources.ApplyResources(this.btnDelAll, "btnDelAll");
            this.btnDelAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDelAll.Appearance.Font")));
            this.btnDelAll.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnDelAll.Appearance.FontSizeDelta")));
            this.btnDelAll.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnDelAll.Appearance.FontStyleDelta")));
            this.btnDelAll.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnDelAll.Appearance.GradientMode")));
            this.btnDelAll.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnDelAll.Appearance.Image")));
            this.btnDelAll.Appearance.Options.UseFont = true;
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnClose.Appearance.Font")));
            this.btnClose.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnClose.Appearance.FontSizeDelta")));
            this.btnClose.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnClose.Appearance.FontStyleDelta")));
            this.btnClose.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnClose.Appearance.GradientMode")));
            this.btnClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Appearance.Image")));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmPlotMgr
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelAll);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.gridControlPlot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmPlotMgr";
            this.Load += new System.EventHandler(this.FrmPlotMgr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlot)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
