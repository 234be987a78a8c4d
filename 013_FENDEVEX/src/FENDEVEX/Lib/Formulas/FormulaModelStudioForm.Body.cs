using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using FENDEVEX.Formula;
using FENDEVEX.Formula.Execute;
using FENDEVEX.Formula.Models;
using FENDEVEX.Lib.Biz.ProjectDataStructure;
using FENDEVEX.Lib.Formulas.Models;
using FENDEVEX.Model.Models;

namespace FENDEVEX.Lib.Formulas
{
    /// <summary>
    /// 公式工作台: the formula groups and models on the left, the code of the chosen model in the middle, its
    /// parameters on the right; edit, check grammar, save, import and export.
    /// </summary>
    public partial class FormulaModelStudioForm : XtraForm
    {
        private System.ComponentModel.Container components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainToolbar;
        private DevExpress.XtraBars.BarButtonItem btnNewFormula;
        private DevExpress.XtraBars.BarButtonItem btnOpenFormula;
        private DevExpress.XtraBars.BarButtonItem btnCutFormulaCode;
        private DevExpress.XtraBars.BarButtonItem btnCopyFormulaCode;
        private DevExpress.XtraBars.BarButtonItem btnPasteFormulaCode;
        private DevExpress.XtraBars.BarButtonItem btnUndo;
        private DevExpress.XtraBars.BarButtonItem btnRedo;
        private DevExpress.XtraBars.BarButtonItem btnCheckGrammar;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarSubItem btnFileMenu;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnOpen;
        private DevExpress.XtraBars.BarButtonItem btnOpenFromServer;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnSaveToServer;
        private DevExpress.XtraBars.BarButtonItem btnSaveAs;
        private DevExpress.XtraBars.BarButtonItem btnSaveAsToServer;
        private DevExpress.XtraBars.BarButtonItem btnExitFormulaForm;
        private DevExpress.XtraBars.BarSubItem barEditMenu;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnSelectAll;
        private DevExpress.XtraBars.BarSubItem bsubProduct;
        private DevExpress.XtraBars.BarButtonItem btnInitPub;
        private DevExpress.XtraBars.BarButtonItem btnCalculateEditor;
        private DevExpress.XtraBars.BarButtonItem btnCalculateContainer;
        private DevExpress.XtraBars.BarSubItem btnHelpMenu;
        private DevExpress.XtraBars.BarButtonItem btnHelpDoc;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem2;
        private DevExpress.XtraBars.BarButtonItem btnProduct;
        private DevExpress.XtraBars.BarButtonItem btnSaveFormula;
        private DevExpress.XtraBars.BarButtonItem btnSaveAsFormula;
        private DevExpress.XtraBars.BarButtonItem btnNewFormula2;
        private DevExpress.XtraBars.BarButtonItem btnOpenFormula2;
        private DevExpress.XtraBars.BarButtonItem btnCut2;
        private DevExpress.XtraBars.BarButtonItem btnCopy2;
        private DevExpress.XtraBars.BarButtonItem btnPaste2;
        private DevExpress.XtraBars.BarButtonItem btnExpandAll;
        private DevExpress.XtraBars.BarButtonItem btnCollapseAll;
        private DevExpress.XtraBars.BarButtonItem btnSave2;
        private DevExpress.XtraBars.BarButtonItem btnFormat;
        private DevExpress.XtraBars.BarButtonItem btnClearFormat;
        private DevExpress.XtraBars.BarButtonItem btnInsertProductField;
        private DevExpress.XtraBars.BarButtonItem btnDeleteModel;
        private DevExpress.XtraBars.BarSubItem bsubMore;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnAddGroup;
        private DevExpress.XtraBars.BarButtonItem btnRename;
        private DevExpress.XtraBars.BarButtonItem btnNewModel;
        private DevExpress.XtraBars.BarButtonItem btnCopyModel;
        private FENDEVEX.Lib.Formulas.CodeEditors.FormulaCodeEditor codeEditor;
        private DevExpress.XtraBars.PopupMenu formulaEditorRightKeyMenu;
        private DevExpress.XtraEditors.PanelControl panel_contractSelecter;
        private DevExpress.XtraTreeList.TreeList contractTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn productIdColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn productNameColumn;
        private System.Windows.Forms.BindingSource formulaModelCfgBindingSource;
        private DevExpress.Utils.ImageCollection productImages;
        private DevExpress.XtraEditors.PanelControl panel_productSettingAndPreview;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPublish;
        private DevExpress.XtraEditors.GroupControl group_prdSettings;
        private DevExpress.XtraGrid.GridControl gridControl_params;
        private System.Windows.Forms.BindingSource formulaModelInputArgBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView formulaModelInputArgGridView;
        private DevExpress.XtraGrid.Columns.GridColumn paramName;
        private DevExpress.XtraGrid.Columns.GridColumn argName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItem_NameTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn paramType;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItem_ParamType;
        private DevExpress.XtraGrid.Columns.GridColumn argValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItem_ArgValue;
        private DevExpress.XtraGrid.Columns.GridColumn precision;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repository_PrecisionSpinEdit;
        private DevExpress.XtraEditors.GroupControl group_prdInfo;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_FieldBlock;
        private DevExpress.XtraEditors.TextEdit descPrompt;
        private DevExpress.XtraEditors.LabelControl lbl_productDescPrompt;
        private DevExpress.XtraEditors.LabelControl lbl_prdName;
        private DevExpress.XtraEditors.LabelControl modelNameLabel;
        private DevExpress.XtraEditors.LabelControl lbl_prdImage;
        private DevExpress.XtraEditors.SplitterControl spliter_left;
        private DevExpress.XtraEditors.SplitterControl spliter_right;
        private DevExpress.XtraEditors.PanelControl tab_formulaCodeAndIntroduce;
        private DevExpress.XtraEditors.PanelControl standardPanel1;
        private DevExpress.XtraEditors.MemoEdit descriptionEditor;
        private DevExpress.XtraEditors.SplitterControl spliter_tabpageContainer;
        private DevExpress.XtraEditors.PanelControl output_Panel;
        private DevExpress.XtraEditors.MemoEdit messageMemo;
        private DevExpress.XtraBars.PopupMenu productRightKeysMenu;
        private DevExpress.XtraBars.PopupMenu rightKeyMenu_savePositionOfParams;
        private System.Windows.Forms.BindingSource productTreeListBindingSrc;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraTab.XtraTabControl tabPageContainer;
        private DevExpress.XtraTab.XtraTabPage tabCode;
        private DevExpress.XtraTab.XtraTabPage tabCodeDesc;

        /// <summary>The model open in the editor (null when none is).</summary>
        private FormulaModel currentModel;
        private string currentCategory;
        private string savedCode = string.Empty;
        private bool hasPassword;
        private string currentPassword;

        public FormulaModelStudioForm()
        {
            InitializeComponent();
            // Handlers are wired before the tree loads, after InitializeComponent has created the
            // controls and binding sources.
            WireActions();
            ReLoadGs();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer adds nothing that needs it.
            if (disposing) components?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Normal while a model is open for editing.</summary>
        private FormulaCodeStatus CodeStatus => currentModel == null ? FormulaCodeStatus.None : FormulaCodeStatus.Normal;

        /// <summary>The menu and toolbar items whose handlers the designer does not wire.</summary>
        private void WireActions()
        {
            // Attaches one handler to several menu and toolbar items that do the same thing.
            void On(ItemClickEventHandler handler, params BarItem[] items)
            {
                foreach (var item in items) item.ItemClick += handler;
            }
            On(OnNewModelClick, btnNew, btnNewFormula, btnNewFormula2);
            On(ImportModelFile, btnOpen, btnOpenFormula, btnOpenFormula2);
            On(OnDeleteModelClick, btnDelete);
            On(SaveModel, btnSave, btnSaveFormula, btnSave2);
            On(btnSaveAs_ItemClick, btnSaveAs, btnSaveAsFormula);
            On(CloseWindow, btnExitFormulaForm);
            On(UndoEdit, btnUndo);
            On(RedoEdit, btnRedo);
            On(CutCode, btnCutFormulaCode, btnCut2);
            On(CopyCode, btnCopyFormulaCode, btnCopy2);
            On(PasteCode, btnPasteFormulaCode, btnPaste2);
            On(DeleteCode, btnClear);
            On(SelectAllCode, btnSelectAll);
            On(CheckGrammar, btnCheckGrammar);
            On((s, e) => contractTreeList.ExpandAll(), btnExpandAll);
            On((s, e) => contractTreeList.CollapseAll(), btnCollapseAll);
            // The group menu's 更多 holds the file and editor actions that have no button of their own.
            var more = new (string, ItemClickEventHandler)[]
            {
                ("导入...", ImportModelFiles), ("导出...", ExportSingleModel), ("批量导出...", BatchExportModels),
                ("导出可执行...", ExportExecutableModel), ("批量导出可执行...", BatchExportExecutableModels),
                ("插入函数...", InsertFunction), ("插入颜色...", InsertColor), ("插入线型...", InsertLine), ("设置密码...", SetPassword),
            };
            foreach (var (caption, handler) in more)
            {
                var item = new BarButtonItem { Caption = caption };
                item.ItemClick += handler;
                // Adding the item to the bar manager lets the manager own it; the link below
                // places it in the 更多 submenu.
                barManager.Items.Add(item);
                bsubMore.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(item) });
            }
        }

        #region 模型树
        /// <summary>Rebuilds the tree: one node per group, the group's models beneath it.</summary>
        private void ReLoadGs()
        {
            var rows = new List<FormulaModelCfg>();
            var manager = FormulaModelManager.Instance;
            // Creates the model folder if absent, so listing the groups has somewhere to look on
            // first use.
            Directory.CreateDirectory(FormulaModelManager.FormulaModelDirectory());
            foreach (var category in manager.GetAllCategories())
            {
                // Group keys carry a "G:" prefix and model keys are "group/name", so a group and a
                // model with the same name never share a key. Each model row points at its group's
                // key so it nests under it.
                rows.Add(new FormulaModelCfg { modelGuid = "G:" + category.Name, modelName = category.Name, instanceGuid = category.Name });
                foreach (var item in manager.GetCategoryModels(category.Name))
                    rows.Add(new FormulaModelCfg { modelGuid = category.Name + "/" + item.Name, parentModelGuid = "G:" + category.Name, modelName = item.Name, instanceGuid = item.Name, category = category.Name, isSystem = item.IsSystem });
            }
            formulaModelCfgBindingSource.DataSource = rows;
            contractTreeList.DataSource = formulaModelCfgBindingSource;
        }

        /// <summary>
        /// Null when no node is focused or its row is not a FormulaModelCfg.
        /// </summary>
        private FormulaModelCfg FocusedCfg => contractTreeList.FocusedNode?.DataItem as FormulaModelCfg;

        /// <summary>The group of the focused node; null, with a prompt, when nothing is chosen.</summary>
        private string GetFocusedGroupName()
        {
            var cfg = FocusedCfg;
            if (cfg == null)
            {
                XtraMessageBox.Show("请先选择公式分组");
                return null;
            }
            // A group node gives its own name and a model node gives its group.
            return cfg.IsGroup ? cfg.modelName : cfg.category;
        }

        /// <summary>Focuses the model's node, which opens it.</summary>
        private void SetSrcAndCurrentNode(string modelName)
        {
            foreach (TreeNode group in contractTreeList.Nodes)
            {
                foreach (TreeNode node in group.Nodes)
                {
                    // Names match case-insensitively, and the first match in tree order is
                    // focused.
                    if (string.Equals((node as DevExpress.XtraTreeList.Nodes.TreeListNode)?.DataItem is FormulaModelCfg c ? c.modelName : null, modelName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Setting focus raises BeforeFocusNode and then FocusedNodeChanged, which
                        // is what opens the model.
                        contractTreeList.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)node;
                        return;
                    }
                }
            }
        }

        private void OpenModel(FormulaModelCfg cfg)
        {
            // All state is cleared first, so a group node, a null node or a model that cannot be
            // found leaves nothing from the previous model. This includes the password.
            currentModel = null;
            currentCategory = null;
            hasPassword = false;
            currentPassword = null;
            string path = null;
            if (cfg != null && !cfg.IsGroup && FormulaModelManager.Instance.FindModel(cfg.category, cfg.modelName, out path))
            {
                currentModel = StorableFormulaModel.Deserialize(ModelFile.Load(path).Content);
                currentCategory = cfg.category;
                // The password check uses the same "group/name" path as delete and rename.
                hasPassword = FormulaModelManager.Instance.PasswordRequired(Path.Combine(cfg.category, cfg.modelName));
            }
            modelNameLabel.Text = currentModel?.Name ?? string.Empty;
            descPrompt.Text = currentModel?.BriefDescription ?? string.Empty;
            descriptionEditor.Text = currentModel?.Description ?? string.Empty;
            // The loaded code becomes the baseline that CheckHasChangeOrNomal compares against.
            codeEditor.Code = savedCode = currentModel?.Code ?? string.Empty;
            // Nothing is editable without a model, and a password-protected model opens read-only.
            codeEditor.IsReadOnly = currentModel == null || hasPassword;
            // Parameters are shown in their Order value, not in dictionary order.
            formulaModelInputArgBindingSource.DataSource = (currentModel?.ParamModelSet?.Values ?? Enumerable.Empty<ParamModel>())
                .OrderBy(p => p.Order).Select(FormulaModelInputArg.From).ToList();
            messageMemo.Text = string.Empty;
        }

        /// <summary>A system model may not be overwritten; it is saved under another name.</summary>
        private bool IsSystemFile() => currentModel != null && currentModel.IsSystem;

        /// <summary>The open model with the code, texts and parameters as edited, and its grammar parsed.</summary>
        private bool FindModelAndCheckGrammar(out FormulaModel model, out string error)
        {
            model = null;
            error = null;
            if (currentModel == null)
            {
                error = "请先打开一个公式";
                return false;
            }
            // A clone is edited, so currentModel keeps the loaded values until a save succeeds and
            // replaces it.
            model = currentModel.Clone();
            model.Code = codeEditor.Code;
            model.BriefDescription = descPrompt.Text;
            model.Description = descriptionEditor.Text;
            var set = new ParamModelSet();
            // Parameters are keyed by instanceGuid, so when two rows share one the later row
            // replaces the earlier. A null grid source gives an empty set.
            foreach (var arg in (formulaModelInputArgBindingSource.DataSource as IEnumerable<FormulaModelInputArg>) ?? Enumerable.Empty<FormulaModelInputArg>())
                set[arg.instanceGuid] = arg.ToParamModel();
            model.ParamModelSet = set;
            return true;
        }

        /// <summary>True when the editor may move on: nothing changed, or the change was saved or dropped.</summary>
        private bool CheckHasChangeOrNomal()
        {
            // Only the code is compared with the baseline, so edited descriptions or parameters
            // alone never prompt. Password models never prompt. Yes saves, No drops the change,
            // and Cancel keeps the user where they are.
            if (currentModel == null || hasPassword || codeEditor.Code == savedCode) return true;
            var answer = XtraMessageBox.Show("公式【" + currentModel.Name + "】已修改，是否保存？", "系统提示", MessageBoxButtons.YesNoCancel);
            if (answer == DialogResult.Cancel) return false;
            // SaveModel can return without writing, as it does for a system model once Save As is
            // cancelled, and this still returns true.
            if (answer == DialogResult.Yes) SaveModel(null, null);
            return true;
        }

        private void SaveModel(object sender, ItemClickEventArgs e)
        {
            // Password-protected models are never written from here.
            if (CodeStatus != FormulaCodeStatus.Normal || hasPassword) return;
            // A system model is never overwritten; the save turns into Save As.
            if (IsSystemFile())
            {
                btnSaveAs_ItemClick(sender, e);
                return;
            }
            if (!FindModelAndCheckGrammar(out var model, out var error))
            {
                XtraMessageBox.Show(error);
                return;
            }
            FormulaModelManager.Instance.UpdateModel(model, currentPassword);
            currentModel = model;
            savedCode = model.Code;
        }

        /// <summary>另存为: the edited model under a new name in the same group.</summary>
        private void btnSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!FindModelAndCheckGrammar(out var model, out var error))
            {
                XtraMessageBox.Show(error);
                return;
            }
            // The suggested name appends "_1", for example "Beam" becomes "Beam_1".
            string name = AskName("另存为", model.Name + "_1");
            if (name == null) return;
            model.Name = name;
            // A fresh Id and a cleared system flag make the copy an ordinary user model that later
            // saves can overwrite.
            model.Id = Guid.NewGuid();
            model.ClearSystem();
            AddModel(currentCategory, model);
        }

        private void AddModel(string category, FormulaModel model)
        {
            try
            {
                // A failure from the manager is shown and nothing else changes: no reload, no
                // refocus, baseline kept.
                FormulaModelManager.Instance.AddModel(category, model);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }
            // The baseline is updated before the tree reloads and focus moves, so BeforeFocusNode
            // sees no pending change and does not ask about the model being left.
            savedCode = codeEditor.Code;
            ReLoadGs();
            SetSrcAndCurrentNode(model.Name);
        }

        /// <summary>A name typed by the user; null when cancelled or empty.</summary>
        private string AskName(string title, string value)
        {
            // The dialog is disposed on return along with its controls.
            using (var form = new XtraForm { Text = title, Width = 320, Height = 120, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var box = new TextBox { Text = value, Left = 10, Top = 12, Width = 285 };
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Left = 140, Top = 44 };
                var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Left = 220, Top = 44 };
                form.Controls.AddRange(new Control[] { box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                string text = form.ShowDialog(this) == DialogResult.OK ? box.Text.Trim() : null;
                // Text that is only whitespace trims to empty and counts as cancelled.
                return string.IsNullOrEmpty(text) ? null : text;
            }
        }
        #endregion

        #region designer handlers
        private void OnFormatClick(object sender, ItemClickEventArgs e)
        {
            // One statement a line, without the blanks around it.
            codeEditor.Code = string.Join(Environment.NewLine, codeEditor.Code
                .Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(l => l.Trim()).Where(l => l.Length > 0));
        }

        private void OnClearFormatClick(object sender, ItemClickEventArgs e)
        {
            codeEditor.ClearBlockLine();
            messageMemo.Text = string.Empty;
        }

        private void OnInsertProductFieldClick(object sender, ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_FieldBlock.Text)) codeEditor.Insert(cmb_FieldBlock.Text);
        }

        private void OnDeleteModelClick(object sender, ItemClickEventArgs e)
        {
            var cfg = FocusedCfg;
            if (cfg == null) return;
            if (XtraMessageBox.Show("是否确认删除【" + cfg.modelName + "】？", "系统提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // Groups are deleted by name and models by the path "group/name". False means the
            // manager refused, which is reported as a system file.
            bool done = cfg.IsGroup ? FormulaModelManager.Instance.DeleteCategory(cfg.modelName) : FormulaModelManager.Instance.DeleteModel(Path.Combine(cfg.category, cfg.modelName));
            if (!done) XtraMessageBox.Show("系统文件不允许删除");
            // The baseline is reset so the OpenModel that follows is not held up by a save prompt
            // for the model that was just deleted.
            savedCode = codeEditor.Code;
            ReLoadGs();
            // Clears the editor, since the deleted model may have been the open one.
            OpenModel(null);
        }

        private void OnRefreshClick(object sender, ItemClickEventArgs e)
        {
            if (CheckHasChangeOrNomal()) ReLoadGs();
        }

        private void OnAddGroupClick(object sender, ItemClickEventArgs e)
        {
            string name = AskName("新建分组", "");
            if (name == null) return;
            if (!FormulaModelManager.Instance.IsCategoryNameValid(name))
            {
                XtraMessageBox.Show(FormulaModelManager.InvalidCategoryNameMessage);
                return;
            }
            FormulaModelManager.Instance.CreateCategory(name);
            ReLoadGs();
        }

        private void OnRenameClick(object sender, ItemClickEventArgs e)
        {
            var cfg = FocusedCfg;
            if (cfg == null) return;
            string name = AskName("重命名", cfg.modelName);
            // An unchanged name, compared case-sensitively, does nothing.
            if (name == null || name == cfg.modelName) return;
            bool done = cfg.IsGroup
                ? FormulaModelManager.Instance.ChangeCategoryName(cfg.modelName, name)
                : FormulaModelManager.Instance.ChangeModelName(Path.Combine(cfg.category, cfg.modelName), Path.Combine(cfg.category, name));
            if (!done) XtraMessageBox.Show("重命名失败");
            ReLoadGs();
        }

        private void OnNewModelClick(object sender, ItemClickEventArgs e)
        {
            string group = GetFocusedGroupName();
            // The group is resolved before asking about unsaved changes, so with nothing focused
            // the user is not prompted.
            if (group == null || !CheckHasChangeOrNomal()) return;
            string name = AskName("新建模型", "");
            if (name == null) return;
            // A new model starts with empty code, no parameters and the current time.
            AddModel(group, new FormulaModel { Name = name, Id = Guid.NewGuid(), Code = string.Empty, EditTime = DateTime.Now, ParamModelSet = new ParamModelSet() });
        }

        private void OnCopyModelClick(object sender, ItemClickEventArgs e)
        {
            if (currentModel == null) return;
            string name = AskName("复制模型", currentModel.Name + "_1");
            if (name == null) return;
            var copy = currentModel.Clone();
            copy.Name = name;
            copy.Id = Guid.NewGuid();
            // As with Save As, the copy gets a new identity and loses the system flag.
            copy.ClearSystem();
            AddModel(currentCategory, copy);
        }

        /// <summary>Groups show the folder image, models the file image.</summary>
        private void OnGetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // Index 0 is the group image and 1 the model image. A node without a row gets 1.
            e.NodeImageIndex = (e.Node?.DataItem as FormulaModelCfg)?.IsGroup == true ? 0 : 1;
        }

        private void BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // Refusing the focus change keeps the current model open when the user cancels the
            // save prompt.
            e.CanFocus = CheckHasChangeOrNomal();
        }

        private void FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            OpenModel(e.Node?.DataItem as FormulaModelCfg);
        }

        private void OnCustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            e.SelectImageIndex = (e.Node?.DataItem as FormulaModelCfg)?.IsGroup == true ? 0 : 1;
        }

        private void OnContractTreeListMouseClick(object sender, MouseEventArgs e)
        {
            // The popup is placed at the cursor's screen position.
            if (e.Button == MouseButtons.Right) rightKeyMenu_savePositionOfParams.ShowPopup(Control.MousePosition);
        }

        /// <summary>预览: the grammar check of the edited model.</summary>
        private void OnPreviewProductPlan(object sender, EventArgs e)
        {
            if (CodeStatus == FormulaCodeStatus.Normal) ValidateCode();
        }

        /// <summary>发布: saves the model once its grammar and parameters check out.</summary>
        private void OnPublishCurrentProductSettings(object sender, EventArgs e)
        {
            // Saving happens only when ValidateCode returns true.
            if (CodeStatus == FormulaCodeStatus.Normal && ValidateCode()) SaveModel(null, null);
        }

        private void OnCustomDrawSerialNumber(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles are zero-based, so the first row shows 1. Negative handles keep their
            // default text.
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void OnCheckParamValue(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Parsing follows the current culture. A null value becomes an empty string and is
            // rejected.
            if (!decimal.TryParse(Convert.ToString(e.Value), out _))
            {
                e.Valid = false;
                e.ErrorText = "请输入数值";
            }
        }

        private void frmProductStudio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user cancels the save prompt.
            e.Cancel = !CheckHasChangeOrNomal();
        }
        #endregion
    }
}
