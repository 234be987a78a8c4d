namespace FENDEVEX.UI.Config
{
    partial class FrmAlarmMgr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlarmMgr));
            this.gridControlAlarm = new DevExpress.XtraGrid.GridControl();
            this.gridViewAlarm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLatestVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStrikeVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKeepPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlAlarm
            // 
            resources.ApplyResources(this.gridControlAlarm, "gridControlAlarm");
            this.gridControlAlarm.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAlarm.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAlarm.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAlarm.EmbeddedNavigator.AccessibleName");
            this.gridControlAlarm.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAlarm.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAlarm.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAlarm.EmbeddedNavigator.Anchor")));
            this.gridControlAlarm.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAlarm.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAlarm.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAlarm.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAlarm.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAlarm.EmbeddedNavigator.ImeMode")));
            this.gridControlAlarm.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAlarm.EmbeddedNavigator.MaximumSize")));
            this.gridControlAlarm.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAlarm.EmbeddedNavigator.TextLocation")));
            this.gridControlAlarm.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAlarm.EmbeddedNavigator.ToolTip");
            this.gridControlAlarm.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAlarm.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAlarm.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAlarm.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAlarm.MainView = this.gridViewAlarm;
            this.gridControlAlarm.Name = "gridControlAlarm";
            this.gridControlAlarm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlarm});
            // 
            // gridViewAlarm
            // 
            this.gridViewAlarm.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewAlarm.Appearance.HeaderPanel.Font")));
            this.gridViewAlarm.Appearance.HeaderPanel.FontSizeDelta = ((int)(resources.GetObject("gridViewAlarm.Appearance.HeaderPanel.FontSizeDelta")));
            this.gridViewAlarm.Appearance.HeaderPanel.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridViewAlarm.Appearance.HeaderPanel.FontStyleDelta")));
            this.gridViewAlarm.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewAlarm.Appearance.HeaderPanel.GradientMode")));
            this.gridViewAlarm.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewAlarm.Appearance.HeaderPanel.Image")));
            this.gridViewAlarm.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewAlarm.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewAlarm.Appearance.Row.Font")));
            this.gridViewAlarm.Appearance.Row.FontSizeDelta = ((int)(resources.GetObject("gridViewAlarm.Appearance.Row.FontSizeDelta")));
            this.gridViewAlarm.Appearance.Row.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridViewAlarm.Appearance.Row.FontStyleDelta")));
            this.gridViewAlarm.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewAlarm.Appearance.Row.GradientMode")));
            this.gridViewAlarm.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("gridViewAlarm.Appearance.Row.Image")));
            this.gridViewAlarm.Appearance.Row.Options.UseFont = true;
            this.gridViewAlarm.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.gridViewAlarm, "gridViewAlarm");
            this.gridViewAlarm.ColumnPanelRowHeight = 25;
            this.gridViewAlarm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcContractName,
            this.gridColumnPrice,
            this.gridColumnLatestVolume,
            this.gridColumnStrikeVolume,
            this.gridColumnKeepPosition,
            this.gridColumnMark});
            this.gridViewAlarm.FixedLineWidth = 1;
            this.gridViewAlarm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewAlarm.GridControl = this.gridControlAlarm;
            this.gridViewAlarm.IndicatorWidth = 25;
            this.gridViewAlarm.Name = "gridViewAlarm";
            this.gridViewAlarm.OptionsBehavior.Editable = false;
            this.gridViewAlarm.OptionsCustomization.AllowFilter = false;
            this.gridViewAlarm.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAlarm.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAlarm.OptionsView.ShowDetailButtons = false;
            this.gridViewAlarm.OptionsView.ShowGroupPanel = false;
            this.gridViewAlarm.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAlarm.OptionsView.ShowIndicator = false;
            this.gridViewAlarm.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAlarm.RowHeight = 25;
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
            // gridColumnPrice
            // 
            resources.ApplyResources(this.gridColumnPrice, "gridColumnPrice");
            this.gridColumnPrice.FieldName = "TriggerPrice";
            this.gridColumnPrice.Name = "gridColumnPrice";
            this.gridColumnPrice.OptionsColumn.FixedWidth = true;
            this.gridColumnPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnLatestVolume
            // 
            resources.ApplyResources(this.gridColumnLatestVolume, "gridColumnLatestVolume");
            this.gridColumnLatestVolume.FieldName = "LatestVolume";
            this.gridColumnLatestVolume.Name = "gridColumnLatestVolume";
            this.gridColumnLatestVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnStrikeVolume
            // 
            resources.ApplyResources(this.gridColumnStrikeVolume, "gridColumnStrikeVolume");
            this.gridColumnStrikeVolume.FieldName = "StrikeVolume";
            this.gridColumnStrikeVolume.Name = "gridColumnStrikeVolume";
            this.gridColumnStrikeVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnKeepPosition
            // 
            resources.ApplyResources(this.gridColumnKeepPosition, "gridColumnKeepPosition");
            this.gridColumnKeepPosition.FieldName = "KeepPosition";
            this.gridColumnKeepPosition.Name = "gridColumnKeepPosition";
            this.gridColumnKeepPosition.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnMark
            // 
            resources.ApplyResources(this.gridColumnMark, "gridColumnMark");
            this.gridColumnMark.FieldName = "Remark";
            this.gridColumnMark.Name = "gridColumnMark";
            this.gridColumnMark.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAdd.Appearance.Font")));
            this.btnAdd.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnAdd.Appearance.FontSizeDelta")));
            this.btnAdd.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnAdd.Appearance.FontStyleDelta")));
            this.btnAdd.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnAdd.Appearance.GradientMode")));
            this.btnAdd.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Appearance.Image")));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            resources.ApplyResources(this.btnModify, "btnModify");
            this.btnModify.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnModify.Appearance.Font")));
            this.btnModify.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnModify.Appearance.FontSizeDelta")));
            this.btnModify.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnModify.Appearance.FontStyleDelta")));
            this.btnModify.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnModify.Appearance.GradientMode")));
            this.btnModify.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnModify.Appearance.Image")));
            this.btnModify.Appearance.Options.UseFont = true;
            this.btnModify.Name = "btnModify";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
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
            // FrmAlarmMgr
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelAll);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gridControlAlarm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmAlarmMgr";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlAlarm;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlarm;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMark;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnDelAll;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLatestVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStrikeVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKeepPosition;
    }
}
