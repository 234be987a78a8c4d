/*
 * Shared hosting types: an attribute that gives enum fields display text, branding settings, event
 * arguments that mark a form title while floating pages exist, contracts for server addresses and
 * server selection, config key names, and small helpers. Little state lives here. Work.Task keeps
 * a list of the timers it has created. Both Work.Task and AppEventSource send failures to
 * AppHost.LogService when one is set. CreateMutexKey turns a config path into a name that stays
 * the same however that path is written. Most other types are plain contracts or data holders.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// 枚举成员的显示文字
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDescriptionAttribute : Attribute
    {
        public EnumDescriptionAttribute(string description)
        {
            this.Description = description;
        }

        public string Description { get; }

        /// <summary>
        /// 仅用于显示
        /// </summary>
        public bool ShowOnly { get; set; }
    }

    /// <summary>
    /// 承载 UI 命令内容（用户控件）的容器，例如主窗体
    /// </summary>
    public interface IContentOwner
    {
    }

    /// <summary>
    /// 分支（品牌）的界面配置
    /// </summary>
    public class BranchConfig
    {
        public string About_CorporationName { get; set; }
        public string About_Description { get; set; }
        public string About_WebPage { get; set; }
        public Image Logo_png { get; set; }
        public bool IsMasterBranch { get; set; }
        public string TradeAreaText { get; set; }
        public bool UseBarPlotBox { get; set; }
        public bool UseKeyboardDemon { get; set; }
        public bool UseNORVANIX_TradeUI { get; set; }
        public bool UseNotifyIcon { get; set; }
        public bool isNoLoginShouldLogout { get; set; }
    }

    public delegate void MarketSourceTypeEventHandler(MLMarketSourceType marketSourceType);

    /// <summary>
    /// The message is passed by ref, so a handler's changes to it are visible to the caller
    /// afterwards, together with the key data it was raised for.
    /// </summary>
    public delegate void ShortcutKeyHandler(ref Message msg, Keys keyData);

    /// <summary>
    /// Carries the floating page being replaced, the one replacing it, and whether any floating
    /// page is left, so a handler can set the form title with AppendOrRemoveControlFlag.
    /// </summary>
    public class FloatingPageChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 窗体标题中表示“有浮动页面”的标记
        /// </summary>
        public const string ControlFlag = " *";

        public FloatingPageChangedEventArgs(ICustomPageFloatContainer oldPage, ICustomPageFloatContainer currentPage, bool hasFloatingPages)
        {
            this.OldPage = oldPage;
            this.CurrentPage = currentPage;
            this.HasFloatingPages = hasFloatingPages;
        }

        public ICustomPageFloatContainer OldPage { get; }
        public ICustomPageFloatContainer CurrentPage { get; }
        public bool HasFloatingPages { get; }

        /// <summary>
        /// 在标题后加上或去掉浮动标记
        /// </summary>
        public string AppendOrRemoveControlFlag(string text, bool remove)
        {
            // A null title is treated as empty, so the result is never null: null with remove
            // false gives just the flag " *".
            text = text ?? string.Empty;
            // At most one trailing flag is stripped before the flag is added back, so adding is
            // idempotent: "Main *" with remove false stays "Main *", and "Main * *" with remove
            // true becomes "Main *".
            var bare = text.EndsWith(ControlFlag) ? text.Substring(0, text.Length - ControlFlag.Length) : text;
            return remove ? bare : bare + ControlFlag;
        }
    }

    /// <summary>
    /// 服务器地址配置
    /// </summary>
    public interface IServerIPCfgService
    {
        string CurrentServerName { get; }
        string AuthCode { get; }
        string UpdateServerIP { get; }
        string TradeApiIP { get; }
        string MarketApiLoginIP { get; }
        string MarketHistoryApiIP { get; }
        bool IsContractChaifen { get; }
        bool IsHaveTradingDay { get; }
        string MarketUserID { get; }
        string MarketUserPwd { get; }
        string RegisterUrl { get; }
        string FindPwdUrl { get; }
        string InsGroupName { get; }
        EnumInsPropType InsPropType { get; }
        string AllwaysUseDefaultAuthCode { get; }
        string MarketHistoryHttpApiIP { get; }
        string TopUpUrl { get; }
        DynamicConfig UseCustomRegWebsite { get; }
        DynamicConfig UseCustomFuncWebsite { get; }
        string ConfigFolderName { get; }
        string ThisFileURL { get; }
        ServerAddressSettings ServerAddressList { get; }
        IServerSelector ServerSelector { get; }
        ServerProtect ServerProtect { get; }
    }

    /// <summary>
    /// 服务器地址的选择策略
    /// </summary>
    public interface IServerSelector
    {
        bool IsDynamicChange { get; }
        bool IsDynamicChangeWhenOffline { get; }
        bool AllowDisabledAddress { get; }
        ServerAddressItem GetTradeServer();
        ServerAddressItem GetMarketServer();
        ServerAddressItem GetMarketHistoryServer();
        ServerAddressItem GetUpdateUrl();
        ServerAddressItem GetRegisterUrl();
        ServerAddressItem GetFindPwdUrl();
        IServerSelector LastCache { get; }
        int SysInitTimeout { get; }
    }

    /// <summary>
    /// ServerConfig 的配置键
    /// </summary>
    public static class ConfigKeyDefine
    {
        /// <summary>
        /// Each key's text equals its constant's name through nameof, so renaming a constant also
        /// changes the key string looked up in ServerConfig.
        /// </summary>
        public const string AgentRelyBank = nameof(AgentRelyBank);
        public const string UserRelyBank = nameof(UserRelyBank);
        public const string GetBalanceBillDate = nameof(GetBalanceBillDate);
        public const string UseBatchMarket = nameof(UseBatchMarket);
        public const string MustConfirmBalanceBill = nameof(MustConfirmBalanceBill);
        public const string ForbidModifyVolumeWhenModifyOrder = nameof(ForbidModifyVolumeWhenModifyOrder);
        public const string OfflineTipDisabled = nameof(OfflineTipDisabled);
        public const string IsNoLoginShouldLogout = nameof(IsNoLoginShouldLogout);
        public const string HideFuncOfRegisterInsUser = nameof(HideFuncOfRegisterInsUser);
        public const string HideFuncOfResetInsUserPwd = nameof(HideFuncOfResetInsUserPwd);
        public const string ForbidModifyOrder = nameof(ForbidModifyOrder);
    }

    public static class GlobalVariableCenter
    {
        /// <summary>
        /// 读取本地配置文件（appSettings）中的值
        /// </summary>
        public static bool TryGetLocalAppSettingsValue(string key, out string value)
        {
            // AppSettings gives null for a missing key, so only a missing key returns false; a key
            // present with an empty value still counts as found.
            value = ConfigurationManager.AppSettings[key];
            return value != null;
        }
    }

    /// <summary>
    /// 用户控件管理（标记）
    /// </summary>
    public interface IUserControlManager
    {
    }

    /// <summary>
    /// 委托管理（标记）
    /// </summary>
    public interface IDelegateManager
    {
    }

    /// <summary>
    /// 期货交易数据存储（标记）
    /// </summary>
    public interface IFuturesTradeDataStore
    {
    }

    /// <summary>
    /// 关联（联动）的种类
    /// </summary>
    public enum LinkType
    {
        Market
    }

    /// <summary>
    /// 关联的种类及其控件
    /// </summary>
    public class LinkTypeInfo
    {
        public LinkType LinkType { get; set; }
        public Control LinkControl { get; set; }
    }

    /// <summary>
    /// 搜索结果项
    /// </summary>
    public interface ISearchItemResult
    {
        string ItemType { get; }
        LinkType LinkType { get; }
        string OpenForm { get; }
        string Value { get; }
        string Display { get; }
    }

    /// <summary>
    /// 网页内容页
    /// </summary>
    public interface IPageActive
    {
        void HtmlControl(string url);
    }
}

namespace FENDEVEX.Hosting.ResourceSettings
{
    public interface ITopLevelBranchResource
    {
        string ForceCultureName { get; }
        string ConfigPathRoot { get; }
    }
}

namespace FENDEVEX.Hosting.Exceptions
{
    /// <summary>
    /// 交由主线程抛出的异常
    /// </summary>
    public class MlSafeThrowException : Exception
    {
        /// <summary>
        /// The message is taken from the inner exception; with a null inner the base gets a null
        /// message and Exception falls back to its default text.
        /// </summary>
        public MlSafeThrowException(Exception inner) : base(inner?.Message, inner)
        {
        }
    }
}

namespace FENDEVEX.Hosting.Extensions
{
    /// <summary>
    /// 异常的别名：显示给用户的异常
    /// </summary>
    public class ExceptionAlias
    {
        public Exception Exception { get; set; }
    }
}

namespace FENDEVEX.Hosting.Utils
{
    public class BaseLock
    {
        /// <summary>
        /// 由配置路径生成稳定、合法的互斥体名称
        /// </summary>
        public static string CreateMutexKey(string configPath)
        {
            // The path is made absolute, trailing separators are cut and it is lowercased, so two
            // spellings that differ only in case, in a trailing slash or in being relative to the
            // current folder give the same key.
            var path = System.IO.Path.GetFullPath(configPath ?? string.Empty).TrimEnd('\\', '/').ToLowerInvariant();
            // The MD5 of the UTF-8 bytes, as hex without dashes, is always 32 characters, so every
            // key is 41 characters long with its prefix and holds no path separators.
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return "FENDEVEX_" + BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(path))).Replace("-", "");
        }
    }
}

namespace FENDEVEX.Hosting.Work
{
    public static class Task
    {
        /// <summary>
        /// Holding each timer here keeps it from being collected while it should keep firing;
        /// nothing removes timers, so a registration lasts as long as the process.
        /// </summary>
        private static readonly System.Collections.Generic.List<System.Threading.Timer> s_Timers = new System.Collections.Generic.List<System.Threading.Timer>();

        /// <summary>
        /// 每隔 interval 毫秒执行一次 action
        /// </summary>
        public static void RegisterTimeTask(int interval, Action action)
        {
            // The lock guards the shared list when several threads register at once.
            lock (s_Timers)
                s_Timers.Add(new System.Threading.Timer(_ =>
                {
                    // Each run happens on a thread-pool thread; an exception is logged rather than
                    // left to end the process, and the timer keeps firing. The first delay and the
                    // period are both interval ms, so 1000 first runs one second after
                    // registration.
                    try { action(); }
                    catch (Exception ex) { AppHost.LogService?.LogError(ex); }
                }, null, interval, interval));
        }
    }
}

namespace FENDEVEX.Hosting.Events
{
    public static class AppEventSource
    {
        /// <summary>
        /// 数据访问出错
        /// </summary>
        public static void FireDalError(string source, string message)
        {
            // The source and the message are joined with one space; with no log service set, the
            // error is dropped.
            AppHost.LogService?.LogError(source + " " + message);
        }
    }
}
