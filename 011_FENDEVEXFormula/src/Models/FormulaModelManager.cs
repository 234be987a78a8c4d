/*
 * Manages a library of formula models stored as files under Formula/Models, with one folder per
 * category, through a single instance created by the static constructor. FormulaModelDirectory
 * resolves that folder against the process's current directory on each call. The root and each
 * category folder hold a JSON order list named ModelOrderList.OrderFileName: the root one lists
 * category names, and a category's list holds model file names. Add, rename, move and delete
 * operations rewrite the matching list alongside the file change. Model files go through ModelFile
 * and StorableFormulaModel, and checking and compiling go through FormulaModelCompiler with a
 * ModelBodyFactory built on the shared FormulaFileManager. Adding, renaming, deleting and
 * recategorising models and categories end with a Handle* call, which raises the specific event
 * and then OnChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using FENDEVEX.Formula.Execute;
using FENDEVEX.Formula.Security;
using Newtonsoft.Json;

namespace FENDEVEX.Formula.Models
{
    /// <summary>
    /// 公式模型管理器
    /// </summary>
    public class FormulaModelManager
    {
        /// <summary>
        /// 公式存储目录名称
        /// </summary>
        public const string FormulaFolder = "Formula";

        /// <summary>
        /// 公式模型根目录名称
        /// </summary>
        public const string ModelFolder = "Models";

        /// <summary>
        /// 公式临时文件夹
        /// </summary>
        public const string TempFolder = "Temp";

        /// <summary>
        /// Model drawn under the history chart (pre-compiled at start).
        /// </summary>
        public const string HisModelPadding = "HisModelPadding";

        /// <summary>
        /// Model of the real-time tool view (pre-compiled at start).
        /// </summary>
        public const string RtToolModelPadding = "RtToolModelPadding";

        /// <summary>
        /// Message of the ModelException that EnsureCategoryNameInvalid throws.
        /// </summary>
        public const string InvalidCategoryNameMessage = "您输入的分类名称不能含有无效字符 ,\\/:*?<>|\". 请重新输入!";

        /// <summary>
        /// Message of the ModelException that EnsureModelNameInvalid throws.
        /// </summary>
        public const string InvalidModelNameMessage = "模型名称不能包含下列任何字符之一:\\/:*?<>|\".";

        /// <summary>
        /// Created once in the private constructor and shared by every method here. It answers
        /// password and system checks, lists and encodes files, and backs each ModelBodyFactory
        /// used for checking and compiling.
        /// </summary>
        private readonly FormulaFileManager _fileManager;

        /// <summary>
        /// Set by the static constructor; the class has only a private instance constructor, so
        /// this is the only instance the shown code creates.
        /// </summary>
        private static readonly FormulaModelManager _instance;

        private FormulaModelManager()
        {
            _fileManager = new FormulaFileManager();
            _formulaTypes = new Dictionary<string, Type>();
        }

        public FormulaFileManager FileManager
        {
            get
            {
                return this._fileManager;
            }
        }

        public static FormulaModelManager Instance
        {
            get
            {
                return FormulaModelManager._instance;
            }
        }

        /// <summary>
        /// Each Handle* method below raises one of these specific events first and OnChanged last,
        /// so an OnChanged subscriber is notified after the detailed one for every kind of change.
        /// </summary>
        public event EventHandler<ModelNameChangedEventArgs> OnModelNameChanged;
        public event EventHandler<ModelAddedEventArgs> OnModelAdded;
        public event EventHandler<ModelDeletedEventArgs> OnModelDeleted;
        public event EventHandler<ModelCategoryChangedEventArgs> OnModelCategoryChanged;
        public event EventHandler<CategoryNameChangedEventArgs> OnCategoryNameChanged;
        public event EventHandler<CategoryAddedEventArgs> OnCategoryAdded;
        public event EventHandler<CategoryDeletedEventArgs> OnCategoryDeleted;
        public event EventHandler<EventArgs> OnChanged;

        public void HandleModelNameChanged(string categoryName, string oldName, string newName)
        {
            // The delegate is copied to a local before the null check, so an unsubscribe on
            // another thread between the check and the call cannot leave a null delegate to
            // invoke; every Handle* method uses the same pattern for both of its events.
            var handler = OnModelNameChanged;
            if (handler != null)
            {
                handler(this, new ModelNameChangedEventArgs(categoryName, oldName, newName));
            }

            var changedHandler = OnChanged;
            if (changedHandler != null)
            {
                changedHandler(this, EventArgs.Empty);
            }
        }

        public void HandleModelAdded(string categoryName, string name)
        {
            var handler = OnModelAdded;
            if (handler != null)
            {
                handler(this, new ModelAddedEventArgs(categoryName, name));
            }

            var changedHandler = OnChanged;
            if (changedHandler != null)
            {
                changedHandler(this, EventArgs.Empty);
            }
        }

        public void HandleModelDeleted(string categoryName, string name)
        {
            var handler = OnModelDeleted;
            if (handler != null)
            {
                handler(this, new ModelDeletedEventArgs(categoryName, name));
            }

            var changedHandler = OnChanged;
            if (changedHandler != null)
            {
                changedHandler(this, EventArgs.Empty);
            }
        }

        public void HandleModelCategoryChanged(string name, string fromCategoryName, string toCategoryName)
        {
            var handler = OnModelCategoryChanged;
            if (handler != null)
            {
                handler(this, new ModelCategoryChangedEventArgs(name, fromCategoryName, toCategoryName));
            }

            var changedHandler = OnChanged;
            if (changedHandler != null)
            {
                changedHandler(this, EventArgs.Empty);
            }
        }

        public void HandleCategoryNameChanged(string oldName, string newName)
        {
            var handler = OnCategoryNameChanged;
            if (handler != null)
            {
                handler(this, new CategoryNameChangedEventArgs(oldName, newName));
            }

            var changedHandler = OnChanged;
            if (changedHandler != null)
            {
                changedHandler(this, EventArgs.Empty);
            }
        }

        public void HandleCategoryAdded(string name)
        {
            var handler = OnCategoryAdded;
            if (handler != null)
            {
                handler(this, new CategoryAddedEventArgs(name));
            }

            var changedHandler = OnChanged;
            if (changedHandler != null)
            {
                changedHandler(this, EventArgs.Empty);
            }
        }

        public void HandleCategoryDeleted(string name)
        {
            var handler = OnCategoryDeleted;
            if (handler != null)
            {
                handler(this, new CategoryDeletedEventArgs(name));
            }

            var changedHandler = OnChanged;
            if (changedHandler != null)
            {
                changedHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// GetFullPath runs on every call, so the result follows the process's current directory at
        /// that moment; e.g. with current directory C:\App it is C:\App\Formula\Models.
        /// </summary>
        public static string FormulaModelDirectory()
        {
            return Path.GetFullPath(Path.Combine(FormulaFolder, ModelFolder));
        }

        /// <summary>
        /// Unlike FormulaModelDirectory this stays a relative path, so it is resolved against the
        /// current directory only when it is used.
        /// </summary>
        public static string FormulaTempDirectory()
        {
            return Path.Combine(FormulaFolder, TempFolder);
        }

        /// <summary>
        /// Looks only at the library root, but name may carry a category prefix such as "Cat/A",
        /// because Path.Combine joins it as a relative path. The full path is returned even when
        /// the file is missing.
        /// </summary>
        public bool FindModel(string name, out string path)
        {
            path = Path.Combine(FormulaModelDirectory(), name + ModelFile.DefaultExtensionName);
            return File.Exists(path);
        }

        /// <summary>
        /// Returns the requested names that lack a file. Each name plus extension is compared with
        /// the entries ListFiles returns for the model directory; e.g. ["A", "B"] with only A's
        /// file in the listing yields ["B"].
        /// </summary>
        public IList<string> FindModels(IList<string> modelNames)
        {
            IList<string> files = _fileManager.ListFiles(FormulaModelDirectory());
            return modelNames.Where(n => !files.Contains(n + ModelFile.DefaultExtensionName)).ToList();
        }

        /// <summary>
        /// Same as the root overload, but the file is looked for inside the given category folder.
        /// </summary>
        public bool FindModel(string category, string name, out string path)
        {
            path = Path.Combine(FormulaModelDirectory(), category, name + ModelFile.DefaultExtensionName);
            return File.Exists(path);
        }

        /// <summary>
        /// PasswordRequired, CheckPassword and IsSystem all resolve name against the root in the
        /// same way as FindModel and defer to the file manager for that path.
        /// </summary>
        public bool PasswordRequired(string name)
        {
            var path = Path.Combine(FormulaModelDirectory(), name + ModelFile.DefaultExtensionName);
            return _fileManager.PasswordRequired(path);
        }

        public bool CheckPassword(string name, string password)
        {
            var path = Path.Combine(FormulaModelDirectory(), name + ModelFile.DefaultExtensionName);
            return _fileManager.CheckPassword(path, password);
        }

        public bool IsSystem(string name)
        {
            var path = Path.Combine(FormulaModelDirectory(), name + ModelFile.DefaultExtensionName);
            return _fileManager.IsSystem(path);
        }

        /// <summary>
        /// Loads and deserializes without an existence check or a subfolder search, so name must
        /// carry its category when the model sits in a category folder; TryGet is the variant that
        /// searches.
        /// </summary>
        public FormulaModel Get(string name)
        {
            var path = Path.Combine(FormulaModelDirectory(), name + ModelFile.DefaultExtensionName);
            var modelFile = ModelFile.Load(path);
            return StorableFormulaModel.Deserialize(modelFile.Content);
        }

        /// <summary>
        /// A model by its bare name (as a chart or #CALL[CONTRACT,MODEL] names it): at the library root or in the
        /// category folder the studio saved it in.
        /// </summary>
        public bool TryGet(string name, out FormulaModel model)
        {
            var path = Path.Combine(FormulaModelDirectory(), name + ModelFile.DefaultExtensionName);
            // When the root has no such file, all category folders are searched, with name plus
            // extension used as the search pattern. FirstOrDefault keeps whichever match
            // enumeration yields first, so with the same name in two categories the choice follows
            // file-system order. With no match, path falls back to the root path, which then fails
            // the check below.
            if (!File.Exists(path) && Directory.Exists(FormulaModelDirectory()))
                path = Directory.EnumerateFiles(FormulaModelDirectory(), name + ModelFile.DefaultExtensionName, SearchOption.AllDirectories).FirstOrDefault() ?? path;

            if (!File.Exists(path))
            {
                model = null;
                return false;
            }

            var modelFile = ModelFile.Load(path);
            model = StorableFormulaModel.Deserialize(modelFile.Content);
            return true;
        }

        /// <summary>
        /// Produces the encoded text of a model without writing any file: the model is converted to
        /// a StorableFormulaModel, serialized, then encoded by the file manager.
        /// </summary>
        public string GenerateExecutableContent(FormulaModel normalModel)
        {
            StorableFormulaModel storable = StorableFormulaModel.FromModel(normalModel);
            string storableContent = storable.Serialize();
            return _fileManager.EncodeModelContent(storableContent);
        }

        public void AddModel(string category, FormulaModel model, string password = null)
        {
            // Throws ModelException when the name contains any character from
            // Path.GetInvalidFileNameChars, which includes the directory separator, so a model
            // name cannot add subfolders.
            this.EnsureModelNameInvalid(model.Name);
            var oldPath = Path.Combine(FormulaModelDirectory(), category, model.Name + ModelFile.DefaultExtensionName);
            // Existence is checked only inside the target category, so the same name may still
            // exist in another category or at the root.
            if (File.Exists(oldPath))
            {
                throw new ModelException($"新建模型错误: '{model.Name}' 已存在");
            }

            // The order list is read before the file is written; reading also creates an empty
            // order file in the category folder if there was none.
            ModelOrderList modelOrderList = GetModelOrder(category);

            var path = Path.Combine(FormulaModelDirectory(), category, model.Name + ModelFile.DefaultExtensionName);
            var storable = StorableFormulaModel.FromModel(model);

            var content = storable.Serialize();
            // The ModelFile carries the model's Id and Name alongside the serialized content;
            // password is passed on to Save.
            var modelFile = new ModelFile(model.Id, model.Name, content);
            var folder = Path.GetDirectoryName(path);
            if (folder != null && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            modelFile.Save(path, password);
            // The file name is appended only if it is not already listed, so a stale entry with
            // the same name is not duplicated; new models go to the end of the list.
            if (!modelOrderList.Files.Contains(model.Name + ModelFile.DefaultExtensionName))
            {
                modelOrderList.Files.Add(model.Name + ModelFile.DefaultExtensionName);
            }

            SaveModelOrder(category, modelOrderList);

            // Raised only after both the model file and the order list have been written.
            HandleModelAdded(category, model.Name);
        }

        public void UpdateModel(FormulaModel model, string password = null)
        {
            // Tries the root first and otherwise searches recursively, as TryGet does; the first
            // match wins, and with none ModelFile.Load is handed the root path.
            var path = Path.Combine(FormulaModelDirectory(), model.Name + ModelFile.DefaultExtensionName);
            // Models live in their category folders.
            if (!File.Exists(path))
                path = Directory.GetFiles(FormulaModelDirectory(), model.Name + ModelFile.DefaultExtensionName, SearchOption.AllDirectories).FirstOrDefault() ?? path;
            // The existing file is loaded and only its Content, and its Name when that differs, is
            // replaced, so the other values it carries, such as its Id, are kept.
            var modelFile = ModelFile.Load(path);
            var storable = StorableFormulaModel.FromModel(model);
            var content = storable.Serialize();
            modelFile.Content = content;
            // The lookup above used model.Name, so a difference here means the Name stored inside
            // the file differs from its file name. The file is not renamed; only the stored Name
            // changes. The event's category is the containing folder's name: .../Models/Cat/A.ext
            // gives "Cat", and a root file gives the model folder's own name.
            if (modelFile.Name != model.Name)
            {
                HandleModelNameChanged(Path.GetFileName(Path.GetDirectoryName(path)), modelFile.Name, model.Name);
                modelFile.Name = model.Name;
            }

            // Saved in place at the path found above, after the name-changed event has already
            // been raised.
            modelFile.Save(path, password);
        }

        public bool ChangeModelName(string oldName, string newName)
        {
            // Renaming to the same name is rejected before any other check.
            if (oldName == newName)
            {
                throw new ModelException("模型新名称不能与原始名称相同");
            }

            // newName is checked against file-name characters, which cover the separator, so it is
            // always a bare name.
            this.EnsureModelNameInvalid(newName);

            // The old name may carry its category ("category/name"); the new name stays in that folder.
            var oldPath = Path.Combine(FormulaModelDirectory(), oldName + ModelFile.DefaultExtensionName);
            // Trace: oldName "Cat/A" and newName "B" give oldPath .../Models/Cat/A.ext and newPath
            // .../Models/Cat/B.ext.
            var newPath = Path.Combine(Path.GetDirectoryName(oldPath), newName + ModelFile.DefaultExtensionName);
            if (!File.Exists(oldPath))
            {
                throw new ModelException($"模型 '{oldName}' 不存在");
            }

            if (File.Exists(newPath))
            {
                throw new ModelException($"模型名称修改失败! 名为 '{newName}' 的模型已存在");
            }

            // category here is the full folder path, not a name. GetModelOrder accepts it because
            // Path.Combine drops the model directory when its second argument is rooted, while
            // SaveModelOrder below is given only the folder name.
            var category = Path.GetDirectoryName(oldPath);
            var modelFile = ModelFile.Load(oldPath);
            var orderList = GetModelOrder(category);
            // The order list stores bare file names, so the category prefix is stripped from
            // oldName before the lookup. A model missing from the list is renamed without touching
            // the order file.
            var index = orderList.Files.IndexOf(Path.GetFileName(oldName) + ModelFile.DefaultExtensionName);
            if (index >= 0)
            {
                orderList.Files[index] = newName + ModelFile.DefaultExtensionName;
                SaveModelOrder(Path.GetFileName(category), orderList);
            }

            try
            {
                // The order list has already been saved at this point. The move renames the file,
                // then the ModelFile loaded earlier is written to the new path with its stored
                // Name updated.
                File.Move(oldPath, newPath);
                modelFile.Name = newName;
                modelFile.Save(newPath);
                // The event carries oldName as passed, so it may include the category prefix,
                // while newName is bare.
                HandleModelNameChanged(Path.GetFileName(category), oldName, newName);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure from the move, the save or an event handler is wrapped in
                // ModelException, with the original exception kept as the inner exception.
                throw new ModelException($"模型名称修改失败, {ex.Message}", ex);
            }
        }

        public void ModelMoveUp(string modelName, bool top = false)
        {
            // modelName may carry its category prefix; the folder that contains the resolved file
            // decides which order list is edited.
            string moveupPath = Path.Combine(FormulaModelDirectory(), modelName + ModelFile.DefaultExtensionName);
            if (!File.Exists(moveupPath))
            {
                throw new ModelException($"模型 '{modelName}' 不存在");
            }
            var category = Path.GetDirectoryName(moveupPath);
            var orderList = GetModelOrder(category);
            var index = orderList.Files.IndexOf(modelName + ModelFile.DefaultExtensionName);
            // Index 0 (already first) and -1 (not listed) leave the list unchanged, and nothing is
            // saved. Trace with [A, B, C] and C: a plain move swaps it with B to give [A, C, B];
            // top removes it and inserts it at 0 to give [C, A, B].
            if (index > 0)
            {
                if (!top)
                {
                    orderList.Files[index] = orderList.Files[index - 1];
                    orderList.Files[index - 1] = modelName + ModelFile.DefaultExtensionName;
                }
                else
                {
                    string fileName = modelName + ModelFile.DefaultExtensionName;
                    orderList.Files.RemoveAt(index);
                    orderList.Files.Insert(0, fileName);
                }
                // Only the folder name is passed, and SaveModelOrder joins it back to the model
                // directory. No event is raised for a reorder.
                SaveModelOrder(Path.GetFileName(category), orderList);
            }
        }

        public void ModelMoveDown(string modelName, bool bottom = false)
        {
            string moveupPath = Path.Combine(FormulaModelDirectory(), modelName + ModelFile.DefaultExtensionName);
            if (!File.Exists(moveupPath))
            {
                throw new ModelException($"模型 '{modelName}' 不存在");
            }

            var category = Path.GetDirectoryName(moveupPath);
            var orderList = GetModelOrder(category);
            var index = orderList.Files.IndexOf(modelName + ModelFile.DefaultExtensionName);
            // The last item and unlisted names are left alone. Trace with [A, B, C] and A: a plain
            // move swaps it with B to give [B, A, C]; bottom removes it and appends it to give [B,
            // C, A].
            if (index >= 0 && index < orderList.Files.Count - 1)
            {
                if (!bottom)
                {
                    orderList.Files[index] = orderList.Files[index + 1];
                    orderList.Files[index + 1] = modelName + ModelFile.DefaultExtensionName;
                }
                else
                {
                    string fileName = modelName + ModelFile.DefaultExtensionName;
                    orderList.Files.RemoveAt(index);
                    orderList.Files.Add(fileName);
                }
                SaveModelOrder(Path.GetFileName(category), orderList);
            }
        }

        public bool MoveTo(string fromCategory, string modelName, string toCategory, bool force = false)
        {
            // Checks run in this order: same category, missing target folder, existing target file
            // (skipped when force is true), missing source file. Each one throws ModelException
            // before anything is changed.
            if (fromCategory == toCategory)
            {
                throw new ModelException("模型转移分类失败! 来源分类与目标分类相同");
            }
            var toFolder = Path.Combine(FormulaModelDirectory(), toCategory);
            if (!Directory.Exists(toFolder))
            {
                throw new ModelException($"模型转移分类失败! 分类 '{toCategory}' 不存在");
            }

            var newPath = Path.Combine(FormulaModelDirectory(), toCategory, modelName + ModelFile.DefaultExtensionName);
            if (!force && File.Exists(newPath))
            {
                throw new ModelException($"模型转移分类失败! 模型 '{modelName}' 已存在于分类 '{toCategory}' 中");
            }

            var oldPath = Path.Combine(FormulaModelDirectory(), fromCategory, modelName + ModelFile.DefaultExtensionName);
            if (!File.Exists(oldPath))
            {
                throw new ModelException($"模型转移分类失败! 模型 '{modelName}' 在分类 '{fromCategory}' 中不存在");
            }

            try
            {
                //这是模型文件的Order
                var orderList1 = GetModelOrder(fromCategory);
                //文件列表移除这个模型的名称
                orderList1.Files.Remove(modelName + ModelFile.DefaultExtensionName);
                // The source list is saved before the target list, and both are saved before the
                // file moves; all three writes sit inside the try, so any failure surfaces as
                // ModelException.
                SaveModelOrder(fromCategory, orderList1);

                //这是模型文件的Order
                var orderList2 = GetModelOrder(toCategory);
                //添加到这个文件列表中
                orderList2.Files.Add(modelName + ModelFile.DefaultExtensionName);
                SaveModelOrder(toCategory, orderList2);

                File.Move(oldPath, newPath);
                // The event fires only after the file is in its new folder.
                HandleModelCategoryChanged(modelName, fromCategory, toCategory);
                return true;
            }
            catch (Exception ex)
            {
                throw new ModelException("模型转移分类失败! " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies a model under a new name and Id; the source file is untouched and the copy is
        /// added to the target category's order list.
        /// </summary>
        public bool SaveAs(string fromCategory, string modelName, string toCategory, string toModelName)
        {
            var fromModelPath = Path.Combine(FormulaModelDirectory(), fromCategory, modelName + ModelFile.DefaultExtensionName);
            if (!File.Exists(fromModelPath))
            {
                throw new ModelException($"模型另存失败! 于分类 '{fromCategory}' 中不存在名为 '{modelName}' 的模型");
            }

            var toModelPath = Path.Combine(FormulaModelDirectory(), toCategory, toModelName + ModelFile.DefaultExtensionName);
            if (File.Exists(toModelPath))
            {
                throw new ModelException($"模型另存失败! 于分类 '{toCategory}' 中已存在名为 '{toModelName}' 的模型");
            }

            try
            {
                // The loaded ModelFile keeps its content, and the fresh Guid and new name make the
                // copy a separate model.
                var modelFile = ModelFile.Load(fromModelPath);
                modelFile.Id = Guid.NewGuid();
                modelFile.Name = toModelName;
                var dir = Path.GetDirectoryName(toModelPath);
                if (dir != null && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                modelFile.Save(toModelPath);
                // The copy's entry is appended to the end of the target category's list.
                var orderList = GetModelOrder(toCategory);
                orderList.Files.Add(toModelName + ModelFile.DefaultExtensionName);
                SaveModelOrder(toCategory, orderList);
                HandleModelAdded(toCategory, toModelName);
                return true;
            }
            catch (Exception ex)
            {
                throw new ModelException("模型另存失败! " + ex.Message, ex);
            }
        }

        public GrammarCheckResult GrammarCheck(FormulaModel model)
        {
            // A new ModelBodyFactory over the shared file manager is built for each call, and the
            // model is converted to its storable form before it is checked.
            ModelBodyFactory bodyFactory = new ModelBodyFactory(_fileManager);
            var storable = StorableFormulaModel.FromModel(model);
            var result = FormulaModelCompiler.Check(storable, bodyFactory);
            return result;
        }

        public IFormula Compiler(FormulaModel model)
        {
            ModelBodyFactory bodyFactory = new ModelBodyFactory(_fileManager);
            var storable = StorableFormulaModel.FromModel(model);
            // The compiled type is instantiated through its parameterless constructor; the as cast
            // yields null, instead of throwing, if the type does not implement IFormula.
            Type type = FormulaModelCompiler.Compiler(storable, bodyFactory);
            return Activator.CreateInstance(type) as IFormula;
        }

        public void PreCompiler(IList<string> modelNames)
        {
            ModelBodyFactory bodyFactory = new ModelBodyFactory(_fileManager);
            foreach (var name in modelNames)
            {
                // Names are resolved against the root as in FindModel, and names with no file are
                // skipped silently.
                string path = Path.Combine(FormulaModelDirectory(), name + ModelFile.DefaultExtensionName);
                if (!File.Exists(path))
                {
                    continue;
                }

                var modelFile = ModelFile.Load(path);
                var storable = StorableFormulaModel.Deserialize(modelFile.Content);
                var type = FormulaModelCompiler.Compiler(storable, bodyFactory);
                // The key is the name stored in the file's content, not the requested name; a
                // later model with the same stored name replaces the earlier type.
                _formulaTypes[storable.Name] = type;
            }
        }

        public bool DeleteModel(string name, bool force = false)
        {
            var modelpath = Path.Combine(FormulaModelDirectory(), name + ModelFile.DefaultExtensionName);
            if (!File.Exists(modelpath))
            {
                throw new ModelException($"模型删除失败! 名为 '{name}' 的模型不存在");
            }

            // The first line of the model file, when not blank, is handed to RemoveFile before
            // deciding whether to delete. This reader is disposed before File.Delete runs.
            using (var reader = new StreamReader(modelpath))
            {
                var line = reader.ReadLine();
                if (!string.IsNullOrWhiteSpace(line))
                {
                    this._fileManager.RemoveFile(line);
                }
            }

            // The file and its order entry are removed only when HasSameFile reports false or
            // force is true. Otherwise the file stays, yet the deleted event below is still raised
            // and true is returned.
            if (!_fileManager.HasSameFile(modelpath) || force)
            {
                File.Delete(modelpath);

                var categoryPath = Path.GetDirectoryName(modelpath);
                // The order file is read and written directly here instead of through
                // GetModelOrder and SaveModelOrder. When it is missing an empty list is written,
                // and JSON that deserializes to null also becomes an empty list.
                var orderFile = Path.Combine(categoryPath, ModelOrderList.OrderFileName);
                ModelOrderList orderList;
                if (File.Exists(orderFile))
                {
                    var json = File.ReadAllText(orderFile);
                    orderList = JsonConvert.DeserializeObject<ModelOrderList>(json);
                    if (orderList == null)
                    {
                        orderList = new ModelOrderList();
                    }

                    orderList.Files.Remove(name + ModelFile.DefaultExtensionName);
                }
                else
                {
                    orderList = new ModelOrderList();
                }

                // StreamWriter truncates the existing order file before the list is written back.
                using (var writer = new StreamWriter(orderFile))
                {
                    var orderJson = JsonConvert.SerializeObject(orderList);
                    writer.Write(orderJson);
                    writer.Flush();
                }
            }

            // The category reported is the containing folder's name, e.g. "Cat" for name "Cat/A".
            HandleModelDeleted(Path.GetFileName(Path.GetDirectoryName(modelpath)), name);

            return true;
        }

        public IList<ModelCategory> GetAllCategories()
        {
            var modelFolder = FormulaModelDirectory();
            // Only direct subfolders of the model directory count as categories; files at the
            // root, including the category order file, are not listed.
            var categories = Directory.GetDirectories(modelFolder);
            var modelCategories = new List<ModelCategory>();
            var categoryOrderList = GetCategoryOrder();
            foreach (var category in categories)
            {
                var modelCategory = new ModelCategory(Path.GetFileName(category));
                // category is a full path here, which GetModelOrder accepts; reading also creates
                // an empty order file in a folder that lacked one.
                var modelOrderList = GetModelOrder(category);
                // Only files named in the order list appear, so a model file in the folder but
                // missing from the list is left out; GetCategoryModels scans the folder instead.
                // Listed files that are gone or fail to load are skipped.
                foreach (var file in modelOrderList.Files)
                {
                    var modelPath = Path.Combine(category, file);
                    if (!File.Exists(modelPath))
                    {
                        continue;
                    }

                    try
                    {
                        var modelFile = ModelFile.Load(modelPath);
                        var modelItem = new ModelItem
                        {
                            Name = Path.GetFileNameWithoutExtension(modelFile.Name),
                            Id = modelFile.Id
                        };
                        modelCategory.Items.Add(modelItem);
                    }
                    catch
                    {
                    }
                }

                //依模型文件order顺序排序
                foreach (var m in modelCategory.Items.ToList())
                {
                    // Every item came from the list, so the lookup normally succeeds. It misses
                    // only when the Name stored in a file differs from its file name, and then
                    // Count - 1 is used.
                    int order = modelOrderList.Files.IndexOf(m.Name + ModelFile.DefaultExtensionName);
                    if (order >= 0)
                    {
                        m.Order = order;
                    }
                    else
                    {
                        m.Order = modelCategory.Items.Count - 1;
                    }
                }

                // The sort is descending, so the last listed model comes first: Files [A, B, C]
                // gives orders 0, 1 and 2 and the result C, B, A.
                modelCategory.Items = modelCategory.Items.OrderByDescending(m => m.Order).ToList();

                modelCategories.Add(modelCategory);
            }

            foreach (var modelCategory in modelCategories)
            {
                // A category's Order is its index in the root order list; an unlisted category
                // keeps the default 0. The items' ForEach comes after their sort, so it does not
                // reorder them.
                int order = categoryOrderList.Files.IndexOf(modelCategory.Name);
                if (order >= 0)
                {
                    modelCategory.Order = order;
                    modelCategory.Items.ToList().ForEach(m => m.Order = order);
                }
            }

            //依文件夹order顺序排序
            modelCategories = modelCategories.OrderByDescending(m => m.Order).ThenBy(g => g.Name).ToList();

            // Trace of the sort above: root list [X, Y] with folders X, Y and Z gives X=0, Y=1 and
            // Z=0, returned as Y, X, Z because ties are broken by name.
            return modelCategories;
        }

        public IList<ModelItem> GetCategoryModels(string category)
        {
            var folder = Path.Combine(FormulaModelDirectory(), category);
            var orderList = GetModelOrder(category);
            // GetModelOrder has already run and may have created the order file, so that file is
            // excluded by name here; every other file in the folder is treated as a model.
            var models = Directory.GetFiles(folder).Where(f => !Path.GetFileName(f).Equals(ModelOrderList.OrderFileName)).ToList();
            var modelItems = new List<ModelItem>();
            foreach (var modelpath in models)
            {
                // Files that fail to load are skipped without any message.
                try
                {
                    var modelFile = ModelFile.Load(modelpath);
                    var modelItem = new ModelItem
                    {
                        Name = Path.GetFileNameWithoutExtension(modelFile.Name),
                        Id = modelFile.Id
                    };
                    modelItems.Add(modelItem);
                }
                catch
                {
                }
            }

            foreach (var m in modelItems)
            {
                int order = orderList.Files.IndexOf(m.Name + ModelFile.DefaultExtensionName);
                if (order >= 0)
                {
                    m.Order = order;
                }
                else
                {
                    // An unlisted model gets Count - 1; e.g. three models with the list [A, B]
                    // give A=0, B=1 and C=2.
                    m.Order = modelItems.Count - 1;
                }
            }

            // Descending order puts the highest index first, so the example above yields C, B, A.
            return modelItems.OrderByDescending(m => m.Order).ToList();
        }

        public bool HasSystemModel(string category)
        {
            var folder = Path.Combine(FormulaModelDirectory(), category);
            // Every file is tried, including the order file, whose load failure is swallowed; the
            // first file in System mode ends the scan with true.
            var models = Directory.GetFiles(folder);
            foreach (var model in models)
            {
                try
                {
                    var modelFile = ModelFile.Load(model);
                    if (modelFile.Mode == ModelMode.System)
                    {
                        return true;
                    }
                }
                catch
                {
                }
            }

            return false;
        }

        public IList<string> GetAllCategoryNames()
        {
            var folder = FormulaModelDirectory();
            var folders = Directory.GetDirectories(folder).Select(g => Path.GetFileName(g)).ToList();

            var categoryOrderList = GetCategoryOrder();
            foreach (var m in folders)
            {
                // Folders missing from the root order list are appended, and the list is written
                // back on every call, so this read also brings the file up to date.
                var order = categoryOrderList.Files.IndexOf(m);
                if (order < 0)
                {
                    categoryOrderList.Files.Add(m);
                }
            }

            SaveCategoryOrder(categoryOrderList);

            Func<string, int> orderSelector = g => categoryOrderList.Files.IndexOf(g);
            // Sorted by list index, descending: list [A] with folders A and B becomes [A, B], and
            // the result is B, A.
            folders = folders.OrderByDescending(orderSelector).ToList();
            return folders;
        }

        public bool CreateCategory(string category)
        {
            // Only Path.GetInvalidPathChars is checked, a narrower set than the model-name check,
            // so separators such as '/' are not rejected here.
            this.EnsureCategoryNameInvalid(category);
            var categoryPath = Path.Combine(FormulaModelDirectory(), category);
            if (Directory.Exists(categoryPath))
            {
                throw new ModelException($"创建分类失败! 分类 '{category}' 已存在");
            }

            try
            {
                // The new folder gets an order file holding an empty ModelOrderList, so later
                // reads find valid JSON.
                Directory.CreateDirectory(categoryPath);
                if (Directory.Exists(categoryPath))
                {
                    var modelPath = Path.Combine(categoryPath, ModelOrderList.OrderFileName);
                    using (var writer = new StreamWriter(modelPath))
                    {
                        var json = JsonConvert.SerializeObject(new ModelOrderList());
                        writer.Write(json);
                        writer.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ModelException("创建分类失败! ReadTiChance:  " + ex.Message, ex);
            }

            // Appended to the end of the root order list; a failure above has already thrown, so
            // the list changes only once the folder exists.
            var orderList = GetCategoryOrder();
            orderList.Files.Add(category);
            SaveCategoryOrder(orderList);

            HandleCategoryAdded(category);

            return true;
        }

        public bool DeleteCategory(string category, bool force = false)
        {
            var categoryPath = Path.Combine(FormulaModelDirectory(), category);
            if (!Directory.Exists(categoryPath))
            {
                throw new ModelException($"分类删除失败! 分类 '{category}' 不存在");
            }

            // DeleteDirectory swallows every exception, so the order entry is removed and the
            // event raised whether or not the folder was fully removed.
            DeleteDirectory(categoryPath);

            var orderList = GetCategoryOrder();
            orderList.Files.Remove(category);
            SaveCategoryOrder(orderList);

            HandleCategoryDeleted(category);

            return true;
        }

        public bool ChangeCategoryName(string oldCategory, string newCategory, bool force = false)
        {
            // Uses the same path-character check as CreateCategory.
            this.EnsureCategoryNameInvalid(newCategory);
            var oldPath = Path.Combine(FormulaModelDirectory(), oldCategory);
            var newPath = Path.Combine(FormulaModelDirectory(), newCategory);
            if (!Directory.Exists(oldPath))
            {
                throw new ModelException($"分类改名失败! 分类 '{oldCategory}' 不存在");
            }
            // force skips only the check that the new name is still free.
            if (!force && Directory.Exists(newPath))
            {
                throw new ModelException($"分类改名失败! 分类 '{newCategory}' 已存在");
            }

            // The category keeps its position in the root order list because its entry is replaced
            // in place before the folder moves; the folder's own model order file moves with it.
            var orderList = GetCategoryOrder();
            var index = orderList.Files.IndexOf(oldCategory);
            if (index >= 0)
            {
                orderList.Files[index] = newCategory;
                SaveCategoryOrder(orderList);
            }

            try
            {
                Directory.Move(oldPath, newPath);
                HandleCategoryNameChanged(oldCategory, newCategory);
                return true;
            }
            catch (Exception ex)
            {
                throw new ModelException($"分类改名失败! {ex.Message}", ex);
            }
        }

        /// <summary>
        /// True when path holds no character from Path.GetInvalidFileNameChars, so an empty string
        /// counts as valid; a null argument throws from Any.
        /// </summary>
        public bool IsModelNameValid(string path)
        {
            char[] invalidChars = Path.GetInvalidFileNameChars();
            return !path.Any(c => invalidChars.Contains(c));
        }

        /// <summary>
        /// Throws ModelException with InvalidModelNameMessage when any file-name-invalid character
        /// is present and returns silently otherwise; AddModel and ChangeModelName call it before
        /// touching files.
        /// </summary>
        private void EnsureModelNameInvalid(string path)
        {
            char[] invalidChars = Path.GetInvalidFileNameChars();
            if (path.Any(c => invalidChars.Contains(c)))
            {
                throw new ModelException(InvalidModelNameMessage);
            }
        }

        /// <summary>
        /// Like IsModelNameValid, but checked against Path.GetInvalidPathChars, so separators pass.
        /// </summary>
        public bool IsCategoryNameValid(string path)
        {
            char[] invalidChars = Path.GetInvalidPathChars();
            return !path.Any(c => invalidChars.Contains(c));
        }

        /// <summary>
        /// Deletes each subfolder recursively and each file, then the folder itself. Any exception
        /// stops the work and is swallowed, so callers get no sign of a partial deletion.
        /// </summary>
        public static void DeleteDirectory(string directory)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(directory);
                foreach (FileSystemInfo fsi in di.GetFileSystemInfos())
                {
                    if (fsi is DirectoryInfo)   //判断是否文件夹
                    {
                        DirectoryInfo dirInfo = (DirectoryInfo)fsi;
                        dirInfo.Delete(true);  //删除子目录和文件
                    }
                    else
                    {
                        File.Delete(fsi.FullName);      //删除指定文件
                    }
                }
                Directory.Delete(directory, true);          //删除文件夹
            }
            catch
            {

            }
        }

        /// <summary>
        /// Throws ModelException with InvalidCategoryNameMessage on a path-invalid character;
        /// CreateCategory and ChangeCategoryName call it first.
        /// </summary>
        private void EnsureCategoryNameInvalid(string path)
        {
            char[] invalidChars = Path.GetInvalidPathChars();
            if (path.Any(c => invalidChars.Contains(c)))
            {
                throw new ModelException(InvalidCategoryNameMessage);
            }
        }

        private ModelOrderList GetCategoryOrder()
        {
            var folder = FormulaModelDirectory();
            var orderFile = Path.Combine(folder, ModelOrderList.OrderFileName);
            ModelOrderList orderList;
            // OpenOrCreate makes an empty order file when none exists, so the first read yields an
            // empty ModelOrderList instead of failing; the model directory itself must already
            // exist.
            using (var fileStream = new FileStream(orderFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            using (StreamReader reader = new StreamReader(fileStream))
            {
                var json = reader.ReadToEnd();
                if (string.IsNullOrWhiteSpace(json))
                {
                    orderList = new ModelOrderList();
                }
                else
                {
                    orderList = JsonConvert.DeserializeObject<ModelOrderList>(json);
                }
            }
            return orderList;
        }

        /// <summary>
        /// category may be a folder name or a full path: Path.Combine returns the second argument
        /// alone when it is rooted, so "Cat" and C:\App\Formula\Models\Cat read the same file.
        /// </summary>
        private ModelOrderList GetModelOrder(string category)
        {
            var folder = Path.Combine(FormulaModelDirectory(), category);
            var orderFile = Path.Combine(folder, ModelOrderList.OrderFileName);
            ModelOrderList orderList;
            // Same create-on-read behaviour as GetCategoryOrder; the category folder must already
            // exist.
            using (var fileStream = new FileStream(orderFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            using (StreamReader reader = new StreamReader(fileStream))
            {
                var json = reader.ReadToEnd();
                if (string.IsNullOrWhiteSpace(json))
                {
                    orderList = new ModelOrderList();
                }
                else
                {
                    orderList = JsonConvert.DeserializeObject<ModelOrderList>(json);
                }
            }
            return orderList;
        }

        /// <summary>
        /// StreamWriter(path) creates or truncates the file, so the whole list is replaced by its
        /// JSON.
        /// </summary>
        private void SaveCategoryOrder(ModelOrderList orderList)
        {
            var folder = FormulaModelDirectory();
            var orderFile = Path.Combine(folder, ModelOrderList.OrderFileName);
            using (var writer = new StreamWriter(orderFile))
            {
                var json = JsonConvert.SerializeObject(orderList);
                writer.Write(json);
                writer.Flush();
            }
        }

        /// <summary>
        /// Overwrites in the same way as SaveCategoryOrder; callers pass a folder name, which is
        /// joined to the model directory.
        /// </summary>
        private void SaveModelOrder(string category, ModelOrderList orderList)
        {
            var folder = Path.Combine(FormulaModelDirectory(), category);
            var orderFile = Path.Combine(folder, ModelOrderList.OrderFileName);
            using (var writer = new StreamWriter(orderFile))
            {
                var json = JsonConvert.SerializeObject(orderList);
                writer.Write(json);
                writer.Flush();
            }
        }

        public static string ReadFile(string path)
        {
            using (var reader = new StreamReader(path))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Overwrites path with content using StreamWriter's default UTF-8 encoding, creating the
        /// file if it is missing.
        /// </summary>
        public static void SaveContent(string path, string content)
        {
            using (var writer = new StreamWriter(path))
            {
                writer.Write(content);
                writer.Flush();
            }
        }

        /// <summary>
        /// Compiled formula types filled by PreCompiler, keyed by the model name stored in each
        /// file.
        /// </summary>
        private readonly IDictionary<string, Type> _formulaTypes;

        public static object Locker;

        /// <summary>
        /// Runs once before the type is first used, creating the single instance and Locker.
        /// </summary>
        static FormulaModelManager()
        {
            FormulaModelManager._instance = new FormulaModelManager();
            FormulaModelManager.Locker = new object();
        }
    }
}
