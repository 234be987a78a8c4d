using System;
using System.Collections.Generic;
using System.IO;
using FENDEVEX.Formula.Models;
using Newtonsoft.Json;

namespace FENDEVEX.Formula.Installer
{
    /// <summary>
    /// The formula workspace: folder Workspace/Formula/&lt;category&gt; under the application
    /// folder, and its configuration file (deleted built-in ids, orders, installed versions).
    /// </summary>
    public static class Formats
    {
        public const string FormulaWorkspaceName = "Formula";

        public static FormatsWorkspace Instance { get; } = new FormatsWorkspace();

        public static class Configs
        {
            /// <summary>Settings of the built-in formulas.</summary>
            public class FormulaConfig
            {
                public List<Guid> DeletedIds { get; set; } = new List<Guid>();

                public OrderDictionary Orders { get; set; } = new OrderDictionary();

                /// <summary>Installed version by formula id (N format).</summary>
                public Dictionary<string, string> Versions { get; set; } = new Dictionary<string, string>();

                /// <summary>Folder of the installed built-in formula files.</summary>
                public string Path { get; set; } = System.IO.Path.Combine(Formats.Instance.WorkspacePath, FormulaWorkspaceName + "Installed");

                public string FolderName { get; set; } = "Installed";
            }
        }

        /// <summary>Display order by formula id.</summary>
        public class OrderDictionary : Dictionary<Guid, int>
        {
            public int TryGetI4(Guid id) => TryGetValue(id, out var order) ? order : 0;

            public void AddOrReplace(Guid id, int order) => this[id] = order;
        }
    }

    public class FormatsWorkspace
    {
        public FormatsConfigs Configs { get; } = new FormatsConfigs();

        public string WorkspacePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Workspace");

        public string GetModelCategoryPath(string category) => Path.Combine(WorkspacePath, Formats.FormulaWorkspaceName, category);
    }

    /// <summary>Configurations of the workspace, each read from (or created as) a JSON file.</summary>
    public class FormatsConfigs
    {
        private readonly Dictionary<Type, object> _configs = new Dictionary<Type, object>();

        public T GetRequiredConfig<T>() where T : class, new()
        {
            lock (_configs)
            {
                if (_configs.TryGetValue(typeof(T), out var config))
                    return (T)config;
                var path = Path.Combine(Formats.Instance.WorkspacePath, typeof(T).Name + ".json");
                var value = File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) ?? new T() : new T();
                _configs[typeof(T)] = value;
                return value;
            }
        }
    }

    /// <summary>Application paths and the built-in formula categories the installer works on.</summary>
    public static class ContextHelper
    {
        public static string AppName => "Formula";

        public static string BinPath => "Bin";

        public static string SolutionPath => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Categories with the built-in (system) models; none ship with this build.</summary>
        public static IList<ModelCategory> Categories { get; } = new List<ModelCategory>();

        /// <summary>Folder of a model inside its category.</summary>
        public static string WorkspaceFolderName(string modelName) => modelName;
    }
}
