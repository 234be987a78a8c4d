/*
 * Installs the built-in formula definitions embedded in this assembly and reconciles them with the
 * workspace on disk. Initialize works only on category folders that don't exist yet: it creates
 * each one, removes formulas the formula config lists as deleted, and for every system model item
 * records version info and installs its embedded JSON when no workspace copy exists. Install runs
 * Initialize first, then marks as common any config-versioned formulas whose model file sits in a
 * category folder. It copies those files into the workspace and deletes the originals, their
 * compiled DLLs and stale workspace JSON. All state lives in the one shared instance's
 * collections.
 */
using ML.Common.Collection;
using ML.Common.IO;
using FENDEVEX.Formula.Installer.Formulas;
using FENDEVEX.Formula.Models;
using FENDEVEX.Hosting;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace FENDEVEX.Formula.Installer
{
    public class FormulaInstaller
    {
        /// <summary>
        /// Namespace segment that prefixes embedded formula resource names; GetEmbeddedModel reads
        /// the category from the segment that follows it.
        /// </summary>
        public const string FolderName = "Installer.Formulas";
        /// <summary>
        /// 模型分类集合
        /// </summary>
        private readonly IList<ModelCategory> _modelCategories;
        /// <summary>
        /// 公式和版本信息集合
        /// </summary>
        private readonly IDictionary<string, FormulaVersionInfo> _formulaVersionInfoDictionary;
        /// <summary>
        /// 公共公式集合
        /// </summary>
        private readonly IDictionary<string, List<string>> _commonFormulaDictionary;
        /// <summary>
        /// 当前添加的公共公式集合
        /// </summary>
        private readonly IDictionary<string, List<string>> _currentAddCommonFormulas;
        /// <summary>
        /// 版本信息集合
        /// </summary>
        private readonly List<FormulaVersionInfo> _versionInfos;
        /// <summary>
        /// 已删除的公式标识
        /// </summary>
        private readonly IList<Guid> _deletedFormulaIds;

        /// <summary>
        /// Backing field for Instance; set on first access.
        /// </summary>
        private static FormulaInstaller instance;

        /// <summary>
        /// Returns the live dictionary, not a copy, so changes made through it are seen by Install.
        /// </summary>
        public IDictionary<string, List<string>> CommonFormulas => _commonFormulaDictionary;

        public IDictionary<string, List<string>> CurrentAddCommonFormulas => _currentAddCommonFormulas;

        /// <summary>
        /// 初始化解决方案模型安装器
        /// </summary>
        private FormulaInstaller()
        {
            // The reference returned by ContextHelper.Categories is kept and read by Initialize,
            // GetEmbeddedModel and GetModel.
            _modelCategories = ContextHelper.Categories;
            _commonFormulaDictionary = new Dictionary<string, List<string>>();
            _currentAddCommonFormulas = new Dictionary<string, List<string>>();
            _versionInfos = new List<FormulaVersionInfo>();
            // Keys are compared case-insensitively, so a formula id written as upper- or
            // lower-case "N" text finds the same entry.
            _formulaVersionInfoDictionary = new CaseInsensitiveDictionary<FormulaVersionInfo>();
            _deletedFormulaIds = new List<Guid>();
        }

        public void Initialize()
        {
            // Read once here and reused for DeletedIds and Orders in every category.
            Formats.Configs.FormulaConfig cfg = Formats.Instance.Configs.GetRequiredConfig<Formats.Configs.FormulaConfig>();
            foreach (Models.ModelCategory category in this._modelCategories)
            {
                string path = Formats.Instance.GetModelCategoryPath(category.Name);
                // A category whose folder already exists is skipped entirely, so it gets no
                // entries in either common dictionary.
                if (Directory.Exists(path))
                    continue;
                Directory.CreateDirectory(path);
                this._commonFormulaDictionary.Add(category.Name, new List<string>());
                this._currentAddCommonFormulas.Add(category.Name, new List<string>());

                string[] resourceNames = typeof(FormulaInstaller).Assembly.GetManifestResourceNames();
                // A deleted id is removed only while processing the category its embedded resource
                // sits under; ids with no matching resource are ignored.
                foreach(Guid delId in cfg.DeletedIds)
                {
                    string fileName = delId.ToString("N");
                    if (!this.GetEmbeddedModel(fileName, resourceNames, out string c, out string resourceName))
                        continue;
                    if (category.Name != c)
                        continue;
                    this.DeleteFormula(delId);
                }

                // Only system items are handled, and each gets a _versionInfos entry even when its
                // workspace file already exists.
                foreach (Models.ModelItem item in category.Items)
                    if (item.IsSystem)
                    {
                        string fileName = item.Id.ToString("N");
                        this._versionInfos.Add(new FormulaVersionInfo()
                        { Id = item.Id, ModelName = item.Name, FileName = fileName, Version = item.Version, Common = true });
                        // No separator is added between FormulaWorkspaceName and the config's
                        // FolderName, so those values must carry their own.
                        string targetPath = Formats.Instance.WorkspacePath + Path.DirectorySeparatorChar + Formats.FormulaWorkspaceName 
                            + Formats.Instance.Configs.GetRequiredConfig<Formats.Configs.FormulaConfig>().FolderName + Path.DirectorySeparatorChar + fileName + ".json";
                        item.Order = cfg.Orders.TryGetI4(item.Id);
                        // An existing workspace copy is left as it is.
                        if (File.Exists(targetPath))
                        {
                            continue;
                        }
                        else if (this.GetEmbeddedModel(fileName, resourceNames, out string c, out string resourceName))
                        {
                            this.InstallFormula(item.Id, fileName, item.Name, item.Version, true);
                        }
                    }

            }
        }

        /// <summary>
        /// The id is recorded before any install, so a later InstallFormula for it returns without
        /// writing a file.
        /// </summary>
        private void DeleteFormula(Guid id)
        {
            this._deletedFormulaIds.Add(id);
            string path = Formats.Instance.WorkspacePath + Path.DirectorySeparatorChar + Formats.FormulaWorkspaceName + Formats.Instance.Configs.GetRequiredConfig<Formats.Configs.FormulaConfig>().FolderName + Path.DirectorySeparatorChar + id.ToString("N") + ".json";
            if (File.Exists(path))
                File.Delete(path);
        }

        /// <summary>
        /// Finds the first resource name that contains fileName after FolderName with a known
        /// category between them. For example, "X.Installer.Formulas.Trend.abc.json" with fileName
        /// "abc" gives category "Trend".
        /// </summary>
        private bool GetEmbeddedModel(string fileName, IList<string> resourceNames, out string category, out string resourceName)
        {
            category = null;
            resourceName = null;
            foreach (var item in resourceNames)
            {
                // Position just past FolderName and the dot after it.
                int index = item.IndexOf(FolderName, StringComparison.CurrentCultureIgnoreCase) + FolderName.Length + 1;
                // Length of the text between that position and fileName; negative when fileName
                // doesn't occur at or after it.
                int index2 = item.IndexOf(fileName, index, StringComparison.CurrentCultureIgnoreCase) - index;
                if (index2 < 0)
                    continue;
                // Leading and trailing dots are trimmed, and the result must equal a known
                // category name, ignoring case.
                var c = item.Substring(index, index2).Trim('.');
                if (_modelCategories.Any(m => m.Name.Equals(c, StringComparison.OrdinalIgnoreCase)))
                {
                    category = c;
                    resourceName = item;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Records version info, then writes the embedded JSON to the config's path unless the id
        /// is deleted or an on-disk copy already has the same version.
        /// </summary>
        private void InstallFormula(Guid id, string fileName, string modelName, string version, bool common)
        {
            // Keyed by the formula's file name (its "N" id, as the config's version keys are) when
            // one is given, otherwise by model name; Add throws on a duplicate key.
            if (string.IsNullOrEmpty(fileName))
                this._formulaVersionInfoDictionary.Add(modelName, new FormulaVersionInfo() { Id = id, ModelName = modelName, FileName = fileName, Version = version, Common = common });
            else
                this._formulaVersionInfoDictionary.Add(fileName, new FormulaVersionInfo() { Id = id, ModelName = modelName, FileName = fileName, Version = version, Common = common });

            this._versionInfos.Add(new FormulaVersionInfo() { Id = id, ModelName = modelName, FileName = fileName, Version = version, Common = common });

            Formats.Configs.FormulaConfig cfg = Formats.Instance.Configs.GetRequiredConfig<Formats.Configs.FormulaConfig>();
            // Deleted formulas keep their version records but get no file.
            if (this._deletedFormulaIds.Contains(id))
                return;

            // GetModel reads the copy already stored at the config's path, if any.
            ModelItem model = this.GetModel(id, out string category);
            if (model != null)
            {
                if (model.Version != version)
                {
                    // A version mismatch overwrites the stored copy and puts the old copy's order
                    // back into the config's Orders.
                    this.InstallFormula(id, cfg.Path + Path.DirectorySeparatorChar + id.ToString("N") + ".json", version, common);
                    cfg.Orders.AddOrReplace(id, model.Order);
                }
                return;
            }
            else
            {
                this.InstallFormula(id, cfg.Path + Path.DirectorySeparatorChar + id.ToString("N") + ".json", version, common);
            }       
        }

        /// <summary>
        /// Reads the embedded resource named "&lt;id N&gt;.json" and deserializes it only to check
        /// that it yields a ModelItem. The raw text, not a re-serialized model, is then written to
        /// fileName; nothing is written when the resource read or the parse returns null.
        /// </summary>
        private void InstallFormula(Guid id, string fileName, string version, bool common)
        {
            byte[] bytes = ResourceHelper.ReadResource<byte[]>(id.ToString("N") + ".json");
            if (bytes == null)
                return;
            string fileContent = Encoding.UTF8.GetString(bytes);
            ModelItem model = JsonConvert.DeserializeObject<ModelItem>(fileContent);
            if (model == null)
                return;
            File.WriteAllText(fileName, fileContent);
        }

        /// <summary>
        /// Created on first access and returned on every later one.
        /// </summary>
        public static FormulaInstaller Instance
        {
            get
            {
                if (instance == null)
                    instance = new FormulaInstaller();
                return instance;
            }
        }

        /// <summary>
        /// Initialize must run first, because each later step reads the collections it fills.
        /// </summary>
        public void Install()
        {
            this.Initialize();
            Formats.Configs.FormulaConfig cfg = Formats.Instance.Configs.GetRequiredConfig<Formats.Configs.FormulaConfig>();
            // Each config version key that Initialize didn't record and that parses as a GUID is
            // marked common when its model resolves and "<category folder>/<model name>.json"
            // exists.
            foreach (var id in cfg.Versions.Keys)
            {
                if (this._formulaVersionInfoDictionary.ContainsKey(id))
                    continue;
                if (!Guid.TryParse(id, out Guid formulaId))
                    continue;
                ModelItem model = this.GetModel(formulaId, out string category);
                if (model == null)
                    continue;
                string path = Formats.Instance.GetModelCategoryPath(category) + Path.DirectorySeparatorChar + model.Name + ".json";
                if (!File.Exists(path))
                    continue;
                this.AddCommon(category, model.Name);
            }

            // Category model files to delete after they are copied; the set keeps each path once.
            HashSet<string> deleted = new HashSet<string>();
            foreach (var categoryDic in this._commonFormulaDictionary)
            {
                // The else branch stores the same list instance, so later additions through either
                // dictionary show in both.
                if (this._currentAddCommonFormulas.ContainsKey(categoryDic.Key))
                    this._currentAddCommonFormulas[categoryDic.Key].AddRange(categoryDic.Value);
                else
                    this._currentAddCommonFormulas[categoryDic.Key] = categoryDic.Value;
                foreach (var modelName in categoryDic.Value)
                {
                    string filePath = Formats.Instance.GetModelCategoryPath(categoryDic.Key) + Path.DirectorySeparatorChar + modelName +".json";
                    if (!File.Exists(filePath))
                        continue;
                    // AddFile runs once per version record with this model name; it writes only
                    // when the target is missing, so repeats write nothing.
                    foreach (var item in _versionInfos)
                        if (item.ModelName == modelName)
                            this.AddFile(categoryDic.Key, modelName, File.ReadAllText(filePath));
                    deleted.Add(filePath);
                }

                // Looks up the category name among keys that are otherwise formula file names or
                // model names.
                if (_formulaVersionInfoDictionary.ContainsKey(categoryDic.Key))
                {
                    string path = Formats.Instance.WorkspacePath + Path.DirectorySeparatorChar + Formats.FormulaWorkspaceName 
                        + Formats.Instance.Configs.GetRequiredConfig<Formats.Configs.FormulaConfig>().FolderName + Path.DirectorySeparatorChar + _formulaVersionInfoDictionary[categoryDic.Key].FileName + ".json";
                    if (File.Exists(path))
                        File.Delete(path);
                }
            }

            foreach (var modelPath in deleted)
            {
                File.Delete(modelPath);
                string file = Path.GetFileName(modelPath);
                // Strips the extension, e.g. "Macd.json" becomes "Macd".
                file = file.Substring(0, file.Length - Path.GetExtension(file).Length);
                // The parent folder name is the category.
                string categoryName = Path.GetFileName(Path.GetDirectoryName(modelPath));
                foreach (FormulaVersionInfo info in this._formulaVersionInfoDictionary.Values)
                {
                    if (!info.ModelName.Equals(file, StringComparison.OrdinalIgnoreCase))
                        continue;
                    string bin = ContextHelper.SolutionPath + ContextHelper.BinPath + Path.DirectorySeparatorChar + ContextHelper.AppName;
                    if (Directory.Exists(bin))
                    {
                        string path = Path.Combine(bin, categoryName, file + ".dll");
                        if (File.Exists(path))
                            File.Delete(path);
                        // The category's bin folder is removed once it holds no files or
                        // subfolders.
                        if (Directory.GetFiles(bin + Path.DirectorySeparatorChar + categoryName).Length == 0 && Directory.GetDirectories(bin + Path.DirectorySeparatorChar + categoryName).Length == 0)
                            Directory.Delete(bin + Path.DirectorySeparatorChar + categoryName);
                    }
                    // Only the first version record whose model name matches is handled for each
                    // file.
                    break;
                }
            }

            // Every config-versioned formula that has a version record loses its workspace JSON.
            foreach (string id in cfg.Versions.Keys)
            {
                string fileName = id.ToLower();
                if (!this._formulaVersionInfoDictionary.ContainsKey(fileName))
                    continue;
                string path = Formats.Instance.WorkspacePath + Path.DirectorySeparatorChar + Formats.FormulaWorkspaceName + Formats.Instance.Configs.GetRequiredConfig<Formats.Configs.FormulaConfig>().FolderName + Path.DirectorySeparatorChar + fileName + ".json";
                if (File.Exists(path))
                    File.Delete(path);
            }

        }

        /// <summary>
        /// Returns null, with a null category, when no stored copy exists at the config's path.
        /// Enums are read as strings, the category is the first one listing the id, and Order is
        /// replaced by the config's value.
        /// </summary>
        private ModelItem GetModel(Guid id, out string category)
        {
            Formats.Configs.FormulaConfig fconfig = Formats.Instance.Configs.GetRequiredConfig<Formats.Configs.FormulaConfig>();
            string file = fconfig.Path + Path.DirectorySeparatorChar + id.ToString("N") + ".json";
            category = null;
            if (!File.Exists(file))
                return null;
            string fileContent = File.ReadAllText(file);
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            ModelItem model = JsonConvert.DeserializeObject<ModelItem>(fileContent, settings);
            var modelCategory = this._modelCategories.FirstOrDefault(c => c.Items.Any(i => i.Id == id));
            category = modelCategory?.Name;
            model.Order = fconfig.Orders.TryGetI4(id);
            return model;
        }

        /// <summary>
        /// Adds modelName once to the category's list in either the common or the current-add
        /// dictionary; duplicates are ignored and the category key must already exist.
        /// </summary>
        private void AddCommon(string category, string modelName, bool currentAdd = false)
        {
            if (!currentAdd)
            {
                if (this._commonFormulaDictionary[category].Contains(modelName))
                    return;
                this._commonFormulaDictionary[category].Add(modelName);
            }
            else
            {
                if (this._currentAddCommonFormulas[category].Contains(modelName))
                    return;
                this._currentAddCommonFormulas[category].Add(modelName);
            }
        }

        /// <summary>
        /// Copies content to "&lt;workspace&gt;/&lt;formula
        /// workspace&gt;&lt;category&gt;/&lt;workspace folder&gt;/&lt;model&gt;.json", creating
        /// folders as needed; an existing file is never overwritten.
        /// </summary>
        private void AddFile(string category, string modelName, string fileContent)
        {
            string path = Formats.Instance.WorkspacePath + Path.DirectorySeparatorChar + Formats.FormulaWorkspaceName + category + Path.DirectorySeparatorChar + ContextHelper.WorkspaceFolderName(modelName) + Path.DirectorySeparatorChar + modelName + ".json";
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            if (!File.Exists(path))
                File.WriteAllText(path, fileContent);
        }
    }
}
