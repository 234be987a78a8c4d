/*
 * Handles the formula studio's menu commands: importing and exporting formula model files, editing
 * the code in the text editor, inserting snippets from dialogs, setting a password and checking
 * grammar. Imports and exports find stored model files by name through
 * FormulaModelManager.Instance, and ZipHelper packs or unpacks archives; every import except a
 * batch with nothing to import ends with ReLoadGs so the tree shows the new files. Edit commands
 * all go through ExecuteEditAction, which runs an editor action inside BeginUpdate/EndUpdate while
 * holding a lock on the document. Commands that read the model need CodeStatus to be Normal and
 * call FindModelAndCheckGrammar before they go on. Batch import fills a BatchImportContext, then
 * runs its RunImport on a background task while a modal result form is shown.
 */
using DevExpress.XtraEditors;
using ML.Common;
using FENDEVEX.Formula;
using FENDEVEX.Formula.CodeDom;
using FENDEVEX.Formula.Models;
using FENDEVEX.Lib.Formulas.CodeEditors;
using FENDEVEX.Lib.Formulas.Files;
using FENDEVEX.Lib.Formulas.Insert;
using FENDEVEX.Lib.Formulas.Models;
using FENDEVEX.Lib.Formulas.Set;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FENDEVEX.Lib.Formulas
{
    /// <summary>
    /// FormulaModelStudioForm
    /// </summary>
    public partial class FormulaModelStudioForm
    {
        /// <summary>
        /// Exports the model now open as an archive holding its stored file. An unnamed or system
        /// model with no password is first routed through Save As; the label is read again after
        /// that call, so a name that is still empty ends the export silently.
        /// </summary>
        private void ExportSingleModel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if ((string.IsNullOrEmpty(modelNameLabel.Text) || IsSystemFile()) && !hasPassword)
            {
                //转化为需要另存为
                btnSaveAs_ItemClick(null, null);
            }
            string name = modelNameLabel.Text;
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            DialogResult result = XtraMessageBox.Show("是否确认导出脚本文件【" + name + "】？", "系统提示", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)
            {
                return;
            }
            //打开文件导出文件
            saveFileDialog.Filter = Config.FormulaModelFileDialogFilter();
            saveFileDialog.FileName = name;
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            //获取公式临时路径
            string path;
            // The stored file for the name is looked up, and that single path is compressed into
            // the file the user chose.
            FormulaModelManager.Instance.FindModel(name, out path);
            ZipHelper.Compress(new List<string> { path }, saveFileDialog.FileName, null, 6);
            XtraMessageBox.Show("导出成功!");
        }

        /// <summary>
        /// import model
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportModelFile(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Imports one model file into the focused tree group, and does nothing when no group
            // is focused. The model name is the file name without its extension, upper-cased:
            // "c:\x\abc.fml" gives "ABC", with target "<model dir>/<group>/ABC.<suffix>".
            string group = GetFocusedGroupName();
            if (group == null)
            {
                return;
            }
            //打开文件导入文件
            this.openFileDialog.Multiselect = false;
            string suffix = Config.FormulaModelFileSuffix();
            this.openFileDialog.Filter = @"Text files(*." + suffix + @")|*." + suffix;
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string path = this.openFileDialog.FileName;
            string modelName = Path.GetFileNameWithoutExtension(path).ToUpper();
            string target = Path.Combine(FormulaModelManager.FormulaModelDirectory(), group);
            var tpath = Path.Combine(target, modelName + "." + suffix);
            //判断公式是否存在，如果存在则提示是否覆盖
            string old;
            // A model with the same name anywhere in the manager blocks the plain copy: system
            // models are refused, and after a Yes the existing file's path becomes the target, so
            // the overwrite stays in the old model's group rather than the focused one.
            if (FormulaModelManager.Instance.FindModel(modelName, out old))
            {
                //系统文件不允许覆盖
                if (FormulaModelManager.Instance.FileManager.GetSimpleProperty(old).IsSystem)
                {
                    XtraMessageBox.Show(modelName + "系统文件不允许覆盖");
                    return;
                }
                DialogResult dr = XtraMessageBox.Show(modelName + "公式已经存在，是否需要覆盖？", "系统提示", MessageBoxButtons.YesNo);
                if (dr != DialogResult.Yes)
                {
                    return;
                }
                tpath = old;
            }
            // The source is read before the target is deleted, so the content is still in memory
            // if the user picked the stored file itself.
            var content = FormulaModelManager.ReadFile(path);
            //覆盖或者导入文件
            if (File.Exists(tpath))
            {
                File.Delete(tpath);
            }
            //cp
            FormulaModelManager.Instance.FileManager.ClearSystem(ref content);
            FormulaModelManager.SaveContent(tpath, content);
            // The tree is reloaded before the new model is selected, because its node exists only
            // after the reload.
            ReLoadGs();
            SetSrcAndCurrentNode(modelName);
            XtraMessageBox.Show("导入成功");
        }

        /// <summary>
        /// 导出当前公式为可执行文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportExecutableModel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the open model as generated executable content. It needs a model name,
            // Normal status, non-empty code, a model found by FindModelAndCheckGrammar and a
            // passing ValidateCode, which shows its own messages in the memo. The result is one
            // "<name>.fml" entry in the chosen archive.
            if (string.IsNullOrEmpty(modelNameLabel.Text))
            {
                return;
            }
            if (CodeStatus != FormulaCodeStatus.Normal)
            {
                return;
            }
            string code = codeEditor.Code;
            if (string.IsNullOrEmpty(code))
            {
                XtraMessageBox.Show("公式内容不能为空!");
                return;
            }
            FormulaModel model;
            string error;
            if (!FindModelAndCheckGrammar(out model, out error))
            {
                XtraMessageBox.Show(error);
                return;
            }
            if (!ValidateCode())
            {
                XtraMessageBox.Show("语法检查未通过，无法导出!");
                return;
            }
            saveFileDialog.Filter = Config.FormulaModelFileDialogFilter();
            saveFileDialog.FileName = model.Name;
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // ClearSystem is applied to the model object before GenerateExecutableContent, so the
            // generated content is built from the cleared model.
            model.ClearSystem();
            string content = FormulaModelManager.Instance.GenerateExecutableContent(model);
            ZipHelper.CompressContent(new Dictionary<string, string> { { model.Name + ".fml", content } }, saveFileDialog.FileName, 6);
            XtraMessageBox.Show("导出成功!");
        }

        /// <summary>
        /// import zip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportModelFiles(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Imports several model files and zip archives at once. It only builds a
            // BatchImportContext that says what to do with each file; the copying happens later in
            // RunImport.
            BatchImportContext context = new BatchImportContext();
            string group = GetFocusedGroupName();
            if (group == null)
            {
                return;
            }
            //打开文件导入文件
            this.openFileDialog.Multiselect = true;
            string suffix = Config.FormulaModelFileSuffix();
            this.openFileDialog.Filter = @"Text files(*." + suffix + @")|*." + suffix + "|Zip files (*.zip)|*.zip";
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var fileNames = this.openFileDialog.FileNames;
            List<string> allNames = new List<string>();
            context.normalFiles = new Dictionary<string, ModelFileImportInfo>();
            // Plain model files go into the focused group, keyed by their source path. A name the
            // manager already knows is marked None with an error message and never overwritten,
            // and no prompt is shown. allNames collects each name so later zip entries can be
            // checked against them.
            var normalModelNames = fileNames.Where(f => string.Equals(Path.GetExtension(f).ToUpper(), ".fml", StringComparison.InvariantCultureIgnoreCase)).ToList();
            foreach (var file in normalModelNames)
            {
                ModelFileImportInfo fi = new ModelFileImportInfo(file, Path.Combine(FormulaModelManager.FormulaModelDirectory(), group + "/" + Path.GetFileName(file)));
                var name = Path.GetFileNameWithoutExtension(file);
                allNames.Add(name);
                //if dupliate,if exist,do not override,replace dircetly,so desided by user's selecte
                string path;
                if (FormulaModelManager.Instance.FindModel(name, out path))
                {
                    fi.ActionType = ImportActionType.None;
                    fi.ErrorMessage = "存在重复公式：" + file + "已经存在";
                }
                else
                {
                    fi.ActionType = ImportActionType.Copy;
                }
                context.normalFiles.Add(file, fi);
            }
            var zipPaths = fileNames.Where(f => string.Equals(Path.GetExtension(f).ToUpper(), ".ZIP", StringComparison.InvariantCultureIgnoreCase)).ToList();
            context.zipFiles = new Dictionary<string, List<ModelFileImportInfo>>();
            // Each archive is unpacked into a folder numbered by its position in the selection
            // under one timestamped temp folder; the second archive goes to
            // "<temp>/<timestamp>/1".
            context.tempZipRootDirectory = Path.Combine(FormulaModelManager.FormulaTempDirectory(), DateTime.Now.ToString("yyyyMMddHHmmss"));
            if (zipPaths.Any())
            {
                bool hasSameOperator = false;
                bool isAll = false;
                Directory.CreateDirectory(context.tempZipRootDirectory);
                foreach (var zipPath in zipPaths)
                {
                    List<ModelFileImportInfo> tempInfo = new List<ModelFileImportInfo>();
                    var zipDir = Path.Combine(context.tempZipRootDirectory, zipPaths.IndexOf(zipPath).ToString());
                    Directory.CreateDirectory(zipDir);
                    ZipHelper.DeCompress(zipPath, zipDir);
                    // Only first-level folders in an archive are treated as groups, and only
                    // top-level files with the model suffix inside them are read, so files at the
                    // archive root are ignored. The target group is the folder's name, not the
                    // focused group.
                    var tempGroups = Directory.GetDirectories(zipDir);
                    foreach (var tempGroup in tempGroups)
                    {
                        var tempGroupName = Path.GetFileName(tempGroup);
                        var tempFiles = Directory.GetFiles(tempGroup, "*." + suffix, SearchOption.TopDirectoryOnly);
                        foreach (var tempFile in tempFiles)
                        {
                            ModelFileImportInfo fi = new ModelFileImportInfo(tempFile, Path.Combine(FormulaModelManager.FormulaModelDirectory(), tempGroupName + "/" + Path.GetFileName(tempFile)));
                            var modelName = Path.GetFileNameWithoutExtension(tempFile);
                            // A name already seen in this selection, either as a plain file or in
                            // an earlier archive entry, is compared ignoring case and skipped with
                            // an error message, so the first occurrence wins.
                            if (allNames.Any(s => s.Equals(modelName, StringComparison.InvariantCultureIgnoreCase)))
                            {
                                fi.ActionType = ImportActionType.None;
                                fi.ErrorMessage = "存在重复公式：" + zipPath + "下的" + tempGroupName + "/" + modelName + "已经存在";
                                tempInfo.Add(fi);
                                continue;
                            }
                            allNames.Add(modelName);
                            string old;
                            // When the name already exists, system models are always skipped;
                            // other models need the user's choice, and a Replace records the old
                            // path so the existing file is overwritten where it is.
                            if (FormulaModelManager.Instance.FindModel(modelName, out old))
                            {
                                //系统文件不允许覆盖   
                                var ea = FormulaModelManager.Instance.FileManager.GetSimpleProperty(old);
                                if (ea.IsSystem)
                                {
                                    fi.ActionType = ImportActionType.None;
                                    fi.ErrorMessage = "存在重复公式：" + zipPath + "下的" + tempGroupName + "/" + modelName + ".fml系统文件不允许覆盖.";
                                    tempInfo.Add(fi);
                                    continue;
                                }
                                //检测文件是否已经存在，存在则提示用户选择操作方式，可以应用于一致的操作方式
                                if (!hasSameOperator)
                                {
                                    ConfirmReplaceForm crf = new ConfirmReplaceForm();
                                    crf.Message = "\"" + modelName + "\"已经存在，是否覆盖?";
                                    var dr = crf.ShowDialog();
                                    if (dr == DialogResult.Yes)
                                    {
                                        fi.ActionType = ImportActionType.Replace;
                                        fi.ReplacePath = old;
                                        if (crf.SameAfter)
                                        {
                                            hasSameOperator = true;
                                            isAll = true;
                                        }
                                    }
                                    else
                                    {
                                        fi.ActionType = ImportActionType.None;
                                        fi.ErrorMessage = "存在重复公式：" + zipPath + "下的" + tempGroupName + "/" + modelName + "已经存在";
                                        if (crf.SameAfter)
                                        {
                                            hasSameOperator = true;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!isAll)
                                    {
                                        fi.ActionType = ImportActionType.None;
                                        fi.ErrorMessage = "存在重复公式：" + zipPath + "下的" + tempGroupName + "/" + modelName + "已经存在";
                                    }
                                    else
                                    {
                                        fi.ActionType = ImportActionType.Replace;
                                        fi.ReplacePath = old;
                                    }
                                }
                            }
                            else
                            {
                                fi.ActionType = ImportActionType.Copy;
                            }
                            tempInfo.Add(fi);
                        }
                    }
                    context.zipFiles.Add(zipPath, tempInfo);
                }
            }
            context.batchImportResultForm = new BatchImportResultForm();
            // The count is the number of plain files plus the number of archives, not of archive
            // entries, so an archive that holds no models still counts. A count of zero ends here
            // with a notice.
            context.count = context.normalFiles.Count + context.zipFiles.Count;
            if (context.count == 0)
            {
                XtraMessageBox.Show("没有需要进行导入操作的脚本文件!");
                return;
            }
            context.executeCount = 0;
            // RunImport runs on a pool thread and shares the context with the result form shown
            // modally. ReLoadGs runs only once that form is closed.
            Task tk = new System.Threading.Tasks.Task(context.RunImport);
            tk.Start();
            context.batchImportResultForm.ShowDialog();
            ReLoadGs();
        }

        /// <summary>
        /// batch export
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BatchExportModels(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //选择项目映射
            string group = GetFocusedGroupName();
            // Exports the models picked in the batch form as one archive. The group can be null
            // here and is passed to the form as is.
            ModelBatchExportForm batchExport = new ModelBatchExportForm(group);
            if (batchExport.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            List<string> names = batchExport.ModelNames;
            if (!names.Any())
            {
                return;
            }
            //选择导出文件的具体位置
            IList<string> paths = FormulaModelManager.Instance.FindModels(names);
            saveFileDialog.Filter = Config.FormulaModelFileDialogFilter();
            // "hh" is the 12-hour hour, so 14:05:09 and 02:05:09 give the same time digits in the
            // default file name.
            saveFileDialog.FileName = string.Format("ModelExport_{0:yyyyMMddhhmmss}", DateTime.Now);
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            //通过公式管理器获取当前公式路径信息
            //压缩公式为ZIP文件
            ZipHelper.Compress(paths, saveFileDialog.FileName, FormulaModelManager.FormulaModelDirectory(), 6);
            XtraMessageBox.Show("导出成功!");
        }

        /// <summary>
        /// 批量导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BatchExportExecutableModels(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //批量导出录制公式为可执行文件
            string group = GetFocusedGroupName();
            // Exports the picked models as executable content. Each model is cleared of its system
            // state, then stored in the archive as "<Category>/<name>.fml".
            ModelBatchExportExecutableForm batechExportForm = new ModelBatchExportExecutableForm(group);
            if (batechExportForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            //沿用旧的版本，压缩的文件绝对路径增加系统别名
            saveFileDialog.Filter = Config.FormulaModelFileDialogFilter();
            saveFileDialog.FileName = string.Format("ModelExecutable_{0:yyyyMMddhhmmss}", DateTime.Now);
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var lst = batechExportForm.Models;
            lst.ForEach(m => m.ClearSystem());
            string aliasPath = batechExportForm.Category;
            if (!lst.Any())
            {
                return;
            }
            Dictionary<string, string> source = new Dictionary<string, string>();
            foreach (var model in lst)
            {
                string content = FormulaModelManager.Instance.GenerateExecutableContent(model);
                // Dictionary.Add throws on a duplicate key, so two selected models with the same
                // name would stop the export here.
                source.Add(aliasPath + "/" + model.Name + ".fml", content);
            }
            //保存到zip流
            ZipHelper.CompressContent(source, saveFileDialog.FileName, 6);
            XtraMessageBox.Show("导出成功!");
        }

        private void CloseWindow(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The window closes only when CheckHasChangeOrNomal returns true; otherwise it stays
            // open.
            if (CheckHasChangeOrNomal()) { Close(); }
        }

        private bool HasCodeSelection()
        {
            var control = codeEditor;
            // True only when the editor exists and its active text area has a selection.
            return control != null && control.ActiveTextAreaControl.TextArea.SelectionManager.HasSomethingSelected;
        }

        /// <summary>
        /// Runs an editor action on the active text area while repainting is suspended and the
        /// document is locked. After the action, a remaining selection is cleared only when
        /// AutoClearSelection is on and the selection mode is Normal. The finally block always
        /// calls EndUpdate and moves the caret, even if the action throws.
        /// </summary>
        private void ExecuteEditAction(ICSharpCode.TextEditor.TextEditorControl c, ICSharpCode.TextEditor.Actions.IEditAction a)
        {
            if (c != null && a != null)
            {
                var textArea = c.ActiveTextAreaControl.TextArea;
                c.BeginUpdate();
                try
                {
                    lock (c.Document)
                    {
                        a.Execute(textArea);
                        if (textArea.SelectionManager.HasSomethingSelected && textArea.AutoClearSelection)
                        {
                            if (textArea.Document.TextEditorProperties.DocumentSelectionMode == ICSharpCode.TextEditor.Document.DocumentSelectionMode.Normal)
                                textArea.SelectionManager.ClearSelection();
                        }
                    }
                }
                finally
                {
                    c.EndUpdate();
                    textArea.Caret.UpdateCaretPosition();
                }
            }
        }

        private void UndoEdit(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteEditAction(this.codeEditor, new ICSharpCode.TextEditor.Actions.Undo());
        }

        private void RedoEdit(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteEditAction(this.codeEditor, new ICSharpCode.TextEditor.Actions.Redo());
        }

        /// <summary>
        /// Cut, copy and delete run only when text is selected; undo, redo, paste and select-all
        /// always run.
        /// </summary>
        private void CutCode(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HasCodeSelection()) ExecuteEditAction(this.codeEditor, new ICSharpCode.TextEditor.Actions.Cut());
        }

        private void CopyCode(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HasCodeSelection()) ExecuteEditAction(this.codeEditor, new ICSharpCode.TextEditor.Actions.Copy());
        }

        private void PasteCode(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteEditAction(this.codeEditor, new ICSharpCode.TextEditor.Actions.Paste());
        }

        private void DeleteCode(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HasCodeSelection()) ExecuteEditAction(this.codeEditor, new ICSharpCode.TextEditor.Actions.Delete());
        }

        private void SelectAllCode(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteEditAction(this.codeEditor, new ICSharpCode.TextEditor.Actions.SelectWholeDocument());
        }

        private void NoOpActionOne(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void NoOpActionTwo(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void InsertFunction(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog's text is inserted into the editor only when the dialog returns OK; the
            // color and line inserts below follow the same pattern.
            InsertFunctionForm f = new InsertFunctionForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                codeEditor.Insert(f.FunctionCode);
            }
        }

        private void InsertColor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertColorForm f = new InsertColorForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                codeEditor.Insert(f.ColorCode);
            }
        }

        private void InsertLine(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertLineForm f = new InsertLineForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                codeEditor.Insert(f.LineStyle);
            }
        }

        private void SetPassword(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works only in Normal status with a model name. A model that already has a password
            // cannot get a new one here.
            if (CodeStatus == FormulaCodeStatus.Normal && !this.modelNameLabel.Text.IsNullOrEmpty())
            {
                if (hasPassword)
                {
                    XtraMessageBox.Show("当前用户无法设置，请联系管理员");
                    return;
                }
                SetPasswordForm f = new SetPasswordForm();
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                var pass = f.Password;
                var cmdText = codeEditor.Code;
                // Empty code is only checked after the password dialog, so the user may type a
                // password before seeing this error.
                if (cmdText.IsNullOrEmpty())
                {
                    XtraMessageBox.Show("公式不能为空");
                    return;
                }
                //获取公式语法树
                FormulaModel model;
                string error;
                if (!FindModelAndCheckGrammar(out model, out error))
                {
                    XtraMessageBox.Show(error);
                    return;
                }
                // The password is saved with the model first and then kept in currentPassword for
                // the rest of the session.
                FormulaModelManager.Instance.UpdateModel(model, pass);
                this.currentPassword = pass;
            }
        }

        private void CheckGrammar(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Outside Normal status nothing happens, which keeps ValidateCode from throwing.
            if (CodeStatus == FormulaCodeStatus.Normal)
            {
                ValidateCode();
            }
        }

        /// <summary>
        /// 检查语法是否正确
        /// </summary>
        /// <returns></returns>
        private bool ValidateCode()
        {
            //格式化编辑器区域
            this.codeEditor.ClearBlockLine();
            // The highlighted line and old messages are cleared first, so a run that fails early
            // leaves no stale results on screen.
            this.messageMemo.Text = string.Empty;
            if (CodeStatus == FormulaCodeStatus.Normal)
            {
                StringBuilder sb = new StringBuilder();
                string cmdText = codeEditor.Code.Trim();
                if (cmdText.IsNullOrEmpty())
                {
                    XtraMessageBox.Show("编辑语法树的公式文本不能为空!");
                    return false;
                }
                sb.Clear();
                FormulaModel model;
                string error;
                if (!FindModelAndCheckGrammar(out model, out error))
                {
                    XtraMessageBox.Show(error);
                    return false;
                }
                // FindModelAndCheckGrammar has to find the model before GrammarCheck can run on
                // it; its error is shown in a message box and the check stops there.
                var gramResult = FormulaModelManager.Instance.GrammarCheck(model);
                bool returnResult = false;
                if (gramResult.Success)
                {
                    sb.AppendLine("语法检查没有发现任何错误!");
                    returnResult = true;
                }
                else
                {
                    returnResult = false;
                    if (gramResult.ParameterMessages.Any())
                    {
                        gramResult.ParameterMessages.ForEach(s => sb.AppendLine(s));
                    }
                    else
                    {
                        var first = gramResult.CodeMessages.FirstOrDefault(m => m.MessageType == MessageType.Error);
                        if (first != null)
                        {
                            this.codeEditor.BlockLine(first.Location.Line - 1);
                        }
                    }
                }
                // Code messages are added in every case, after the success line or the parameter
                // messages, each with its line and column.
                gramResult.CodeMessages.ForEach(e => sb.AppendLine(e.Description + " 第 [" + e.Location.Line + "] 行,第 [" + e.Location.Column + "] 列"));
                this.messageMemo.Text = sb.ToString();
                return returnResult;
            }
            // Callers must check for Normal status first, because any other status ends here with
            // an exception.
            throw new ApplicationException("Model必须处于编辑状态.");
        }
    }
}
