// Stand-in for the maker's ML.Common library (ML.Common.Config.SystemConfig): local client settings
// kept as JSON beside the program, loaded once and saved on request.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ML.Common.Config
{
    public partial class SystemConfig
    {
        public static readonly object ToolBarLayOut3Lock = new object();
        public static readonly object ServersLock = new object();
        static readonly object fileLock = new object();
        static SystemConfig stc_Default;

        /// <summary>Folder of the local caches, ending with a separator so file names can be appended.</summary>
        public static string CachePath
        {
            get
            {
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cache") + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(path);
                return path;
            }
        }

        static string FilePath => CachePath + "SystemConfig.json";
        static string AuthCodeFilePath => CachePath + "SelectedAuthCode.txt";

        /// <summary>The settings read from the file on first use; defaults when there is none.</summary>
        public static SystemConfig Default
        {
            get
            {
                lock (fileLock)
                {
                    if (stc_Default == null)
                        stc_Default = File.Exists(FilePath) ? JsonConvert.DeserializeObject<SystemConfig>(File.ReadAllText(FilePath)) ?? new SystemConfig() : new SystemConfig();
                    return stc_Default;
                }
            }
        }

        public void Save(SystemConfig config = null)
        {
            config = config ?? this;
            lock (fileLock)
            {
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(config, Formatting.Indented));
                stc_Default = config;
            }
        }

        public static void SaveSelectedAuthCode(string authCode)
        {
            lock (fileLock) File.WriteAllText(AuthCodeFilePath, authCode ?? string.Empty);
        }

        public static string ReadSelectedAuthCode()
        {
            lock (fileLock) return File.Exists(AuthCodeFilePath) ? File.ReadAllText(AuthCodeFilePath).Trim() : string.Empty;
        }

        public string AuthCode { get; set; } = string.Empty;
        public string CurMarketCacheVersion { get; set; } = "0";
        public string LocalMarketCacheVersion { get; set; } = "0";
        public bool sound { get; set; } = true;
        /// <summary>Closing priority ("限高优先", "限低优先" or empty).</summary>
        public string pcyxj { get; set; } = string.Empty;
        public string cjdjzj { get; set; } = "1";
        public string fskcmrxdfs { get; set; } = "1";
        public string zhqcxdfs { get; set; } = "1";
        public bool ShowKspcForm { get; set; }
        public bool ShowPjcForm { get; set; }
        public int KspcOrderType { get; set; }
        public int PjcOrderType { get; set; }
        public bool sjcchgdlbdczqr { get; set; }
        public bool dljyztxxshq { get; set; }

        /// <summary>Visibility of the toolbar plots, by plot type.</summary>
        [JsonIgnore]
        public Dictionary<Type, bool> dicBarPlot { get; } = new Dictionary<Type, bool>();

        [JsonProperty("dicBarPlot", ObjectCreationHandling = ObjectCreationHandling.Replace)]
        Dictionary<string, bool> BarPlotByTypeName
        {
            get => dicBarPlot.ToDictionary(p => p.Key.AssemblyQualifiedName, p => p.Value);
            set
            {
                foreach (var p in value ?? new Dictionary<string, bool>())
                {
                    var type = Type.GetType(p.Key, false);
                    if (type != null) dicBarPlot[type] = p.Value;
                }
            }
        }
    }
}
