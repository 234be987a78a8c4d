/*
 * Process entry point and startup pipeline of the desktop client. Main passes the arguments to
 * ConfigService, and the callback sets the branch resource and then calls Startup. Startup builds
 * the Autofac container, claims a named mutex tied to the config path (moving to another process
 * index when that name is taken), attaches global exception handlers and host services, and
 * upgrades user settings. ShowMainWin then shows the login form and runs the main form until it
 * closes, after which Startup releases the mutex. Both exception handlers log through
 * SaveExceptionLog and show full details only when a debug marker file exists.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using FENDEVEX.Core.Configuration.Startup;
using FENDEVEX.Hosting;
using System;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using tmForms = FENDEVEX.UI.SysLogin;
using FENDEVEX.UI;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 主程序入口
    /// </summary>
    public static class Program
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int WriteProfileString(string lpszSection, string lpszKeyName, string lpszString);

        [DllImport("gdi32")]
        public static extern int AddFontResource(string lpFileName);

        /// <summary>
        /// 安装字体文件
        /// </summary>
        /// <param name="fontFilePath"></param>
        public static bool InstallFont(string fontFilePath)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("安装字体文件 {0} 出错，原因是 {1}",
                    Path.GetFileNameWithoutExtension(fontFilePath), ex.Message));
            }
            return true;
        }

        /// <summary>
        /// 检查已安装字体
        /// </summary>
        /// <param name="familyName">要检查的字体名称 </param>
        /// <param name="fontStyle">要检查的字体样式</param>
        public static bool CheckFont(string familyName, System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular)
        {
            // Family names are compared with case-sensitive ordinal equality. The result is the
            // style availability of the first family whose name matches, and false when no family
            // matches.
            InstalledFontCollection fonts = new InstalledFontCollection();
            var family = fonts.Families;

            foreach (var one in family)
            {
                if (one.Name.Equals(familyName))
                {
                    //找到这种字体，判断是否有指定的类型
                    return one.IsStyleAvailable(fontStyle);
                }
            }

            return false;
        }

        /// <summary>
        /// 检查系统中是否已经安装过该字体
        /// </summary>
        /// <param name="fontName">字体名称</param>
        /// <returns></returns>
        public static bool CheckSysFontExisting(string fontName)
        {
            // Any exception while creating the test font is treated as the font being absent.
            try
            {
                System.Drawing.Font fontTest = new System.Drawing.Font(fontName, 10.0f);
                if (fontTest.Name != fontName) // 系统不存在该字体，则系统会使用默认字体代替，那么名称就会不一样
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        static bool CheckFontExist()
        {

            var founded = false;
            try
            {

                bool result = CheckSysFontExisting("Adobe 仿宋 Std R");
                if (!result)
                {
                    founded = true;
                    InstallFont(System.Windows.Forms.Application.StartupPath + @"\Fonts\新宋体.ttf");
                }

                result = CheckSysFontExisting("Adobe 仿宋 Std R");
                if (!result)
                {
                    founded = true;
                    InstallFont(System.Windows.Forms.Application.StartupPath + @"\Fonts\AdobeFangsongStd-Regular.otf");
                }

            }
            catch
            {
                AppHost.SysEnvironment.Restart(true);
                return true;
            }


            if (founded)
                AppHost.SysEnvironment.Restart(false);

            return founded;
        }

        /// <summary>
        /// Windows Forms needs the UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The restart helper (002) starts the program with "PSN <index>"; MultiProcessMgr reads
            // the index as the first argument.
            if (args.Length > 0 && args[0] == "PSN")
                args = args.Skip(1).ToArray();

            // The branch resource is created before configuration so the callback can register it
            // as both the top-level and the Master branch resource.
            var branchResource = new DefaultBranchResource();
            // The market area of this branch opens the public futures list.
            AppHost.PredefinedMarketListType |= EnumPredefinedMarketListType.ForHangqing;
            // Startup runs only from this callback, and its two delegates are passed as null, so
            // only the ConfigService registrations are added to the container.
            ConfigService.ConfigWhenInit(args, () =>
            {
                AppHost.SetTopLevelBranchResource(branchResource);
                AppHost.SetAppBranch(EnumAppBranch.Master, branchResource, ConfigService.ConfigBeforeReadBranchResource);
                Startup(null, null, args);
            });
        }

        /// <summary>
        /// 启动公共代码
        /// </summary>
        public static void Startup(Action<ContainerBuilder> startupAction = null, Action<ContainerBuilder> mainWinInitAction = null, string[] args = null)
        {
            // These calls must come before any window is created;
            // SetCompatibleTextRenderingDefault throws once a window exists, which is why they
            // precede the init and login forms.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The caller's registrations run first and ConfigService.RegisterServices runs after
            // them; with a null startupAction the combined delegate is RegisterServices alone.
            startupAction += ConfigService.RegisterServices;

            AppHost.Container.Build(startupAction);

            // 进程特性初始化1,需在BranchResource后面进行
            MultiProcessMgr.InitValues();

            // 根据责任链或其他形式直接指定了进程(只在appHost构建时执行一次)
            MultiProcessMgr.SetSpecifyProcessIndex(args);

            Mutex mtx = null;

            bool first = true;
            // Each pass builds the mutex name from the current config path. The out flag is true
            // when this process created the mutex, which ends the loop with the mutex held.
            // Otherwise, with multiple processes allowed, the process index is advanced and the
            // config path reset, so the next pass tries a new name.
            while (true)
            {
                var mutexKey = Hosting.Utils.BaseLock.CreateMutexKey(AppHost.BranchResource.ConfigPath);
                bool isRunning;
                mtx = new Mutex(true, mutexKey, out isRunning);
                if (isRunning)
                    break;

                // 若进程在运行且启用了多进程，则提示并创建新进程(这里是指配置文件路径被用了，但没有运行进程 的情况做出的提示)
                if (MultiProcessMgr.IncrementRequired())
                {
                    // The user is asked only on the first collision, and later retries advance
                    // silently. Answering No ends startup before any handler or window is set up.
                    if (first)
                    {
                        if (XtraMessageBox.Show("当前环境存在 用户文件被占用 的情况,项目自动启动过程中可能出现未知情况。确定要继续启动吗？", "友情提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            return;

                        first = false;
                    }

                    MultiProcessMgr.IncrementAutoProcessIndex();

                    AppHost.BranchResource?.ResetConfigPath();
                }
                else
                {
                    // When multiple processes are not allowed, a held mutex ends startup here.
                    XtraMessageBox.Show("系统检测到根目录中的标识文件被占用,不能多开启进程，请尝试修改或还原你的系统文件", "提示",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Removing each handler before adding it keeps a single subscription, even if Startup
            // runs more than once in the process.
            Application.ThreadException -= OnThreadException;
            Application.ThreadException += OnThreadException;

            AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;

            CmdLineArgsHandle.ApplyLaunchArguments(args);

            // Log, window and environment services are set before InitAppHost, because its failure
            // path logs through LogService and restarts through SysEnvironment.
            AppHost.SetLogService(new LogServiceImp());
            AppHost.SetGlobalWindowService(new GlobalWindowServiceImpl());
            // The transparent init form shown here stays open until MainForm_Load closes it.
            AppHost.GlobalWindowService.InitWindow = InitForm.ShowTransparentForm();
            AppHost.SetSysEnvironment(new SysEnvironmentImp());

            // A false result ends startup before any login or main window appears.
            if (!InitAppHost())
                return;

            mainWinInitAction += ConfigService.ConfigureEmptyContainer;

            // ShowMainWin blocks in Application.Run until the main form closes, so the mutex is
            // released only after the session ends.
            ShowMainWin(mainWinInitAction);

            mtx?.ReleaseMutex();
        }

        /// <summary>
        /// Upgrades user-scoped settings once and reports whether startup may continue. IsUpgraded
        /// is saved as true after Upgrade, so later launches skip the upgrade. If the upgrade or
        /// save throws, the per-user config file is logged and deleted, and a restart is offered.
        /// </summary>
        private static bool InitAppHost()
        {
            try
            {
                if (!FENDEVEX.Main.Properties.Settings.Default.IsUpgraded)
                {
                    FENDEVEX.Main.Properties.Settings.Default.Upgrade();
                    FENDEVEX.Main.Properties.Settings.Default.IsUpgraded = true;
                    FENDEVEX.Main.Properties.Settings.Default.Save();
                }
                return true;
            }
            catch (Exception ex)
            {
                try
                {
                    AppHost.LogService.LogError(ex);

                    var cfg = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
                    string filePath = cfg?.FilePath;

                    // Without a per-user config path there is nothing to repair, so startup
                    // continues despite the error.
                    if (string.IsNullOrEmpty(filePath))
                        return true;

                    if (File.Exists(filePath))
                    {
                        string fileFullName = File.ReadAllText(filePath);

                        AppHost.LogService.LogError(fileFullName);

                        // The file text is logged before the file is deleted so the damaged
                        // settings can still be inspected; the next launch then starts from
                        // default settings.
                        File.Delete(filePath);

                        if (XtraMessageBox.Show("应用环境初始化时检测到重大错误，可能由于用户配置文件损坏引起，已日志方式记录了这次异常。\n\n若要修复错误异常，请选择是，重新启动软件", "错误提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            AppHost.SysEnvironment.Restart(false);
                        }
                    }
                    // Startup stops whether or not the user chose to restart.
                    return false;
                }
                catch
                {
                    return false;
                }
            }
        }

        private static void ShowMainWin(Action<ContainerBuilder> mainWinInitAction = null)
        {
            // Bonus skins are registered first so their skins are known when the current plugin
            // skin is applied.
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.BonusSkins).Assembly);

            UIStyleSelectForm.TryUseCurrentPluginSkin();

            Form _splashScreen;

            try
            {
                // If AppStart fails, the message is shown and ShowMainWin returns, so Startup
                // releases the mutex and returns without a login form.
                StartApplication();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "初始化失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The branch may supply its own login form; otherwise SysLogin is used. Only a
            // DialogResult of OK continues to the main window.
            _splashScreen = AppHost.BranchResource?.LoginFormFactory?.Invoke() ?? new tmForms();

            AppHost.GlobalWindowService.SplashWindow = _splashScreen;

            if (
                _splashScreen.ShowDialog() != DialogResult.OK)
                return;

            // The main form factory falls back to MainForm, and the branch icon replaces the
            // form's own icon only when the branch provides one.
            Form mainForm = AppHost.BranchResource?.MainFormFactory?.Invoke() ?? new MainForm();

            mainForm.Icon = AppHost.BranchResource?.BizIcon ?? mainForm.Icon;

            // The main form is registered under all its interfaces and the container is built a
            // second time, after the caller's and ConfigureEmptyContainer registrations, so
            // services that ask for those interfaces receive this form.
            mainWinInitAction += builder => builder.RegisterInstance(mainForm).AsImplementedInterfaces();
            AppHost.Container.Build(mainWinInitAction);

            (mainForm as IWindowInitializer)?.Init();
            // Init runs before the message loop starts, and the Load handler later tears down the
            // startup windows.
            mainForm.Load += MainForm_Load;
            Application.Run(mainForm);
        }

        /// <summary>
        /// On the main form's load this drops the splash reference and closes the init form shown
        /// in Startup, nulling both so neither is used again.
        /// </summary>
        private static void MainForm_Load(object sender, EventArgs e)
        {
            if (AppHost.GlobalWindowService != null)
            {
                AppHost.GlobalWindowService.SplashWindow = null;
                AppHost.GlobalWindowService.InitWindow?.Close();
                AppHost.GlobalWindowService.InitWindow = null;
            }
        }

        /// <summary>
        /// ApplicationDomain
        /// </summary>
        internal static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject can be any object; a value that is not an Exception is shown as text
            // and is not logged.
            Exception ex = e.ExceptionObject as Exception;
            if (ex == null)
            {
                XtraMessageBox.Show("未处理的异常：" + e.ExceptionObject?.ToString());
                return;
            }

            // For a wrapped exception both the outer and the innermost exception are written, each
            // with message, stack trace and type; otherwise there is one block.
            Exception baseEx = ex.GetBaseException();
            string msg;
            if (ex == baseEx)
                msg = string.Format("发生异常({0}: {1})(类型:{2})",
                    baseEx.Message, baseEx.StackTrace, baseEx.GetType());
            else
            {
                msg = string.Format("发生异常({0}: {1})(类型:{2})",
                    ex.Message, ex.StackTrace, ex.GetType());
                msg += string.Format("\n\n基础异常:({0}: {1})(类型:{2})",
                    baseEx.Message, baseEx.StackTrace, baseEx.GetType());
            }
            SaveExceptionLog(msg);

            // When the debug marker file exists the full text with stack traces is shown;
            // otherwise the user sees only the outer message.
            if (IsBugging())
            {
                XtraMessageBox.Show(msg, "调试模式,发生异常", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            XtraMessageBox.Show(ex.Message, "异常提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        internal static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;

            // baseEx stays the innermost exception even if ex is replaced below, and it supplies
            // the remote-address and stack details.
            Exception baseEx = ex.GetBaseException();

            //兼容2013.2的数据集异常重抛机制
            if (baseEx.Data.Contains("DevExpress.OriginalExceptionAlias"))
            {
                // A wrapped DevExpress exception carries the real one in Data under the alias key;
                // when present it replaces ex for the type checks and the shown message.
                var alias = baseEx.Data["DevExpress.OriginalExceptionAlias"] as FENDEVEX.Hosting.Extensions.ExceptionAlias;
                if (alias != null && alias.Exception != null)
                {
                    ex = alias.Exception;
                }
            }

            #region 这里不要修改

            // Cancelled and friendly exceptions are shown as plain information and are not logged.
            if (ex is DevExpress.Utils.HideException)
            {
                XtraMessageBox.Show("取消操作.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (ex is System.MlFriendlyException)
            {
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The detail text is the remote database address followed by a colon when the
                // address is present, then a blank line, then the innermost stack trace.
                string dbRemoteAddressString = string.Empty;
                if (baseEx.Data.Contains("DBRemoteAddress"))
                {
                    dbRemoteAddressString = baseEx.Data["DBRemoteAddress"]?.ToString() ?? string.Empty;
                    dbRemoteAddressString += ":";
                }

                dbRemoteAddressString += "\n\n";

                dbRemoteAddressString += baseEx.StackTrace;

                string msg;
                // For a single exception the detail text takes the stack trace's place. For a
                // wrapped one, the outer block keeps its own stack trace and the detail text goes
                // into the base block.
                if (ex == baseEx)
                    msg = string.Format("发生异常({0}: {1})(类型:{2})",
                        baseEx.Message, dbRemoteAddressString, baseEx.GetType());
                else
                {
                    msg = string.Format("发生异常({0}: {1})(类型:{2})",
                        ex.Message, ex.StackTrace, ex.GetType());
                    msg = string.Format("{0}\n\n基础异常:({1}: {2})(类型:{3})", msg, baseEx.Message, dbRemoteAddressString, baseEx.GetType());
                }

                SaveExceptionLog(msg);

                if (IsBugging())
                {
                    XtraMessageBox.Show(msg, "调试模式,发生异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Silent exceptions and single-user mode are still logged above, but the user
                    // is shown nothing.
                    if (ex is System.MlSilentException) return;
                    if (AppHost.Default.StatusService.SysRunStatus == EnumSysStatus.SingleUserMode) return;

                    // A corner hint is used when a system hint area exists. Win32 and IO failures
                    // always get a modal box, as does any error when no hint area is available.
                    bool needShow = AppHost.Default?.SysHintService?.SystemArea == null;

                    if (baseEx is System.ComponentModel.Win32Exception || baseEx is System.IO.IOException)
                        needShow = true;

                    if (needShow)
                        XtraMessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        HintInfo hintInfo = new HintInfo();
                        hintInfo.Title = "错误提示";
                        hintInfo.Msg = ex.Message;
                        hintInfo.Location = EnumHintLocation.BottomRight;
                        AppHost.Default?.SysHintService?.SystemArea?.ShowHint(hintInfo);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// The relative path resolves against the current working directory, which need not be the
        /// executable folder.
        /// </summary>
        private static bool IsBugging()
        {
            return File.Exists(@"./conf/sys.debug");
        }

        /// <summary>
        /// Logging failures are swallowed so the exception handlers never throw from their own
        /// logging.
        /// </summary>
        static void SaveExceptionLog(string msg)
        {
            try
            {
                AppHost.LogService?.LogError(msg);
            }
            catch { }
        }

        //判断指定的进程是否在运行
        static bool IsProcessRuning()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            foreach (Process process in processes)
            {
                if (process.Id == current.Id)
                {
                    return true;
                }
            }
            return false;
        }

        private static void StartApplication()
        {
            // 2017.3.22 迁移资源内容区目录
            FENDEVEX.Lib.CustomPages.ContentPrivatePathHelper.TryRenameContentPrivatePath();

            // The new AppStart is stored in the shared singleton before Start runs.
            ML.Common.Singleton<AppStart>.Instance = new AppStart();
            ML.Common.Singleton<AppStart>.Instance.Start();
        }
    }
}
