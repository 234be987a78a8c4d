using System;
using System.Collections.Generic;
using System.IO;
using FENDEVEX.Hosting;
using Newtonsoft.Json;

namespace FENDEVEX.Lib.CustomPages
{
    /// <summary>Where a chart keeps its settings: the shared folder, its own folder and what is held in memory.</summary>
    public class CfgStorageInfo
    {
        public Func<string> GetInitPath { get; set; }

        public Func<string> GetPrivatePath { get; set; }

        public Func<Dictionary<string, TempCfgInMemory>> GetTempCfgDic { get; set; }
    }

    /// <summary>One chart pane and the indicator models it shows.</summary>
    public class ChartViewSetting
    {
        public List<string> ModelNames { get; set; }
    }

    /// <summary>The window in which the chart layout is edited; its name is the folder of a page's chart settings.</summary>
    public class ChartViewSettingsWindow
    {
    }

    /// <summary>
    /// The panes of a K-line chart: the main view and the secondary views, saved as
    /// ChartViewLayout.json in the chart's own folder (or, failing that, the shared one).
    /// </summary>
    public class ChartViewLayout
    {
        public const string FileName = "ChartViewLayout.json";

        public ChartViewSetting MainView { get; set; }

        public List<ChartViewSetting> SecondViews { get; set; }

        /// <summary>The saved layout, or null when none is saved.</summary>
        public static ChartViewLayout Read(CfgStorageInfo storage)
        {
            foreach (var folder in new[] { storage.GetPrivatePath?.Invoke(), storage.GetInitPath?.Invoke() })
            {
                if (string.IsNullOrEmpty(folder)) continue;
                string file = Path.Combine(folder, FileName);
                if (File.Exists(file))
                    return JsonConvert.DeserializeObject<ChartViewLayout>(File.ReadAllText(file));
            }
            return null;
        }
    }

    /// <summary>A custom page (tab) of the workspace; the list is saved as TabPagesCfg.json in the cache folder.</summary>
    public class TabPagesCfg
    {
        public string ID { get; set; }

        public static List<TabPagesCfg> Read()
        {
            string file = Path.Combine(ML.Common.Config.SystemConfig.CachePath, "TabPagesCfg.json");
            return File.Exists(file) ? JsonConvert.DeserializeObject<List<TabPagesCfg>>(File.ReadAllText(file)) : new List<TabPagesCfg>();
        }
    }

    /// <summary>A view placed on a custom page; a page's views are saved as ViewDocumentCfg.json in its folder.</summary>
    public class ViewDocumentCfg
    {
        public string ControlName { get; set; }

        /// <summary>The folder of a custom page's settings (the private one, or the initial one).</summary>
        public static string GetViewCfgPath(string pageID, bool isInit)
        {
            return Path.Combine(ML.Common.Config.SystemConfig.CachePath, "CustomPages", isInit ? "Init" : "Private", pageID) + Path.DirectorySeparatorChar;
        }

        public static List<ViewDocumentCfg> Read(string pageID)
        {
            string file = Path.Combine(GetViewCfgPath(pageID, false), "ViewDocumentCfg.json");
            return File.Exists(file) ? JsonConvert.DeserializeObject<List<ViewDocumentCfg>>(File.ReadAllText(file)) : new List<ViewDocumentCfg>();
        }
    }

    /// <summary>
    /// Moves the content folders of custom pages from an older place. This version keeps them where
    /// ViewDocumentCfg.GetViewCfgPath says, and no older place exists, so nothing is moved.
    /// </summary>
    public static class ContentPrivatePathHelper
    {
        public static void TryRenameContentPrivatePath()
        {
        }
    }
}

namespace FENDEVEX.Lib.Formulas
{
    /// <summary>Whether the formula (indicator model) functions are offered: the model studio and the start-up install.</summary>
    public static class FormulaManager
    {
        public static bool Enabled => true;
    }
}
