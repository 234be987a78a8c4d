namespace FENDEVEX.UI.Config
{
    partial class FrmCheckFullStopConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckFullStopConfig));
            this.gridControlZyzs = new DevExpress.XtraGrid.GridControl();
            this.gridViewZyzs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZhisunPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZhiyingPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrderByLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkMain = new DevExpress.XtraEditors.CheckEdit();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seZhiyingPoint = new DevExpress.XtraEditors.SpinEdit();
            this.seZhisunPoint = new DevExpress.XtraEditors.SpinEdit();
            this.txtContract = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.fastSearchForCommodity1 = new FENDEVEX.Lib.Trade.FastSearchForCommodity();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZyzs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZyzs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seZhiyingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seZhisunPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlZyzs
            // 
            resources.ApplyResources(this.gridControlZyzs, "gridControlZyzs");
            this.gridControlZyzs.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlZyzs.EmbeddedNavigator.AccessibleDescription");
            this.gridControlZyzs.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlZyzs.EmbeddedNavigator.AccessibleName");
            this.gridControlZyzs.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlZyzs.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlZyzs.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlZyzs.EmbeddedNavigator.Anchor")));
            this.gridControlZyzs.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlZyzs.EmbeddedNavigator.BackgroundImage")));
            this.gridControlZyzs.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlZyzs.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlZyzs.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlZyzs.EmbeddedNavigator.ImeMode")));
            this.gridControlZyzs.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlZyzs.EmbeddedNavigator.MaximumSize")));
            this.gridControlZyzs.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlZyzs.EmbeddedNavigator.TextLocation")));
            this.gridControlZyzs.EmbeddedNavigator.ToolTip = resources.GetString("gridControlZyzs.EmbeddedNavigator.ToolTip");
            this.gridControlZyzs.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlZyzs.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlZyzs.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlZyzs.EmbeddedNavigator.ToolTipTitle");
            this.gridControlZyzs.MainView = this.gridViewZyzs;
            this.gridControlZyzs.Name = "gridControlZyzs";
            this.gridControlZyzs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZyzs});
            // 
            // gridViewZyzs
            // 
            this.gridViewZyzs.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewZyzs.Appearance.HeaderPanel.Font")));
            this.gridViewZyzs.Appearance.HeaderPanel.FontSizeDelta = ((int)(resources.GetObject("gridViewZyzs.Appearance.HeaderPanel.FontSizeDelta")));
            this.gridViewZyzs.Appearance.HeaderPanel.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridViewZyzs.Appearance.HeaderPanel.FontStyleDelta")));
            this.gridViewZyzs.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewZyzs.Appearance.HeaderPanel.GradientMode")));
            this.gridViewZyzs.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewZyzs.Appearance.HeaderPanel.Image")));
            this.gridViewZyzs.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewZyzs.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewZyzs.Appearance.Row.Font")));
            this.gridViewZyzs.Appearance.Row.FontSizeDelta = ((int)(resources.GetObject("gridViewZyzs.Appearance.Row.FontSizeDelta")));
            this.gridViewZyzs.Appearance.Row.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridViewZyzs.Appearance.Row.FontStyleDelta")));
            this.gridViewZyzs.Appearance.Row.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewZyzs.Appearance.Row.GradientMode")));
            this.gridViewZyzs.Appearance.Row.Image = ((System.Drawing.Image)(resources.GetObject("gridViewZyzs.Appearance.Row.Image")));
            this.gridViewZyzs.Appearance.Row.Options.UseFont = true;
            this.gridViewZyzs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.gridViewZyzs, "gridViewZyzs");
            this.gridViewZyzs.ColumnPanelRowHeight = 25;
            this.gridViewZyzs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcContractCode,
            this.gridColumnZhisunPoint,
            this.gridColumnZhiyingPoint,
            this.gridColumnState,
            this.gridColumnID,
            this.gcOrderByLine});
            this.gridViewZyzs.FixedLineWidth = 1;
            this.gridViewZyzs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewZyzs.GridControl = this.gridControlZyzs;
            this.gridViewZyzs.IndicatorWidth = 25;
            this.gridViewZyzs.Name = "gridViewZyzs";
            this.gridViewZyzs.OptionsBehavior.Editable = false;
            this.gridViewZyzs.OptionsCustomization.AllowFilter = false;
            this.gridViewZyzs.OptionsMenu.EnableColumnMenu = false;
            this.gridViewZyzs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewZyzs.OptionsView.ShowDetailButtons = false;
            this.gridViewZyzs.OptionsView.ShowGroupPanel = false;
            this.gridViewZyzs.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewZyzs.OptionsView.ShowIndicator = false;
            this.gridViewZyzs.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewZyzs.RowHeight = 25;
            this.gridViewZyzs.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewZyzs_RowClick);
            // 
            // gcContractCode
            // 
            resources.ApplyResources(this.gcContractCode, "gcContractCode");
            this.gcContractCode.FieldName = "ContractCode";
            this.gcContractCode.Name = "gcContractCode";
            this.gcContractCode.OptionsColumn.FixedWidth = true;
            this.gcContractCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnZhisunPoint
            // 
            resources.ApplyResources(this.gridColumnZhisunPoint, "gridColumnZhisunPoint");
            this.gridColumnZhisunPoint.FieldName = "ZhisunPoint";
            this.gridColumnZhisunPoint.Name = "gridColumnZhisunPoint";
            this.gridColumnZhisunPoint.OptionsColumn.FixedWidth = true;
            this.gridColumnZhisunPoint.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnZhiyingPoint
            // 
            resources.ApplyResources(this.gridColumnZhiyingPoint, "gridColumnZhiyingPoint");
            this.gridColumnZhiyingPoint.FieldName = "ZhiyingPoint";
            this.gridColumnZhiyingPoint.Name = "gridColumnZhiyingPoint";
            this.gridColumnZhiyingPoint.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnState
            // 
            resources.ApplyResources(this.gridColumnState, "gridColumnState");
            this.gridColumnState.FieldName = "State";
            this.gridColumnState.Name = "gridColumnState";
            this.gridColumnState.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnID
            // 
            resources.ApplyResources(this.gridColumnID, "gridColumnID");
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            // 
            // gcOrderByLine
            // 
            resources.ApplyResources(this.gcOrderByLine, "gcOrderByLine");
            this.gcOrderByLine.FieldName = "UseOrderByLine";
            this.gcOrderByLine.Name = "gcOrderByLine";
            this.gcOrderByLine.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.chkMain);
            this.panelControl1.Controls.Add(this.cboType);
            this.panelControl1.Controls.Add(this.seZhiyingPoint);
            this.panelControl1.Controls.Add(this.seZhisunPoint);
            this.panelControl1.Controls.Add(this.txtContract);
            this.panelControl1.Controls.Add(this.btnDel);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Name = "panelControl1";
            // 
            // chkMain
            // 
            resources.ApplyResources(this.chkMain, "chkMain");
            this.chkMain.Name = "chkMain";
            this.chkMain.Properties.AccessibleDescription = resources.GetString("chkMain.Properties.AccessibleDescription");
            this.chkMain.Properties.AccessibleName = resources.GetString("chkMain.Properties.AccessibleName");
            this.chkMain.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkMain.Properties.Appearance.Font")));
            this.chkMain.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("chkMain.Properties.Appearance.FontSizeDelta")));
            this.chkMain.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("chkMain.Properties.Appearance.FontStyleDelta")));
            this.chkMain.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("chkMain.Properties.Appearance.GradientMode")));
            this.chkMain.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("chkMain.Properties.Appearance.Image")));
            this.chkMain.Properties.Appearance.Options.UseFont = true;
            this.chkMain.Properties.AutoHeight = ((bool)(resources.GetObject("chkMain.Properties.AutoHeight")));
            this.chkMain.Properties.Caption = resources.GetString("chkMain.Properties.Caption");
            this.chkMain.Properties.DisplayValueChecked = resources.GetString("chkMain.Properties.DisplayValueChecked");
            this.chkMain.Properties.DisplayValueGrayed = resources.GetString("chkMain.Properties.DisplayValueGrayed");
            this.chkMain.Properties.DisplayValueUnchecked = resources.GetString("chkMain.Properties.DisplayValueUnchecked");
            // 
            // cboType
            // 
            resources.ApplyResources(this.cboType, "cboType");
            this.cboType.Name = "cboType";
            this.cboType.Properties.AccessibleDescription = resources.GetString("cboType.Properties.AccessibleDescription");
            this.cboType.Properties.AccessibleName = resources.GetString("cboType.Properties.AccessibleName");
            this.cboType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboType.Properties.Appearance.Font")));
            this.cboType.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("cboType.Properties.Appearance.FontSizeDelta")));
            this.cboType.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cboType.Properties.Appearance.FontStyleDelta")));
            this.cboType.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cboType.Properties.Appearance.GradientMode")));
            this.cboType.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cboType.Properties.Appearance.Image")));
            this.cboType.Properties.Appearance.Options.UseFont = true;
            this.cboType.Properties.AutoHeight = ((bool)(resources.GetObject("cboType.Properties.AutoHeight")));
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboType.Properties.Buttons"))))});
            this.cboType.Properties.Items.AddRange(new object[] {
            resources.GetString("cboType.Properties.Items"),
            resources.GetString("cboType.Properties.Items1")});
            this.cboType.Properties.NullValuePrompt = resources.GetString("cboType.Properties.NullValuePrompt");
            this.cboType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cboType.Properties.NullValuePromptShowForEmptyValue")));
            this.cboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // seZhiyingPoint
            // 
            resources.ApplyResources(this.seZhiyingPoint, "seZhiyingPoint");
            this.seZhiyingPoint.Name = "seZhiyingPoint";
            this.seZhiyingPoint.Properties.AccessibleDescription = resources.GetString("seZhiyingPoint.Properties.AccessibleDescription");
            this.seZhiyingPoint.Properties.AccessibleName = resources.GetString("seZhiyingPoint.Properties.AccessibleName");
            this.seZhiyingPoint.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("seZhiyingPoint.Properties.Appearance.Font")));
            this.seZhiyingPoint.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("seZhiyingPoint.Properties.Appearance.FontSizeDelta")));
            this.seZhiyingPoint.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("seZhiyingPoint.Properties.Appearance.FontStyleDelta")));
            this.seZhiyingPoint.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("seZhiyingPoint.Properties.Appearance.GradientMode")));
            this.seZhiyingPoint.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("seZhiyingPoint.Properties.Appearance.Image")));
            this.seZhiyingPoint.Properties.Appearance.Options.UseFont = true;
            this.seZhiyingPoint.Properties.AutoHeight = ((bool)(resources.GetObject("seZhiyingPoint.Properties.AutoHeight")));
            this.seZhiyingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seZhiyingPoint.Properties.Buttons"))))});
            this.seZhiyingPoint.Properties.IsFloatValue = false;
            this.seZhiyingPoint.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seZhiyingPoint.Properties.Mask.AutoComplete")));
            this.seZhiyingPoint.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seZhiyingPoint.Properties.Mask.BeepOnError")));
            this.seZhiyingPoint.Properties.Mask.EditMask = resources.GetString("seZhiyingPoint.Properties.Mask.EditMask");
            this.seZhiyingPoint.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seZhiyingPoint.Properties.Mask.IgnoreMaskBlank")));
            this.seZhiyingPoint.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seZhiyingPoint.Properties.Mask.MaskType")));
            this.seZhiyingPoint.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seZhiyingPoint.Properties.Mask.PlaceHolder")));
            this.seZhiyingPoint.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seZhiyingPoint.Properties.Mask.SaveLiteral")));
            this.seZhiyingPoint.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seZhiyingPoint.Properties.Mask.ShowPlaceHolders")));
            this.seZhiyingPoint.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seZhiyingPoint.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seZhiyingPoint.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.seZhiyingPoint.Properties.NullValuePrompt = resources.GetString("seZhiyingPoint.Properties.NullValuePrompt");
            this.seZhiyingPoint.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seZhiyingPoint.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // seZhisunPoint
            // 
            resources.ApplyResources(this.seZhisunPoint, "seZhisunPoint");
            this.seZhisunPoint.Name = "seZhisunPoint";
            this.seZhisunPoint.Properties.AccessibleDescription = resources.GetString("seZhisunPoint.Properties.AccessibleDescription");
            this.seZhisunPoint.Properties.AccessibleName = resources.GetString("seZhisunPoint.Properties.AccessibleName");
            this.seZhisunPoint.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("seZhisunPoint.Properties.Appearance.Font")));
            this.seZhisunPoint.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("seZhisunPoint.Properties.Appearance.FontSizeDelta")));
            this.seZhisunPoint.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("seZhisunPoint.Properties.Appearance.FontStyleDelta")));
            this.seZhisunPoint.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("seZhisunPoint.Properties.Appearance.GradientMode")));
            this.seZhisunPoint.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("seZhisunPoint.Properties.Appearance.Image")));
            this.seZhisunPoint.Properties.Appearance.Options.UseFont = true;
            this.seZhisunPoint.Properties.AutoHeight = ((bool)(resources.GetObject("seZhisunPoint.Properties.AutoHeight")));
            this.seZhisunPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seZhisunPoint.Properties.Buttons"))))});
            this.seZhisunPoint.Properties.IsFloatValue = false;
            this.seZhisunPoint.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seZhisunPoint.Properties.Mask.AutoComplete")));
            this.seZhisunPoint.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seZhisunPoint.Properties.Mask.BeepOnError")));
            this.seZhisunPoint.Properties.Mask.EditMask = resources.GetString("seZhisunPoint.Properties.Mask.EditMask");
            this.seZhisunPoint.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seZhisunPoint.Properties.Mask.IgnoreMaskBlank")));
            this.seZhisunPoint.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seZhisunPoint.Properties.Mask.MaskType")));
            this.seZhisunPoint.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seZhisunPoint.Properties.Mask.PlaceHolder")));
            this.seZhisunPoint.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seZhisunPoint.Properties.Mask.SaveLiteral")));
            this.seZhisunPoint.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seZhisunPoint.Properties.Mask.ShowPlaceHolders")));
            this.seZhisunPoint.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seZhisunPoint.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seZhisunPoint.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.seZhisunPoint.Properties.NullValuePrompt = resources.GetString("seZhisunPoint.Properties.NullValuePrompt");
            this.seZhisunPoint.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seZhisunPoint.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtContract
            // 
            resources.ApplyResources(this.txtContract, "txtContract");
            this.txtContract.Name = "txtContract";
            this.txtContract.Properties.AccessibleDescription = resources.GetString("txtContract.Properties.AccessibleDescription");
            this.txtContract.Properties.AccessibleName = resources.GetString("txtContract.Properties.AccessibleName");
            this.txtContract.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtContract.Properties.Appearance.Font")));
            this.txtContract.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtContract.Properties.Appearance.FontSizeDelta")));
            this.txtContract.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtContract.Properties.Appearance.FontStyleDelta")));
            this.txtContract.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtContract.Properties.Appearance.GradientMode")));
            this.txtContract.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtContract.Properties.Appearance.Image")));
            this.txtContract.Properties.Appearance.Options.UseFont = true;
            this.txtContract.Properties.AutoHeight = ((bool)(resources.GetObject("txtContract.Properties.AutoHeight")));
            this.txtContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtContract.Properties.Buttons"))))});
            this.txtContract.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtContract.Properties.Mask.AutoComplete")));
            this.txtContract.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtContract.Properties.Mask.BeepOnError")));
            this.txtContract.Properties.Mask.EditMask = resources.GetString("txtContract.Properties.Mask.EditMask");
            this.txtContract.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtContract.Properties.Mask.IgnoreMaskBlank")));
            this.txtContract.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtContract.Properties.Mask.MaskType")));
            this.txtContract.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtContract.Properties.Mask.PlaceHolder")));
            this.txtContract.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtContract.Properties.Mask.SaveLiteral")));
            this.txtContract.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtContract.Properties.Mask.ShowPlaceHolders")));
            this.txtContract.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtContract.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtContract.Properties.NullValuePrompt = resources.GetString("txtContract.Properties.NullValuePrompt");
            this.txtContract.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtContract.Properties.NullValuePromptShowForEmptyValue")));
            this.txtContract.Properties.PopupControl = this.popupContainerControl1;
            this.txtContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtContract.EditValueChanged += new System.EventHandler(this.txtContract_EditValueChanged);
            this.txtContract.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContract_KeyDown);
            this.txtContract.ImeModeChanged += new System.EventHandler(this.txtContract_ImeModeChanged);
            // 
            // popupContainerControl1
            // 
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.Controls.Add(this.fastSearchForCommodity1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            // 
            // fastSearchForCommodity1
            // 
            resources.ApplyResources(this.fastSearchForCommodity1, "fastSearchForCommodity1");
            this.fastSearchForCommodity1.Name = "fastSearchForCommodity1";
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
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl4.Appearance.FontSizeDelta")));
            this.labelControl4.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl4.Appearance.FontStyleDelta")));
            this.labelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl4.Appearance.GradientMode")));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl3.Appearance.FontSizeDelta")));
            this.labelControl3.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl3.Appearance.FontStyleDelta")));
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl2.Appearance.FontSizeDelta")));
            this.labelControl2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl2.Appearance.FontStyleDelta")));
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl1.Appearance.FontSizeDelta")));
            this.labelControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl1.Appearance.FontStyleDelta")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // FrmCheckFullStopConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gridControlZyzs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmCheckFullStopConfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCheckFullStopConfig_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZyzs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZyzs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seZhiyingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seZhisunPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlZyzs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZyzs;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZhisunPoint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZhiyingPoint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnState;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PopupContainerEdit txtContract;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.SpinEdit seZhiyingPoint;
        private DevExpress.XtraEditors.SpinEdit seZhisunPoint;
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.CheckEdit chkMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrderByLine;
        private FENDEVEX.Lib.Trade.FastSearchForCommodity fastSearchForCommodity1;
    }
}
