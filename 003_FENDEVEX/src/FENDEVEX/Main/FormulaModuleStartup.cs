/*
 * A startup module that installs formulas once the other modules have initialised, then
 * precompiles the formula models that saved chart layouts refer to. PostInitialize drives the
 * work: the installer runs first, then GetSysModelFileNames gathers two fixed model names plus
 * every upper-cased model name from the cached main chart layout and from each custom page
 * document's chart layout. The distinct list goes to PreCompiler. Any exception is swallowed, so a
 * failure here never stops startup.
 */
namespace FENDEVEX.Main
{
    using FENDEVEX.Core.Configuration.Startup;
    using FENDEVEX.Formula.Installer;
    using FENDEVEX.Formula.Models;
    using FENDEVEX.Hosting;
    using FENDEVEX.Hosting.Utils;
    using FENDEVEX.Lib.CustomPages;
    using FENDEVEX.Lib.Formulas;
    using ML.Common.Config;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using SystemConfig = ML.Common.Config.SystemConfig;

    public class FormulaModuleStartup : IModuleStartup
    {
        // Methods
        public void Initialize()
        {
        }

        public void PostInitialize()
        {
            try
            {
                // Nothing is installed or compiled while the formula manager is disabled.
                if (FormulaManager.Enabled)
                {
                    FormulaInstaller.Instance.Initialize();
                    FormulaInstaller.Instance.Install();
                    IList<string> sysModelFileNames = GetSysModelFileNames();
                    if (!sysModelFileNames.IsNullOrEmpty<string>())
                    {
                        // Distinct here also covers the early return for a missing cache folder,
                        // which hands back the two fixed names without deduplication.
                        FormulaModelManager.Instance.PreCompiler(sysModelFileNames.Distinct<string>().ToList<string>());
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void PreInitialize()
        {
        }

        /// <summary>
        /// Names are upper-cased before deduplication, so "ma" and "MA" count as one. A null layout
        /// gives an empty list.
        /// </summary>
        private IList<string> GetHisModeFileNamesInChartViewLayout(ChartViewLayout layout)
        {
            List<string> list = new List<string>();
            if (layout == null)
            {
                return list;
            }
            // The main view and every secondary view contribute; views whose name lists are null
            // or empty are skipped.
            if ((layout.MainView != null) && !layout.MainView.ModelNames.IsNullOrEmpty<string>())
            {
                list.AddRange(from n in layout.MainView.ModelNames select n.ToUpper());
            }
            if ((layout.SecondViews != null) && !layout.SecondViews.IsNullOrEmpty<ChartViewSetting>())
            {
                foreach (ChartViewSetting setting in layout.SecondViews)
                {
                    if ((setting.ModelNames != null) && !setting.ModelNames.IsNullOrEmpty<string>())
                    {
                        list.AddRange(from n in setting.ModelNames select n.ToUpper());
                    }
                }
            }
            return list.Distinct<string>().ToList<string>();
        }

        private IList<string> GetSysModelFileNames()
        {
            // The two fixed padding names are always included, even when the cache folder does not
            // exist.
            List<string> list = new List<string> { FormulaModelManager.HisModelPadding, FormulaModelManager.RtToolModelPadding };
            string cachePath = SystemConfig.CachePath;
            if (!Directory.Exists(cachePath))
            {
                return list;
            }
            // Each layout read gets its own in-memory temp config dictionary, which the storage
            // lambdas capture.
            Dictionary<string, TempCfgInMemory> kLineTempCfgDic = new Dictionary<string, TempCfgInMemory>();
            // Both the init path and the private path point at the cache folder, so this reads the
            // layout stored directly there.
            CfgStorageInfo cfgStorageSetting = new CfgStorageInfo {
                GetInitPath = () => SystemConfig.CachePath,
                GetPrivatePath = () => SystemConfig.CachePath,
                GetTempCfgDic = () => kLineTempCfgDic
            };
            ChartViewLayout layout = ChartViewLayout.Read(cfgStorageSetting);
            if (layout != null)
            {
                list.AddRange(this.GetHisModeFileNamesInChartViewLayout(layout));
            }
            // With no custom pages, only the names from the cache layout are returned.
            List<TabPagesCfg> customPageList = TabPagesCfg.Read();
            if (customPageList.IsNullOrEmpty<TabPagesCfg>())
            {
                return list.Distinct<string>().ToList<string>();
            }
            foreach (TabPagesCfg page in customPageList)
            {
                List<ViewDocumentCfg> documentList = ViewDocumentCfg.Read(page.ID);
                if (documentList.IsNullOrEmpty<ViewDocumentCfg>())
                {
                    continue;
                }
                foreach (ViewDocumentCfg document in documentList)
                {
                    // Null documents and documents with an empty control name are skipped.
                    if ((document?.ControlName ?? string.Empty).IsNullOrEmpty())
                    {
                        continue;
                    }
                    // The private path is the page's view config path, then the control name, then
                    // the settings window type name, each followed by a backslash. Documents
                    // without this folder are skipped.
                    string privatePath = ViewDocumentCfg.GetViewCfgPath(page.ID, false) + document.ControlName + @"\" + typeof(ChartViewSettingsWindow).Name + @"\";
                    if (!Directory.Exists(privatePath))
                    {
                        continue;
                    }
                    Dictionary<string, TempCfgInMemory> documentTempCfgDic = new Dictionary<string, TempCfgInMemory>();
                    // The init path stays the cache folder while the private path is per document,
                    // so each document's layout is read from its own folder.
                    CfgStorageInfo info2 = new CfgStorageInfo {
                        GetInitPath = () => SystemConfig.CachePath,
                        GetPrivatePath = () => privatePath,
                        GetTempCfgDic = () => documentTempCfgDic
                    };
                    ChartViewLayout layout2 = ChartViewLayout.Read(info2);
                    if (layout2 != null)
                    {
                        list.AddRange(this.GetHisModeFileNamesInChartViewLayout(layout2));
                    }
                }
            }
            return list.Distinct<string>().ToList<string>();
        }
    }
}
