namespace FENDEVEX.Lib.Formulas
{
    using DevExpress.Images;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using ICSharpCode.TextEditor;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    partial class FormulaModelStudioForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormulaModelStudioForm));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainToolbar = new DevExpress.XtraBars.Bar();
            this.btnNewFormula = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenFormula = new DevExpress.XtraBars.BarButtonItem();
            this.btnCutFormulaCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyFormulaCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnPasteFormulaCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndo = new DevExpress.XtraBars.BarButtonItem();
            this.btnRedo = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckGrammar = new DevExpress.XtraBars.BarButtonItem();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.btnFileMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenFromServer = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveToServer = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAsToServer = new DevExpress.XtraBars.BarButtonItem();
            this.btnExitFormulaForm = new DevExpress.XtraBars.BarButtonItem();
            this.barEditMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.bsubProduct = new DevExpress.XtraBars.BarSubItem();
            this.btnInitPub = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalculateEditor = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalculateContainer = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnHelpDoc = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barToolbarsListItem2 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.btnProduct = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveFormula = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAsFormula = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewFormula2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenFormula2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCut2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaste2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFormat = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearFormat = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertProductField = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteModel = new DevExpress.XtraBars.BarButtonItem();
            this.bsubMore = new DevExpress.XtraBars.BarSubItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnRename = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewModel = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyModel = new DevExpress.XtraBars.BarButtonItem();
            this.codeEditor = new FENDEVEX.Lib.Formulas.CodeEditors.FormulaCodeEditor();
            this.formulaEditorRightKeyMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panel_contractSelecter = new DevExpress.XtraEditors.PanelControl();
            this.contractTreeList = new DevExpress.XtraTreeList.TreeList();
            this.productIdColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.productNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.formulaModelCfgBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productImages = new DevExpress.Utils.ImageCollection(this.components);
            this.panel_productSettingAndPreview = new DevExpress.XtraEditors.PanelControl();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPublish = new DevExpress.XtraEditors.SimpleButton();
            this.group_prdSettings = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_params = new DevExpress.XtraGrid.GridControl();
            this.formulaModelInputArgBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.formulaModelInputArgGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.paramName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.argName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItem_NameTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.paramType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItem_ParamType = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.argValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItem_ArgValue = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.precision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repository_PrecisionSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.group_prdInfo = new DevExpress.XtraEditors.GroupControl();
            this.cmb_FieldBlock = new DevExpress.XtraEditors.ComboBoxEdit();
            this.descPrompt = new DevExpress.XtraEditors.TextEdit();
            this.lbl_productDescPrompt = new DevExpress.XtraEditors.LabelControl();
            this.lbl_prdName = new DevExpress.XtraEditors.LabelControl();
            this.modelNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.lbl_prdImage = new DevExpress.XtraEditors.LabelControl();
            this.spliter_left = new DevExpress.XtraEditors.SplitterControl();
            this.spliter_right = new DevExpress.XtraEditors.SplitterControl();
            this.tab_formulaCodeAndIntroduce = new DevExpress.XtraEditors.PanelControl();
            this.standardPanel1 = new DevExpress.XtraEditors.PanelControl();
            this.descriptionEditor = new DevExpress.XtraEditors.MemoEdit();
            this.spliter_tabpageContainer = new DevExpress.XtraEditors.SplitterControl();
            this.output_Panel = new DevExpress.XtraEditors.PanelControl();
            this.messageMemo = new DevExpress.XtraEditors.MemoEdit();
            this.productRightKeysMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.rightKeyMenu_savePositionOfParams = new DevExpress.XtraBars.PopupMenu(this.components);
            this.productTreeListBindingSrc = new System.Windows.Forms.BindingSource(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabPageContainer = new DevExpress.XtraTab.XtraTabControl();
            this.tabCode = new DevExpress.XtraTab.XtraTabPage();
            this.tabCodeDesc = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaEditorRightKeyMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_contractSelecter)).BeginInit();
            this.panel_contractSelecter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaModelCfgBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_productSettingAndPreview)).BeginInit();
            this.panel_productSettingAndPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_prdSettings)).BeginInit();
            this.group_prdSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_params)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaModelInputArgBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaModelInputArgGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_NameTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_ParamType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_ArgValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_PrecisionSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_prdInfo)).BeginInit();
            this.group_prdInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FieldBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descPrompt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_formulaCodeAndIntroduce)).BeginInit();
            this.tab_formulaCodeAndIntroduce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.standardPanel1)).BeginInit();
            this.standardPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.output_Panel)).BeginInit();
            this.output_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.messageMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productRightKeysMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightKeyMenu_savePositionOfParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTreeListBindingSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageContainer)).BeginInit();
            this.tabPageContainer.SuspendLayout();
            this.tabCode.SuspendLayout();
            this.tabCodeDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainToolbar,
            this.mainMenu});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barToolbarsListItem1,
            this.barToolbarsListItem2,
            this.btnFileMenu,
            this.btnNewFormula,
            this.btnOpenFormula,
            this.btnNew,
            this.btnDelete,
            this.btnOpen,
            this.btnSave,
            this.btnSaveAs,
            this.btnExitFormulaForm,
            this.barEditMenu,
            this.btnProduct,
            this.bsubProduct,
            this.btnHelpMenu,
            this.btnHelpDoc,
            this.btnInitPub,
            this.btnCalculateEditor,
            this.btnCalculateContainer,
            this.btnUndo,
            this.btnRedo,
            this.btnCutFormulaCode,
            this.btnCopyFormulaCode,
            this.btnPasteFormulaCode,
            this.btnClear,
            this.btnSelectAll,
            this.btnSaveFormula,
            this.btnSaveAsFormula,
            this.btnNewFormula2,
            this.btnOpenFormula2,
            this.btnCut2,
            this.btnCopy2,
            this.btnPaste2,
            this.btnExpandAll,
            this.btnCollapseAll,
            this.btnSave2,
            this.btnCheckGrammar,
            this.btnFormat,
            this.btnClearFormat,
            this.btnInsertProductField,
            this.btnDeleteModel,
            this.bsubMore,
            this.btnRefresh,
            this.btnOpenFromServer,
            this.btnSaveToServer,
            this.btnSaveAsToServer,
            this.btnAddGroup,
            this.btnRename,
            this.btnNewModel,
            this.btnCopyModel});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 52;
            // 
            // mainToolbar
            // 
            this.mainToolbar.BarName = "公式编辑";
            this.mainToolbar.DockCol = 0;
            this.mainToolbar.DockRow = 1;
            this.mainToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewFormula),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenFormula),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCutFormulaCode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyFormulaCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPasteFormulaCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheckGrammar, true)});
            this.mainToolbar.OptionsBar.AllowQuickCustomization = false;
            this.mainToolbar.OptionsBar.DisableClose = true;
            this.mainToolbar.OptionsBar.DisableCustomization = true;
            this.mainToolbar.OptionsBar.DrawDragBorder = false;
            this.mainToolbar.Text = "公式编辑";
            // 
            // btnNewFormula
            // 
            this.btnNewFormula.Caption = "新建";
            this.btnNewFormula.Id = 3;
            this.btnNewFormula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewFormula.ImageOptions.Image")));
            this.btnNewFormula.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNewFormula.ImageOptions.LargeImage")));
            this.btnNewFormula.Name = "btnNewFormula";
            // 
            // btnOpenFormula
            // 
            this.btnOpenFormula.Caption = "打开...";
            this.btnOpenFormula.Id = 4;
            this.btnOpenFormula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFormula.ImageOptions.Image")));
            this.btnOpenFormula.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOpenFormula.ImageOptions.LargeImage")));
            this.btnOpenFormula.Name = "btnOpenFormula";
            // 
            // btnCutFormulaCode
            // 
            this.btnCutFormulaCode.Caption = "剪切";
            this.btnCutFormulaCode.Id = 21;
            this.btnCutFormulaCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCutFormulaCode.ImageOptions.Image")));
            this.btnCutFormulaCode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCutFormulaCode.ImageOptions.LargeImage")));
            this.btnCutFormulaCode.Name = "btnCutFormulaCode";
            // 
            // btnCopyFormulaCode
            // 
            this.btnCopyFormulaCode.Caption = "复制";
            this.btnCopyFormulaCode.Id = 22;
            this.btnCopyFormulaCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyFormulaCode.ImageOptions.Image")));
            this.btnCopyFormulaCode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCopyFormulaCode.ImageOptions.LargeImage")));
            this.btnCopyFormulaCode.Name = "btnCopyFormulaCode";
            // 
            // btnPasteFormulaCode
            // 
            this.btnPasteFormulaCode.Caption = "粘贴";
            this.btnPasteFormulaCode.Id = 23;
            this.btnPasteFormulaCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPasteFormulaCode.ImageOptions.Image")));
            this.btnPasteFormulaCode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPasteFormulaCode.ImageOptions.LargeImage")));
            this.btnPasteFormulaCode.Name = "btnPasteFormulaCode";
            // 
            // btnUndo
            // 
            this.btnUndo.Caption = "撤消";
            this.btnUndo.Id = 19;
            this.btnUndo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUndo.ImageOptions.Image")));
            this.btnUndo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUndo.ImageOptions.LargeImage")));
            this.btnUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.btnUndo.Name = "btnUndo";
            // 
            // btnRedo
            // 
            this.btnRedo.Caption = "恢复";
            this.btnRedo.Id = 20;
            this.btnRedo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRedo.ImageOptions.Image")));
            this.btnRedo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRedo.ImageOptions.LargeImage")));
            this.btnRedo.Name = "btnRedo";
            // 
            // btnCheckGrammar
            // 
            this.btnCheckGrammar.Caption = "语法检查";
            this.btnCheckGrammar.Id = 38;
            this.btnCheckGrammar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckGrammar.ImageOptions.Image")));
            this.btnCheckGrammar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCheckGrammar.ImageOptions.LargeImage")));
            this.btnCheckGrammar.Name = "btnCheckGrammar";
            // 
            // mainMenu
            // 
            this.mainMenu.BarName = "主菜单";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFileMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsubProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelpMenu)});
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawBorder = false;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "主菜单";
            // 
            // btnFileMenu
            // 
            this.btnFileMenu.Caption = "文件";
            this.btnFileMenu.Id = 2;
            this.btnFileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewFormula),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenFormula),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenFromServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveToServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAsToServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExitFormulaForm, true)});
            this.btnFileMenu.Name = "btnFileMenu";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "新建";
            this.btnNew.Id = 5;
            this.btnNew.Name = "btnNew";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Id = 6;
            this.btnDelete.Name = "btnDelete";
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "打开";
            this.btnOpen.Id = 7;
            this.btnOpen.Name = "btnOpen";
            // 
            // btnOpenFromServer
            // 
            this.btnOpenFromServer.Caption = "从服务器打开...";
            this.btnOpenFromServer.Id = 45;
            this.btnOpenFromServer.Name = "btnOpenFromServer";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 8;
            this.btnSave.Name = "btnSave";
            // 
            // btnSaveToServer
            // 
            this.btnSaveToServer.Caption = "保存到服务器";
            this.btnSaveToServer.Id = 46;
            this.btnSaveToServer.Name = "btnSaveToServer";
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Caption = "另存为...";
            this.btnSaveAs.Id = 9;
            this.btnSaveAs.Name = "btnSaveAs";
            // 
            // btnSaveAsToServer
            // 
            this.btnSaveAsToServer.Caption = "另存为到服务器...";
            this.btnSaveAsToServer.Id = 47;
            this.btnSaveAsToServer.Name = "btnSaveAsToServer";
            // 
            // btnExitFormulaForm
            // 
            this.btnExitFormulaForm.Caption = "退出";
            this.btnExitFormulaForm.Id = 10;
            this.btnExitFormulaForm.Name = "btnExitFormulaForm";
            // 
            // barEditMenu
            // 
            this.barEditMenu.Caption = "编辑";
            this.barEditMenu.Id = 11;
            this.barEditMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCutFormulaCode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyFormulaCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPasteFormulaCode),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClear, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll)});
            this.barEditMenu.Name = "barEditMenu";
            // 
            // btnClear
            // 
            this.btnClear.Caption = "删除";
            this.btnClear.Id = 24;
            this.btnClear.Name = "btnClear";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "全选";
            this.btnSelectAll.Id = 25;
            this.btnSelectAll.Name = "btnSelectAll";
            // 
            // bsubProduct
            // 
            this.bsubProduct.Caption = "产品发布";
            this.bsubProduct.Id = 13;
            this.bsubProduct.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInitPub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCalculateEditor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCalculateContainer)});
            this.bsubProduct.Name = "bsubProduct";
            // 
            // btnInitPub
            // 
            this.btnInitPub.Caption = "初始化发布";
            this.btnInitPub.Id = 16;
            this.btnInitPub.Name = "btnInitPub";
            // 
            // btnCalculateEditor
            // 
            this.btnCalculateEditor.Caption = "回算公式编辑器";
            this.btnCalculateEditor.Id = 17;
            this.btnCalculateEditor.Name = "btnCalculateEditor";
            // 
            // btnCalculateContainer
            // 
            this.btnCalculateContainer.Caption = "回算应用容器";
            this.btnCalculateContainer.Id = 18;
            this.btnCalculateContainer.Name = "btnCalculateContainer";
            // 
            // btnHelpMenu
            // 
            this.btnHelpMenu.Caption = "帮助";
            this.btnHelpMenu.Id = 14;
            this.btnHelpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelpDoc)});
            this.btnHelpMenu.Name = "btnHelpMenu";
            // 
            // btnHelpDoc
            // 
            this.btnHelpDoc.Caption = "帮助文档";
            this.btnHelpDoc.Id = 15;
            this.btnHelpDoc.Name = "btnHelpDoc";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1078, 52);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1078, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 52);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 509);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1078, 52);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 509);
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "文件";
            this.barToolbarsListItem1.Id = 0;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // barToolbarsListItem2
            // 
            this.barToolbarsListItem2.Caption = "barToolbarsListItem2";
            this.barToolbarsListItem2.Id = 1;
            this.barToolbarsListItem2.Name = "barToolbarsListItem2";
            // 
            // btnProduct
            // 
            this.btnProduct.Caption = "产品发布";
            this.btnProduct.Id = 12;
            this.btnProduct.Name = "btnProduct";
            // 
            // btnSaveFormula
            // 
            this.btnSaveFormula.Caption = "保存";
            this.btnSaveFormula.Id = 26;
            this.btnSaveFormula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveFormula.ImageOptions.Image")));
            this.btnSaveFormula.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveFormula.ImageOptions.LargeImage")));
            this.btnSaveFormula.Name = "btnSaveFormula";
            // 
            // btnSaveAsFormula
            // 
            this.btnSaveAsFormula.Caption = "另存为";
            this.btnSaveAsFormula.Id = 27;
            this.btnSaveAsFormula.Name = "btnSaveAsFormula";
            // 
            // btnNewFormula2
            // 
            this.btnNewFormula2.Caption = "新建";
            this.btnNewFormula2.Id = 29;
            this.btnNewFormula2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewFormula2.ImageOptions.Image")));
            this.btnNewFormula2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNewFormula2.ImageOptions.LargeImage")));
            this.btnNewFormula2.Name = "btnNewFormula2";
            // 
            // btnOpenFormula2
            // 
            this.btnOpenFormula2.Caption = "打开...";
            this.btnOpenFormula2.Id = 30;
            this.btnOpenFormula2.Name = "btnOpenFormula2";
            // 
            // btnCut2
            // 
            this.btnCut2.Caption = "剪切";
            this.btnCut2.Id = 31;
            this.btnCut2.Name = "btnCut2";
            // 
            // btnCopy2
            // 
            this.btnCopy2.Caption = "复制";
            this.btnCopy2.Id = 32;
            this.btnCopy2.Name = "btnCopy2";
            // 
            // btnPaste2
            // 
            this.btnPaste2.Caption = "粘贴";
            this.btnPaste2.Id = 33;
            this.btnPaste2.Name = "btnPaste2";
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Caption = "全部展开";
            this.btnExpandAll.Id = 34;
            this.btnExpandAll.Name = "btnExpandAll";
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Caption = "全部折叠";
            this.btnCollapseAll.Id = 35;
            this.btnCollapseAll.Name = "btnCollapseAll";
            // 
            // btnSave2
            // 
            this.btnSave2.Caption = "保存";
            this.btnSave2.Id = 36;
            this.btnSave2.Name = "btnSave2";
            // 
            // btnFormat
            // 
            this.btnFormat.Caption = "格式化";
            this.btnFormat.Id = 39;
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFormatClick);
            // 
            // btnClearFormat
            // 
            this.btnClearFormat.Caption = "清除格式";
            this.btnClearFormat.Id = 40;
            this.btnClearFormat.Name = "btnClearFormat";
            this.btnClearFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClearFormatClick);
            // 
            // btnInsertProductField
            // 
            this.btnInsertProductField.Caption = "插入产品字段";
            this.btnInsertProductField.Id = 41;
            this.btnInsertProductField.Name = "btnInsertProductField";
            this.btnInsertProductField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnInsertProductFieldClick);
            // 
            // btnDeleteModel
            // 
            this.btnDeleteModel.Caption = "删除";
            this.btnDeleteModel.Id = 42;
            this.btnDeleteModel.Name = "btnDeleteModel";
            this.btnDeleteModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDeleteModelClick);
            // 
            // bsubMore
            // 
            this.bsubMore.Caption = "更多";
            this.bsubMore.Id = 43;
            this.bsubMore.Name = "bsubMore";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "刷新";
            this.btnRefresh.Id = 44;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshClick);
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Caption = "新建分组";
            this.btnAddGroup.Id = 48;
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAddGroupClick);
            // 
            // btnRename
            // 
            this.btnRename.Caption = "重命名";
            this.btnRename.Id = 49;
            this.btnRename.Name = "btnRename";
            this.btnRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRenameClick);
            // 
            // btnNewModel
            // 
            this.btnNewModel.Caption = "新建模型";
            this.btnNewModel.Id = 50;
            this.btnNewModel.Name = "btnNewModel";
            this.btnNewModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewModelClick);
            // 
            // btnCopyModel
            // 
            this.btnCopyModel.Caption = "复制模型";
            this.btnCopyModel.Id = 51;
            this.btnCopyModel.Name = "btnCopyModel";
            this.btnCopyModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCopyModelClick);
            // 
            // codeEditor
            // 
            this.codeEditor.Code = "CS15069#";
            this.codeEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeEditor.IsReadOnly = false;
            this.codeEditor.Location = new System.Drawing.Point(0, 0);
            this.codeEditor.Name = "CS15069#";
            this.codeEditor.OwnerForm = null;
            this.barManager.SetPopupContextMenu(this.codeEditor, this.formulaEditorRightKeyMenu);
            this.codeEditor.ReadOnly = false;
            this.codeEditor.ShowVRuler = false;
            this.codeEditor.Size = new System.Drawing.Size(554, 367);
            this.codeEditor.TabIndex = 0;
            this.codeEditor.Text = "CS15069#";
            // 
            // formulaEditorRightKeyMenu
            // 
            this.formulaEditorRightKeyMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCutFormulaCode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyFormulaCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPasteFormulaCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll)});
            this.formulaEditorRightKeyMenu.Manager = this.barManager;
            this.formulaEditorRightKeyMenu.Name = "formulaEditorRightKeyMenu";
            // 
            // panel_contractSelecter
            // 
            this.panel_contractSelecter.Controls.Add(this.contractTreeList);
            this.panel_contractSelecter.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_contractSelecter.Location = new System.Drawing.Point(0, 52);
            this.panel_contractSelecter.MinimumSize = new System.Drawing.Size(200, 0);
            this.panel_contractSelecter.Name = "panel_contractSelecter";
            this.panel_contractSelecter.Size = new System.Drawing.Size(200, 509);
            this.panel_contractSelecter.TabIndex = 4;
            // 
            // contractTreeList
            // 
            this.contractTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.productIdColumn,
            this.productNameColumn});
            this.contractTreeList.DataSource = this.formulaModelCfgBindingSource;
            this.contractTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractTreeList.KeyFieldName = "modelGuid";
            this.contractTreeList.Location = new System.Drawing.Point(2, 2);
            this.contractTreeList.Name = "contractTreeList";
            this.contractTreeList.OptionsBehavior.Editable = false;
            this.contractTreeList.OptionsCustomization.AllowFilter = false;
            this.contractTreeList.OptionsCustomization.AllowSort = false;
            this.contractTreeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.CellFocus;
            this.contractTreeList.OptionsView.ShowColumns = false;
            this.contractTreeList.OptionsView.ShowIndicator = false;
            this.contractTreeList.ParentFieldName = "parentModelGuid";
            this.contractTreeList.SelectImageList = this.productImages;
            this.contractTreeList.Size = new System.Drawing.Size(196, 505);
            this.contractTreeList.TabIndex = 0;
            this.contractTreeList.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.OnGetSelectImage);
            this.contractTreeList.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.BeforeFocusNode);
            this.contractTreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
            this.contractTreeList.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.OnCustomDrawNodeImages);
            this.contractTreeList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnContractTreeListMouseClick);
            // 
            // productIdColumn
            // 
            this.productIdColumn.FieldName = "instanceGuid";
            this.productIdColumn.MinWidth = 34;
            this.productIdColumn.Name = "productIdColumn";
            // 
            // productNameColumn
            // 
            this.productNameColumn.FieldName = "modelName";
            this.productNameColumn.MinWidth = 34;
            this.productNameColumn.Name = "productNameColumn";
            this.productNameColumn.Visible = true;
            this.productNameColumn.VisibleIndex = 0;
            // 
            // formulaModelCfgBindingSource
            // 
            this.formulaModelCfgBindingSource.DataSource = typeof(FENDEVEX.Model.Models.FormulaModelCfg);
            // 
            // productImages
            // 
            this.productImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("productImages.ImageStream")));
            this.productImages.InsertGalleryImage("联结.png", "images/miscellaneous/link_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/link_16x16.png"), 0);
            this.productImages.Images.SetKeyName(0, "联结.png");
            this.productImages.InsertGalleryImage("未知联结.png", "images/miscellaneous/question_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/question_16x16.png"), 1);
            this.productImages.Images.SetKeyName(1, "未知联结.png");
            this.productImages.InsertGalleryImage("已检出周期表.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 2);
            this.productImages.Images.SetKeyName(2, "已检出周期表.png");
            // 
            // panel_productSettingAndPreview
            // 
            this.panel_productSettingAndPreview.Controls.Add(this.btnPreview);
            this.panel_productSettingAndPreview.Controls.Add(this.btnPublish);
            this.panel_productSettingAndPreview.Controls.Add(this.group_prdSettings);
            this.panel_productSettingAndPreview.Controls.Add(this.group_prdInfo);
            this.panel_productSettingAndPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_productSettingAndPreview.Location = new System.Drawing.Point(778, 52);
            this.panel_productSettingAndPreview.MinimumSize = new System.Drawing.Size(280, 0);
            this.panel_productSettingAndPreview.Name = "panel_productSettingAndPreview";
            this.panel_productSettingAndPreview.Size = new System.Drawing.Size(300, 509);
            this.panel_productSettingAndPreview.TabIndex = 6;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(100, 463);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "预览";
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.OnPreviewProductPlan);
            // 
            // btnPublish
            // 
            this.btnPublish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPublish.Location = new System.Drawing.Point(201, 463);
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Size = new System.Drawing.Size(75, 23);
            this.btnPublish.TabIndex = 2;
            this.btnPublish.Text = "保存";
            this.btnPublish.Visible = false;
            this.btnPublish.Click += new System.EventHandler(this.OnPublishCurrentProductSettings);
            // 
            // group_prdSettings
            // 
            this.group_prdSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_prdSettings.Controls.Add(this.gridControl_params);
            this.group_prdSettings.Location = new System.Drawing.Point(1, 139);
            this.group_prdSettings.Name = "group_prdSettings";
            this.group_prdSettings.Size = new System.Drawing.Size(296, 187);
            this.group_prdSettings.TabIndex = 1;
            this.group_prdSettings.Text = "参数设置";
            // 
            // gridControl_params
            // 
            this.gridControl_params.DataSource = this.formulaModelInputArgBindingSource;
            this.gridControl_params.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_params.Location = new System.Drawing.Point(2, 21);
            this.gridControl_params.MainView = this.formulaModelInputArgGridView;
            this.gridControl_params.MenuManager = this.barManager;
            this.gridControl_params.Name = "gridControl_params";
            this.gridControl_params.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItem_NameTextEdit,
            this.repositoryItem_ParamType,
            this.repositoryItem_ArgValue,
            this.repository_PrecisionSpinEdit});
            this.gridControl_params.Size = new System.Drawing.Size(292, 164);
            this.gridControl_params.TabIndex = 0;
            this.gridControl_params.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.formulaModelInputArgGridView});
            // 
            // formulaModelInputArgBindingSource
            // 
            this.formulaModelInputArgBindingSource.DataSource = typeof(FENDEVEX.Lib.Biz.ProjectDataStructure.FormulaModelInputArg);
            // 
            // formulaModelInputArgGridView
            // 
            this.formulaModelInputArgGridView.ActiveFilterEnabled = false;
            this.formulaModelInputArgGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.paramName,
            this.argName,
            this.paramType,
            this.argValue,
            this.precision});
            this.formulaModelInputArgGridView.GridControl = this.gridControl_params;
            this.formulaModelInputArgGridView.Name = "formulaModelInputArgGridView";
            this.formulaModelInputArgGridView.OptionsCustomization.AllowColumnResizing = false;
            this.formulaModelInputArgGridView.OptionsCustomization.AllowFilter = false;
            this.formulaModelInputArgGridView.OptionsCustomization.AllowSort = false;
            this.formulaModelInputArgGridView.OptionsView.ShowGroupPanel = false;
            this.formulaModelInputArgGridView.OptionsView.ShowIndicator = false;
            this.formulaModelInputArgGridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.OnCustomDrawSerialNumber);
            this.formulaModelInputArgGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnCheckParamValue);
            // 
            // paramName
            // 
            this.paramName.AppearanceCell.Options.UseTextOptions = true;
            this.paramName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.paramName.Caption = "参数";
            this.paramName.FieldName = "seria";
            this.paramName.MaxWidth = 20;
            this.paramName.Name = "paramName";
            this.paramName.OptionsColumn.AllowEdit = false;
            this.paramName.OptionsColumn.ReadOnly = true;
            this.paramName.Visible = true;
            this.paramName.VisibleIndex = 0;
            this.paramName.Width = 20;
            // 
            // argName
            // 
            this.argName.Caption = "名称";
            this.argName.ColumnEdit = this.repositoryItem_NameTextEdit;
            this.argName.FieldName = "instanceGuid";
            this.argName.Name = "argName";
            this.argName.Visible = true;
            this.argName.VisibleIndex = 1;
            // 
            // repositoryItem_NameTextEdit
            // 
            this.repositoryItem_NameTextEdit.AutoHeight = false;
            this.repositoryItem_NameTextEdit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repositoryItem_NameTextEdit.Name = "repositoryItem_NameTextEdit";
            // 
            // paramType
            // 
            this.paramType.Caption = "数据类型";
            this.paramType.ColumnEdit = this.repositoryItem_ParamType;
            this.paramType.FieldName = "argType";
            this.paramType.Name = "paramType";
            this.paramType.Visible = true;
            this.paramType.VisibleIndex = 2;
            // 
            // repositoryItem_ParamType
            // 
            this.repositoryItem_ParamType.AutoHeight = false;
            this.repositoryItem_ParamType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItem_ParamType.Name = "repositoryItem_ParamType";
            // 
            // argValue
            // 
            this.argValue.Caption = "默认值";
            this.argValue.ColumnEdit = this.repositoryItem_ArgValue;
            this.argValue.FieldName = "argValue";
            this.argValue.Name = "argValue";
            this.argValue.Visible = true;
            this.argValue.VisibleIndex = 3;
            // 
            // repositoryItem_ArgValue
            // 
            this.repositoryItem_ArgValue.AutoHeight = false;
            this.repositoryItem_ArgValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItem_ArgValue.Name = "repositoryItem_ArgValue";
            // 
            // precision
            // 
            this.precision.Caption = "精度";
            this.precision.ColumnEdit = this.repository_PrecisionSpinEdit;
            this.precision.FieldName = "precision";
            this.precision.Name = "precision";
            this.precision.Visible = true;
            this.precision.VisibleIndex = 4;
            // 
            // repository_PrecisionSpinEdit
            // 
            this.repository_PrecisionSpinEdit.AutoHeight = false;
            this.repository_PrecisionSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repository_PrecisionSpinEdit.Name = "repository_PrecisionSpinEdit";
            // 
            // group_prdInfo
            // 
            this.group_prdInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_prdInfo.Controls.Add(this.cmb_FieldBlock);
            this.group_prdInfo.Controls.Add(this.descPrompt);
            this.group_prdInfo.Controls.Add(this.lbl_productDescPrompt);
            this.group_prdInfo.Controls.Add(this.lbl_prdName);
            this.group_prdInfo.Controls.Add(this.modelNameLabel);
            this.group_prdInfo.Controls.Add(this.lbl_prdImage);
            this.group_prdInfo.Location = new System.Drawing.Point(1, 4);
            this.group_prdInfo.Name = "group_prdInfo";
            this.group_prdInfo.Size = new System.Drawing.Size(296, 129);
            this.group_prdInfo.TabIndex = 0;
            this.group_prdInfo.Text = "产品信息";
            // 
            // cmb_FieldBlock
            // 
            this.cmb_FieldBlock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_FieldBlock.Location = new System.Drawing.Point(41, 87);
            this.cmb_FieldBlock.MenuManager = this.barManager;
            this.cmb_FieldBlock.Name = "cmb_FieldBlock";
            this.cmb_FieldBlock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_FieldBlock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_FieldBlock.Size = new System.Drawing.Size(250, 20);
            this.cmb_FieldBlock.TabIndex = 2;
            // 
            // descPrompt
            // 
            this.descPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descPrompt.Location = new System.Drawing.Point(41, 56);
            this.descPrompt.Name = "descPrompt";
            this.descPrompt.Size = new System.Drawing.Size(250, 20);
            this.descPrompt.TabIndex = 1;
            // 
            // lbl_productDescPrompt
            // 
            this.lbl_productDescPrompt.Location = new System.Drawing.Point(5, 59);
            this.lbl_productDescPrompt.Name = "lbl_productDescPrompt";
            this.lbl_productDescPrompt.Size = new System.Drawing.Size(36, 14);
            this.lbl_productDescPrompt.TabIndex = 0;
            this.lbl_productDescPrompt.Text = "简介提示";
            // 
            // lbl_prdName
            // 
            this.lbl_prdName.Location = new System.Drawing.Point(6, 90);
            this.lbl_prdName.Name = "lbl_prdName";
            this.lbl_prdName.Size = new System.Drawing.Size(36, 14);
            this.lbl_prdName.TabIndex = 0;
            this.lbl_prdName.Text = "所属栏";
            // 
            // modelNameLabel
            // 
            this.modelNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.modelNameLabel.Location = new System.Drawing.Point(41, 31);
            this.modelNameLabel.Name = "lbl_prdId";
            this.modelNameLabel.Size = new System.Drawing.Size(8, 14);
            this.modelNameLabel.TabIndex = 0;
            this.modelNameLabel.Text = "A1";
            // 
            // lbl_prdImage
            // 
            this.lbl_prdImage.Location = new System.Drawing.Point(6, 31);
            this.lbl_prdImage.Name = "lbl_prdImage";
            this.lbl_prdImage.Size = new System.Drawing.Size(36, 14);
            this.lbl_prdImage.TabIndex = 0;
            this.lbl_prdImage.Text = "图形ID：";
            // 
            // spliter_left
            // 
            this.spliter_left.Location = new System.Drawing.Point(200, 52);
            this.spliter_left.Name = "spliter_left";
            this.spliter_left.Size = new System.Drawing.Size(5, 509);
            this.spliter_left.TabIndex = 7;
            this.spliter_left.TabStop = false;
            // 
            // spliter_right
            // 
            this.spliter_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.spliter_right.Location = new System.Drawing.Point(773, 52);
            this.spliter_right.Name = "spliter_right";
            this.spliter_right.Size = new System.Drawing.Size(5, 509);
            this.spliter_right.TabIndex = 8;
            this.spliter_right.TabStop = false;
            // 
            // tab_formulaCodeAndIntroduce
            // 
            this.tab_formulaCodeAndIntroduce.Controls.Add(this.standardPanel1);
            this.tab_formulaCodeAndIntroduce.Controls.Add(this.spliter_tabpageContainer);
            this.tab_formulaCodeAndIntroduce.Controls.Add(this.output_Panel);
            this.tab_formulaCodeAndIntroduce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_formulaCodeAndIntroduce.Location = new System.Drawing.Point(205, 52);
            this.tab_formulaCodeAndIntroduce.Name = "tab_formulaCodeAndIntroduce";
            this.tab_formulaCodeAndIntroduce.Size = new System.Drawing.Size(568, 509);
            this.tab_formulaCodeAndIntroduce.TabIndex = 9;
            // 
            // standardPanel1
            // 
            this.standardPanel1.Controls.Add(this.tabPageContainer);
            this.standardPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standardPanel1.Location = new System.Drawing.Point(2, 2);
            this.standardPanel1.Name = "standardPanel1";
            this.standardPanel1.Size = new System.Drawing.Size(564, 400);
            this.standardPanel1.TabIndex = 2;
            // 
            // descriptionEditor
            // 
            this.descriptionEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionEditor.Location = new System.Drawing.Point(0, 0);
            this.descriptionEditor.MenuManager = this.barManager;
            this.descriptionEditor.Name = "descriptionEditor";
            this.descriptionEditor.Size = new System.Drawing.Size(554, 367);
            this.descriptionEditor.TabIndex = 0;
            // 
            // spliter_tabpageContainer
            // 
            this.spliter_tabpageContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spliter_tabpageContainer.Location = new System.Drawing.Point(2, 402);
            this.spliter_tabpageContainer.Name = "spliter_tabpageContainer";
            this.spliter_tabpageContainer.Size = new System.Drawing.Size(564, 5);
            this.spliter_tabpageContainer.TabIndex = 1;
            this.spliter_tabpageContainer.TabStop = false;
            // 
            // output_Panel
            // 
            this.output_Panel.Controls.Add(this.messageMemo);
            this.output_Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.output_Panel.Location = new System.Drawing.Point(2, 407);
            this.output_Panel.MinimumSize = new System.Drawing.Size(0, 100);
            this.output_Panel.Name = "output_Panel";
            this.output_Panel.Size = new System.Drawing.Size(564, 100);
            this.output_Panel.TabIndex = 0;
            // 
            // messageMemo
            // 
            this.messageMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageMemo.Location = new System.Drawing.Point(2, 2);
            this.messageMemo.MenuManager = this.barManager;
            this.messageMemo.Name = "codeOutputControl";
            this.messageMemo.Size = new System.Drawing.Size(560, 96);
            this.messageMemo.TabIndex = 0;
            // 
            // productRightKeysMenu
            // 
            this.productRightKeysMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClearFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertProductField)});
            this.productRightKeysMenu.Manager = this.barManager;
            this.productRightKeysMenu.Name = "productRightKeysMenu";
            // 
            // rightKeyMenu_savePositionOfParams
            // 
            this.rightKeyMenu_savePositionOfParams.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewModel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRename),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyModel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteModel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsubMore, true)});
            this.rightKeyMenu_savePositionOfParams.Manager = this.barManager;
            this.rightKeyMenu_savePositionOfParams.Name = "rightKeyMenu_savePositionOfParams";
            // 
            // productTreeListBindingSrc
            // 
            this.productTreeListBindingSrc.DataSource = typeof(FENDEVEX.Model.Models.FormulaModelCfg);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "FormulaManagement File(*.fml)|*.fml";
            // 
            // tabPageContainer
            // 
            this.tabPageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageContainer.Location = new System.Drawing.Point(2, 2);
            this.tabPageContainer.Name = "tabPageContainer";
            this.tabPageContainer.SelectedTabPage = this.tabCode;
            this.tabPageContainer.Size = new System.Drawing.Size(560, 396);
            this.tabPageContainer.TabIndex = 0;
            this.tabPageContainer.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCode,
            this.tabCodeDesc});
            // 
            // tabCode
            // 
            this.tabCode.Controls.Add(this.codeEditor);
            this.tabCode.Name = "tabCode";
            this.tabCode.Size = new System.Drawing.Size(554, 367);
            this.tabCode.Text = "代码";
            // 
            // tabCodeDesc
            // 
            this.tabCodeDesc.Controls.Add(this.descriptionEditor);
            this.tabCodeDesc.Name = "tabCodeDesc";
            this.tabCodeDesc.Size = new System.Drawing.Size(554, 367);
            this.tabCodeDesc.Text = "代码说明书";
            // 
            // FormulaModelStudioForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 561);
            this.Controls.Add(this.tab_formulaCodeAndIntroduce);
            this.Controls.Add(this.spliter_right);
            this.Controls.Add(this.spliter_left);
            this.Controls.Add(this.panel_productSettingAndPreview);
            this.Controls.Add(this.panel_contractSelecter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "FormulaModelStudioForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品工作台 - MLC开发平台 (C) 星河软件，适用于MasterLink3.0，Stable Edition 6.20";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProductStudio_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaEditorRightKeyMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_contractSelecter)).EndInit();
            this.panel_contractSelecter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contractTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaModelCfgBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_productSettingAndPreview)).EndInit();
            this.panel_productSettingAndPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group_prdSettings)).EndInit();
            this.group_prdSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_params)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaModelInputArgBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaModelInputArgGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_NameTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_ParamType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_ArgValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_PrecisionSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_prdInfo)).EndInit();
            this.group_prdInfo.ResumeLayout(false);
            this.group_prdInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FieldBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descPrompt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_formulaCodeAndIntroduce)).EndInit();
            this.tab_formulaCodeAndIntroduce.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.standardPanel1)).EndInit();
            this.standardPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.output_Panel)).EndInit();
            this.output_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.messageMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productRightKeysMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightKeyMenu_savePositionOfParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTreeListBindingSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageContainer)).EndInit();
            this.tabPageContainer.ResumeLayout(false);
            this.tabCode.ResumeLayout(false);
            this.tabCodeDesc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
