using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.ResourceSettings;

namespace FENDEVEX.Main
{
    /// <summary>
    /// The program's own branch: where its per-user configuration lives, which login and main
    /// windows it opens, and the switches of its branch configuration.
    /// </summary>
    public class DefaultBranchResource : IBranchResource, ITopLevelBranchResource
    {
        private string configPath;

        public DefaultBranchResource()
        {
            ConfigPathRoot = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "FENDEVEX") + Path.DirectorySeparatorChar;
        }

        public Color LoginBtn => Color.Empty;

        public Color SplashFormMsgColor => Color.Empty;

        public string SystemName => "FENDEVEX";

        public Icon BizIcon => null;

        public string ConfigPathRoot { get; }

        /// <summary>
        /// One folder per process index, so an instance started with another index (the restart
        /// helper's "PSN index") uses and locks its own configuration. Fixed at the first read,
        /// which comes after the start-up has set the process index, and at each reset.
        /// </summary>
        public string ConfigPath
        {
            get
            {
                if (configPath == null) ResetConfigPath();
                Directory.CreateDirectory(configPath);
                return configPath;
            }
        }

        public void ResetConfigPath()
        {
            int index = MultiProcessMgr.GetProcessIndex();
            configPath = index == 0 ? ConfigPathRoot : Path.Combine(ConfigPathRoot, index.ToString()) + Path.DirectorySeparatorChar;
        }

        /// <summary>Empty: the culture set up at start is zh-CN.</summary>
        public string ForceCultureName => null;

        public EnumUIStyle? DefaultUIStyle => null;

        public IList<EnumUIStyle> UIStyleOptions => null;

        public Form SplashForm => null;

        public Form AboutForm => null;

        public Func<Form> LoginFormFactory => () => new FENDEVEX.UI.SysLogin();

        public Func<Form> MainFormFactory => () => new MainForm();

        public ResourceManager ResourceManager => null;

        public Image BgImage => null;

        public Image LoginBgImage => null;

        public Image LoginBgImageMN => null;

        public Func<Form> InLoginForm => null;

        public IDictionary<EnumUIStyle, string> ToolbarIconNamePrefix => null;

        public EnumInsPropType? InsPropType => null;

        public string InsGroupName => null;

        public bool LoadingLoginFrm => false;

        public BranchConfig BranchConfig { get; } = new BranchConfig
        {
            IsMasterBranch = true,
            UseBarPlotBox = true,
            UseKeyboardDemon = true,
            UseNotifyIcon = true,
        };
    }
}
