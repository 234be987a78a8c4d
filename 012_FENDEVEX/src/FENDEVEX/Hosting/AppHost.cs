/*
 * Holds the process-wide state of the application: values fixed when the type is first
 * initialized, switches and branch settings, and service objects that the rest of the program
 * reads from one place. Static services are plugged in one at a time through their Set methods.
 * The UI-side services are instance properties of the single Default object, filled together by
 * SetServiceValue from an Autofac lifetime scope. CreateStringLocalizer and GetService resolve
 * from the Container's ServiceProvider at call time, and both cope with it being null. A service
 * read before anything assigns it is null.
 */
using Autofac;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Hosting.ResourceSettings;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Works as a singleton: the constructor is private and the only instance is created by a
    /// static initializer and exposed through Default.
    /// </summary>
    public class AppHost
    {
        /// <summary>
        /// Created once during static initialization; the field is readonly and the ServerConfig
        /// property has no setter, so every caller receives this same object.
        /// </summary>
        private static readonly ServerConfig serverConfig = new ServerConfig();

        /// <summary>
        /// NoInlining, applied to nearly every method and accessor here, stops the JIT from
        /// inlining them, so each call keeps its own stack frame. The empty body means creating
        /// Default has no side effects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private AppHost()
        {
        }

        private static AppHost stc_Default = new AppHost();
        /// <summary>
        /// Always returns the one instance built at type initialization; instance services below
        /// are reached as AppHost.Default.X.
        /// </summary>
        public static AppHost Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return stc_Default;
            }
        }
        /// <summary>
        /// Read from the local clock once, when AppHost's static fields are initialized, not on
        /// each access. A process running past midnight keeps the earlier day unless some code
        /// assigns this public field. The format is a four-digit year, two-digit month and
        /// two-digit day joined by hyphens.
        /// </summary>
        public static string TradingDay = DateTime.Now.ToString("yyyy-MM-dd");

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoAppEvents()
        {
            // Pumps the Windows Forms messages queued for the calling thread. Handlers for those
            // messages run inside this call, so code after it can see state they changed.
            Application.DoEvents();
        }

        /// <summary>
        /// Starts true through the property initializer; the other bool switches in this class
        /// start at the default false.
        /// </summary>
        public static bool UseNewDaemons
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        } = true;

        public static bool IsLookUser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public static bool IsMarketOnly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public static bool ShowTianYanEntry
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public static bool CanExeTianYan
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public static bool CanUseCustomPages
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        /// <summary>
        /// The initializer combines two enum members with bitwise OR, so both are selected by
        /// default. Test for a member with a bitwise AND or HasFlag rather than equality, since the
        /// value can hold more than one.
        /// </summary>
        public static EnumPredefinedMarketListType PredefinedMarketListType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        } = EnumPredefinedMarketListType.内盘期货 | EnumPredefinedMarketListType.外盘期货;

        public static EnumAppBranch AppBranch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        /// <summary>
        /// The steps run in a fixed order. AppBranch is updated first, so the callback already sees
        /// the new branch. The callback, skipped when null, runs while BranchResource still holds
        /// its previous value, which is null on the first call. Only then is the new resource
        /// published.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAppBranch(EnumAppBranch appBranch, IBranchResource branchResource, Action actionBeforeReadResource)
        {
            AppBranch = appBranch;
            actionBeforeReadResource?.Invoke();
            BranchResource = branchResource;
        }

        public static IBranchResource BranchResource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public static ITopLevelBranchResource TopLevelBranchResource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        /// <summary>
        /// Sets TopLevelBranchResource independently of SetAppBranch, so callers decide the order
        /// of the two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTopLevelBranchResource(ITopLevelBranchResource branchResource)
        {
            TopLevelBranchResource = branchResource;
        }

        /// <summary>
        /// The thread that first touched AppHost (the program's start thread), unless the system
        /// environment names another.
        /// </summary>
        private static readonly int stc_StartThreadID = System.Threading.Thread.CurrentThread.ManagedThreadId;
        public static int MainThreadID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // When a system environment has been set and reports an id, that id wins;
                // otherwise the id of the thread that initialized AppHost is returned. Because the
                // value is computed on each read, the result can change once SetSysEnvironment
                // runs.
                return SysEnvironment?.MainThreadID ?? stc_StartThreadID;
            }
        }

        public static ServerConfig ServerConfig
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return serverConfig;
            }
        }

        /// <summary>
        /// An instance property, unlike the static services above, so it is read through Default.
        /// In this class, this property and the service properties below it are assigned only by
        /// SetServiceValue.
        /// </summary>
        public ISoundService SoundService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        /// <summary>
        /// MainThreadID reads this property, so setting it can change the thread id reported there.
        /// </summary>
        public static ISysEnvironment SysEnvironment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        /// <summary>
        /// Like the other static Set methods here, stores the argument as given, with no null check
        /// and no guard against replacing an earlier value. Passing null makes later reads return
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSysEnvironment(ISysEnvironment sysEnvironment)
        {
            SysEnvironment = sysEnvironment;
        }

        public static IGlobalWindowService GlobalWindowService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGlobalWindowService(IGlobalWindowService globalWindowService)
        {
            GlobalWindowService = globalWindowService;
        }

        public static ILogService LogService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLogService(ILogService logService)
        {
            LogService = logService;
        }

        public static IServerIPCfgService ServerIPCfg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetServerIPCfg(IServerIPCfgService cfgService)
        {
            ServerIPCfg = cfgService;
        }

        public static IUtilsService Utils
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetUtils(IUtilsService service)
        {
            Utils = service;
        }

        public static IPerformanceModeEvent PerformanceModeEvent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPerformanceModeEvent(IPerformanceModeEvent perfModeEvent)
        {
            PerformanceModeEvent = perfModeEvent;
        }

        /// <summary>
        /// Created at type initialization and never reassigned in this class. Its ServiceProvider
        /// may be null until the container is built, and CreateStringLocalizer and GetService both
        /// handle that case.
        /// </summary>
        private static IAppHostContainer stc_Container = new AppHostContainer();
        public static IAppHostContainer Container
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return stc_Container;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IStringLocalizer<T> CreateStringLocalizer<T>()
        {
            // Read at call time rather than cached, so a localizer created after the container is
            // built picks up its registrations.
            var scope = Container.ServiceProvider;
            // Prefers a registered IStringLocalizer<T>. When none is registered, or the scope is
            // null, it constructs StringLocalizer<T> with the registered IStringLocalizerFactory
            // instead. That factory argument is itself null when the scope is null or when no
            // factory is registered.
            return scope?.ResolveOptional<IStringLocalizer<T>>()
                ?? new StringLocalizer<T>(scope?.ResolveOptional<IStringLocalizerFactory>());
        }
        public static MySkinName CurrentPluginSkin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public IUICommandService UICommandService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IUICmdHistoryService UICmdHistoryService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IUIMarketAreaService UIMarketAreaService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IUIFillAreaService UIFillAreaService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IUITradeAreaService UITradeAreaService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IMessageService MessageService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IUIStatusBarService UIStatusBarService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public ICandleChartService CandleChartService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IRefreshService RefreshService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IRefreshServiceSetter RefreshServiceSetter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public ITradeRefreshService TradeRefreshService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public ILayoutService LayoutService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public ITimeService TimeService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IUIStyleService UIStyleService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IStatusService StatusService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IUIWindowService UIWindowService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IShortcutKeyService ShortcutKeyService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IMarketTopTabNavigatorService MarketTopTabNavigatorService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public ISysHintService SysHintService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IWaitFormService WaitFormService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public ISearchService SearchService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IUISysNotifyService SysNotifyService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IPreventDefaultEvent PreventDefaultService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IContentChangedService ContentChangedService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public ICustomPagesService CustomPagesService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public ICustomPageFloatService CustomPageFloatService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IMarketSourceType MarketSourceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public IUICmdConverter UICmdConverter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        /// <summary>
        /// Resolves every instance service from the given scope with ResolveOptional, which returns
        /// null for an unregistered service instead of throwing, so a missing registration leaves
        /// that property null. Each property is overwritten, so a second call replaces all of them,
        /// even with nulls. The scope is dereferenced directly and must not be null. The resolved
        /// instances come from this scope, so their lifetime follows it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetServiceValue(ILifetimeScope scope)
        {
            SoundService = scope.ResolveOptional<ISoundService>();
            UICommandService = scope.ResolveOptional<IUICommandService>();
            UICmdHistoryService = scope.ResolveOptional<IUICmdHistoryService>();
            UIMarketAreaService = scope.ResolveOptional<IUIMarketAreaService>();
            UIFillAreaService = scope.ResolveOptional<IUIFillAreaService>();
            UITradeAreaService = scope.ResolveOptional<IUITradeAreaService>();
            MessageService = scope.ResolveOptional<IMessageService>();
            UIStatusBarService = scope.ResolveOptional<IUIStatusBarService>();
            CandleChartService = scope.ResolveOptional<ICandleChartService>();
            RefreshService = scope.ResolveOptional<IRefreshService>();
            RefreshServiceSetter = scope.ResolveOptional<IRefreshServiceSetter>();
            TradeRefreshService = scope.ResolveOptional<ITradeRefreshService>();
            LayoutService = scope.ResolveOptional<ILayoutService>();
            TimeService = scope.ResolveOptional<ITimeService>();
            UIStyleService = scope.ResolveOptional<IUIStyleService>();
            StatusService = scope.ResolveOptional<IStatusService>();
            UIWindowService = scope.ResolveOptional<IUIWindowService>();
            ShortcutKeyService = scope.ResolveOptional<IShortcutKeyService>();
            MarketTopTabNavigatorService = scope.ResolveOptional<IMarketTopTabNavigatorService>();
            SysHintService = scope.ResolveOptional<ISysHintService>();
            WaitFormService = scope.ResolveOptional<IWaitFormService>();
            SearchService = scope.ResolveOptional<ISearchService>();
            SysNotifyService = scope.ResolveOptional<IUISysNotifyService>();
            PreventDefaultService = scope.ResolveOptional<IPreventDefaultEvent>();
            ContentChangedService = scope.ResolveOptional<IContentChangedService>();
            CustomPagesService = scope.ResolveOptional<ICustomPagesService>();
            CustomPageFloatService = scope.ResolveOptional<ICustomPageFloatService>();
            MarketSourceType = scope.ResolveOptional<IMarketSourceType>();
            UICmdConverter = scope.ResolveOptional<IUICmdConverter>();
        }

        /// <summary>
        /// A service of the current scope; with isOptional, null when it is not registered (or the
        /// container is not built yet), else an exception.
        /// </summary>
        public T GetService<T>(bool isOptional = false) where T : class
        {
            // Fetched on each call, so a container built after startup is seen without extra
            // setup.
            var scope = Container.ServiceProvider;
            if (scope == null)
                return isOptional ? null : throw new InvalidOperationException("AppHost.Container is not built yet.");
            // Resolve throws Autofac's ComponentNotRegisteredException for an unregistered T,
            // while ResolveOptional returns null. The class constraint on T is what permits that
            // null result.
            return isOptional ? scope.ResolveOptional<T>() : scope.Resolve<T>();
        }
    }
}
