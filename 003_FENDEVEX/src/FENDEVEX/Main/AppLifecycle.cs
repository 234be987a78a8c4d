using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using FENDEVEX.Hosting;
using ML.Common.Config;

namespace FENDEVEX.Main
{
    /// <summary>
    /// Steps of the program's life that the main window runs at its start and end.
    /// </summary>
    public static class AppLifecycle
    {
        /// <summary>Writes the system and user settings before the window closes.</summary>
        public static void SaveConfig()
        {
            SystemConfig.Default.Save();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs after the window has closed. Everything of the session was written by SaveConfig
        /// and nothing is kept in memory past this point, so there is nothing left to clear.
        /// </summary>
        public static void ClearConfig()
        {
        }

        /// <summary>
        /// The custom-page entries of the toolbar menu exist only when custom pages are allowed;
        /// otherwise the menu keeps its designer items.
        /// </summary>
        public static void CustomizeCustomPageMenu()
        {
            if (!AppHost.CanUseCustomPages) return;
        }

        /// <summary>
        /// Checks the update address of the server settings in the background; it reports nothing
        /// when no newer version is announced or the address cannot be reached.
        /// </summary>
        public static void CheckForUpdate()
        {
            string url = AppHost.ServerIPCfg?.UpdateServerIP;
            if (string.IsNullOrEmpty(url)) return;
            Task.Factory.StartNew(() => FSLib.App.SimpleUpdater.Updater.CheckUpdateSimple(url + "{0}", "update.xml"));
        }
    }

    /// <summary>Texts of the main window.</summary>
    public static class AppString
    {
        public const string MainForm_IUIStatusService_SetMsgHint_List_Em_refresh_New_message___ = "有新消息...";
        public const string MainForm_IUIStatusService_SetMsgHint_List_Em_refresh__Message___ = "消息...";
        public const string MainForm_OnClosing_Exit_to_system_tray_run = "程序已转到系统托盘运行";
        public const string MainForm_OnClosing_Success_to_hide_ = "已隐藏到系统托盘";
        public const string MainForm_OnClosing_Sure_to_close_ = "确定要关闭程序吗？";
        public const string MainForm_OnClosing_close_prompt = "关闭提示";
        public const string MainForm_RefreshUserPwd_Look_ok_r_LUser_no_modif_ = "查看用户不能进行此操作";
        public const string Prompts = "提示";
    }

    /// <summary>The wait window that may be up while the main window loads.</summary>
    public static class WaitForm
    {
        public static void CloseWaiting()
        {
            AppHost.Default?.WaitFormService?.Close();
        }
    }

    public static class About
    {
        /// <summary>Shows the branch's about window, or the program's own.</summary>
        public static void ShowAbout()
        {
            Form form = AppHost.BranchResource?.AboutForm ?? new AboutEx();
            form.ShowDialog(AppHost.Default?.UIWindowService?.MainWindow);
        }
    }

    /// <summary>Language sets the server sends (messages LanguageChange and FunctionLanguageChange).</summary>
    public enum LanguageTypes
    {
        eLanguageFavorShortName = 1,
        eLanguageFunction = 2,
    }
}
