/*
 * Declares the contracts through which the hosting layer of a WinForms client reaches its
 * services: an Autofac container, per-branch resources, windows and layout, UI command execution
 * and history, messaging, refresh, search, status, style and time. Many contracts come in service
 * and provider pairs, where the service exposes or switches a current provider, as
 * ICustomPagesService with ICustomPagesProvider, ICandleChartService with ICandleChartProvider,
 * IRefreshServiceSetter with IRefreshProvider and IUIStyleService with IUIStyleRender. Several
 * members return results through callbacks or receiver objects rather than return values, as
 * ISearchProvider.OnSearchAsync does and as IMessageService does through IMessageReceiver and
 * IReqMsgResponser.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// One object both accepts the Build configuration action and exposes an Autofac scope, so code
    /// that resolves services can depend on this type alone.
    /// </summary>
    public interface IAppHostContainer : IAppHostContainerBuilder
    {
        /// <summary>
        /// Typed as Autofac's ILifetimeScope rather than System.IServiceProvider despite its name,
        /// so resolution goes through Autofac calls such as Resolve.
        /// </summary>
        Autofac.ILifetimeScope ServiceProvider { get; }
    }

    /// <summary>
    /// Callers pass a delegate instead of holding a ContainerBuilder, so their registrations run
    /// against whichever builder the implementer supplies when it invokes the delegate.
    /// </summary>
    public interface IAppHostContainerBuilder
    {
        /// <summary>
        /// 配置容器创建
        /// </summary>
        /// <param name="builderAction"></param>
        void Build(Action<Autofac.ContainerBuilder> builderAction);
    }

    /// <summary>
    /// The splash and about windows are exposed as Form values, while the login, main and in-login
    /// windows come from Func&lt;Form&gt; delegates that the caller must invoke to get a form.
    /// </summary>
    public interface IBranchResource
    {
        Color LoginBtn { get; }

        Color SplashFormMsgColor { get; }

        string SystemName { get;}

        Icon BizIcon { get; }

        string ConfigPath { get; }

        string ConfigPathRoot { get; }

        /// <summary>
        /// Returns nothing, so whatever it changes can only be observed through state, such as
        /// later reads of ConfigPath and ConfigPathRoot.
        /// </summary>
        void ResetConfigPath();

        /// <summary>
        /// Nullable, so a branch may supply no default; unwrap it before passing it to
        /// IUIStyleService.SetCurrentStyle, which takes a plain EnumUIStyle.
        /// </summary>
        EnumUIStyle? DefaultUIStyle { get; }

        IList<EnumUIStyle> UIStyleOptions { get; }

        Form SplashForm { get; }

        Form AboutForm { get; }

        Func<Form> LoginFormFactory { get; }

        Func<Form> MainFormFactory { get; }

        ResourceManager ResourceManager { get; }

        Image BgImage { get; }

        Image LoginBgImage { get; }

        Image LoginBgImageMN { get; }
        Func<Form> InLoginForm { get; }

        /// <summary>
        /// Keyed by style; under the IDictionary contract the indexer throws KeyNotFoundException
        /// for a missing key, so use TryGetValue for styles that may have no prefix.
        /// </summary>
        IDictionary<EnumUIStyle, string> ToolbarIconNamePrefix { get; }

        /// <summary>
        /// Nullable, and EnumInsPropType.All is the zero value, so null and All are distinct states
        /// for any code that reads this.
        /// </summary>
        EnumInsPropType? InsPropType { get; }

        string InsGroupName { get; }

        /// <summary>
        /// 是否延迟加载
        /// </summary>
        bool LoadingLoginFrm { get; }

        BranchConfig BranchConfig { get; }

    }

    /// <summary>
    /// The navigation actions take no arguments and return nothing, so a caller can learn their
    /// effect only through state such as MainViewBounds.
    /// </summary>
    public interface ICandleChartProvider
    {
        void ZoomIn();
        void ZoomOut();
        void MoveToLeftPage();
        void MoveToRightPage();
        void AddSecondaryChart();
        void RemoveSecondayChart();

        Rectangle MainViewBounds { get; }
    }

    /// <summary>
    /// Both members are read-write slots that hold the active chart provider and its command
    /// argument.
    /// </summary>
    public interface ICandleChartService
    {
        CmdArgForCandle CurrentCmdArg { get; set; }
        ICandleChartProvider CurrentProvider { get; set; }
    }

    /// <summary>
    /// Not derived from IDisposable, so ClearResources runs only where a caller invokes it through
    /// this interface.
    /// </summary>
    public interface IClearBeforeDispose
    {
        void ClearResources();
    }

    /// <summary>
    /// The executor, like ICmdArgsRecorder, takes its argument typed as object, so each
    /// implementation must check and cast what it receives.
    /// </summary>
    public interface ICmdArgsExecutor
    {
        void ExecuteCmdArg(object arg);
    }

    public interface ICmdArgsRecorder
    {
        void RecordCmdArg(object cmdArg);
    }

    /// <summary>
    /// This namespace's own ICommand, with a string id and the opened Control; it is not
    /// System.Windows.Input.ICommand.
    /// </summary>
    public interface ICommand
    {
        string CommandID { get; set; }
        Control OpenedCommand { get; set; }
    }

    public interface IContainerBuilderAction
    {
        Action<Autofac.ContainerBuilder> BuildAction { get; }
    }

    /// <summary>
    /// Pairs a read-only change flag with a parameterless save action.
    /// </summary>
    public interface IContentChanged
    {
        bool HasChanged { get; }
        void SaveChanged();
    }

    /// <summary>
    /// The EnumChangedHandleResult result separates success, an error and a user cancel;
    /// CustomPages is a settable IContentChanged slot.
    /// </summary>
    public interface IContentChangedService
    {
        EnumChangedHandleResult TrySaveAllChanged();
        IContentChanged CustomPages { get; set; }
    }

    public interface ICustomPageFloatContainer
    {
        ICustomPagesProvider Content { get; }
    }

    /// <summary>
    /// Pages are added and removed separately from CurrentFloatingPage; subscribers to
    /// CurrentFloatingPageChanged receive FloatingPageChangedEventArgs.
    /// </summary>
    public interface ICustomPageFloatService
    {
        void AddFloatingPge(ICustomPageFloatContainer page);
        void RemoveFloatingPage(ICustomPageFloatContainer page);
        ICustomPageFloatContainer CurrentFloatingPage { get; set; }

        event EventHandler<FloatingPageChangedEventArgs> CurrentFloatingPageChanged;
    }

    /// <summary>
    /// GetArgPasser hands out an opaque object and TrySetArgPasser takes one back as oldArgPasser,
    /// with the bool reporting whether it was accepted.
    /// </summary>
    public interface ICustomPageWidgetProvider
    {
        EnumUICommand[] SupportSwitchToCmds { get; }

        EnumUICommand CurrentUICmd { get; }

        /// <summary>
        /// cmdArg defaults to null and the result is typed object, so callers must know what each
        /// EnumUICommand returns.
        /// </summary>
        object ExecuteUICmd(EnumUICommand cmd, object cmdArg = null);

        object GetArgPasser();
        bool TrySetArgPasser(object oldArgPasser);
    }

    /// <summary>
    /// Exposes its market list and candle chart as IUIMarketProvider and ICandleChartProvider, the
    /// same provider types that ICandleChartService holds and IUIMarketAreaService mirrors.
    /// </summary>
    public interface ICustomPagesProvider
    {
        EnumUICommand[] SupportUICommands { get; }
        object ExecuteUICmd(EnumUICommand cmd, object cmdArg = null);
        IUIMarketProvider UIMarketProvider { get; }
        ICandleChartProvider CandleChartProvider { get; }
    }

    public interface ICustomPagesService
    {
        ICustomPagesProvider CurrentProvider { get; }
        /// <summary>
        /// Follows the Try pattern: the bool says whether the command was redirected, and by that
        /// convention cmdUI is meaningful only when it returns true.
        /// </summary>
        bool TryRedirectUICommand(EnumUICommandType cmdType, EnumUICommand command, object cmdArg,
            out object cmdUI);
    }

    public interface ICustomUICmd
    {
        void DoCommand();
    }

    public interface IFrameCommand
    {
        void Open();
        void Close();
    }

    /// <summary>
    /// InitWindow and SplashWindow are settable while MainWindow is read-only; GetCurrentWindow is
    /// a method, so its answer can differ from call to call.
    /// </summary>
    public interface IGlobalWindowService
    {
        Form InitWindow { get; set; }
        Form SplashWindow { get; set; }
        Form MainWindow { get; }
        Form GetCurrentWindow();
    }

    public interface IHistoryManager
    {
        void Prev();
        void Next();
        void Record();
    }

    public interface IInteractiveSaveProvider
    {
        void InteractiveSave();
    }

    /// <summary>
    /// None of the three operations takes arguments, so the implementer alone decides where a
    /// layout is stored.
    /// </summary>
    public interface ILayoutSerializer
    {
        void SaveLayout();
        void RestoreLayout();
        void RemoveLayout();
    }

    public interface ILayoutService
    {
        ILayoutSheet CurrentLayoutSheet { get; }
    }

    /// <summary>
    /// 布局根控件的接口
    /// 为所有实体布局根控件定义统一的最小行为约束
    /// </summary>
    public interface ILayoutSheet
    {
        void Shown();
        Control MarketPanel { get; }
        /// <summary>
        /// The tab pages are DevExpress XtraTabPage objects, which ties every layout root to the
        /// DevExpress XtraTab library.
        /// </summary>
        DevExpress.XtraTab.XtraTabPage SelfMarketPage { get; }
        DevExpress.XtraTab.XtraTabPage CustomPage { get; }
        DevExpress.XtraTab.XtraTabPage PublicMarketPage { get; }
        DevExpress.XtraTab.XtraTabPage PublicMarketPage_Stock { get; }
        DevExpress.XtraTab.XtraTabPage KLinePage { get; }
        DevExpress.XtraTab.XtraTabPage TimeLinePage { get; }
        string TradePanelText { get; set; }
        string TradePanelText2 { get; set; }
        EnumUICommandType CmdType { get; set; }

        bool MarketTabChangedByCmd { get; set; }
        bool Visible { get; set; }

        bool TradePanelVisible { get; set; }
        /// <summary>
        /// Paired with the settable TradePanelVisible property; handlers receive
        /// TradePanelVisibleChangingEventArgs.
        /// </summary>
        event EventHandler<TradePanelVisibleChangingEventArgs> TradePanelVisibleChanging;

        bool ContractDetailPanelVisible { get; set; }

        Control TradePanelContainer { get; }

        Control ContractDetailPanelContainer { get;  }

        /// <summary>
        /// Returns a Control, as IMarketTopTabNavigator.Current does.
        /// </summary>
        Control Current { get; }
    }

    public interface ILogService
    {
        /// <summary>
        /// Two overloads take either a message string or an Exception object.
        /// </summary>
        void LogError(string errorInfo);
        void LogError(Exception ex);
    }

    public interface IMainWindowEvent
    {
        /// <summary>
        /// Six hooks in Begin/End pairs around construction, Load and Shown, each receiving the
        /// form as sender.
        /// </summary>
        void OnConstructBegin(Form sender);
        void OnConstrcutEnd(Form sender);
        void OnLoadBegin(Form sender);
        void OnLoadEnd(Form sender);
        void OnShownBegin(Form sender);
        void OnShownEnd(Form sender);
    }

    public interface IMarketSourceType
    {
        /// <summary>
        /// IsNeiPanTrade is read-only while CurrentMarketSourceType is settable; subscribers to
        /// MarketSourceTypeChanged use the MarketSourceTypeEventHandler delegate.
        /// </summary>
        bool IsNeiPanTrade { get; }
        MLMarketSourceType CurrentMarketSourceType { get; set; }

        event MarketSourceTypeEventHandler MarketSourceTypeChanged;
    }

    public interface IMarketTime
    {
        DateTime DateTime { get; }

        /// <summary>
        ///     交易日
        /// </summary>
        DateTime TradeDate { get; }
    }

    public interface IMarketTopTabNavigator
    {
        void ToPrevious();
        void ToNext();
        void ToggleKLineAndTimeChart();
        Control Current { get; }
    }

    public interface IMarketTopTabNavigatorService
    {
        IMarketTopTabNavigator Current { get; }
    }

    public interface IMessageReceiver
    {
        /// <summary>
        /// Receive gets the message type, the payload as object and the sender, so one receiver
        /// registered for several EnumMessageType values can branch on msgType.
        /// </summary>
        void Receive(EnumMessageType msgType, object msg, object sender);
    }

    public interface IMessageService
    {
        /// <summary>
        /// The first overload names no receiver and leaves the targets to the service; the second
        /// names one IMessageReceiver. In both, sender defaults to null.
        /// </summary>
        void SendMsg(EnumMessageType msgType, object msg, object sender = null);
        void SendMsg(EnumMessageType msgType, IMessageReceiver msgReceiver, object msg,
            object sender = null);
        /// <summary>
        /// immediatelyRequestMsg defaults to true, so callers that omit it pass true.
        /// </summary>
        void RegisterMsg(EnumMessageType msgType, IMessageReceiver msgReceiver,bool immediatelyRequestMsg = true);
        void UnregisterMsg(EnumMessageType msgType, IMessageReceiver msgReceiver);
        /// <summary>
        /// This overload unregisters by message type alone, without naming a receiver.
        /// </summary>
        void UnregisterMsg(EnumMessageType msgType);
        /// <summary>
        /// Responders are registered per requested message type, and IReqMsgResponser.Response is
        /// handed the requesting receiver.
        /// </summary>
        void RegisterResponser(EnumMessageType requestedMsgType, IReqMsgResponser msgResponser);
        void UnregisterResponser(EnumMessageType requestedMsgType, IReqMsgResponser msgResponser);
        void UnregisterResponser(EnumMessageType requestedMsgType);
    }

    public interface IPerformanceModeEvent
    {
        /// <summary>
        /// The event carries PerformanceModeChangedEventArgs and CurrentMode returns the same type,
        /// so a late subscriber can read the present mode without waiting for the event.
        /// </summary>
        event EventHandler<PerformanceModeChangedEventArgs> ModeChanged;
        PerformanceModeChangedEventArgs CurrentMode { get; }
    }

    public interface IPerformanceModeSetter
    {
        void ChangePerformanceMode(EnumPerformanceMode mode);
        /// <summary>
        /// This event is an Action&lt;EnumPerformanceMode,double&gt; rather than an EventHandler,
        /// so handlers get the mode plus a double and no sender.
        /// </summary>
        event Action<EnumPerformanceMode,double> PerformanceModeChanged;
    }

    public interface IPreventDefaultEvent
    {      
        /// <summary>
        /// A Keys value includes modifier bits, so Keys.Control | Keys.S is a different argument
        /// from Keys.S.
        /// </summary>
        bool IsDefaultPrevented(Keys keyData);

        void SetPreventDefault(Keys keyData, bool isPrevent);
    }

    public interface IRefreshProvider
    {
        void DoRefresh();
    }

    public interface IRefreshProviderCollector
    {
        /// <summary>
        /// Exposed as an IList of IRefreshProvider; IRefreshServiceSetter swaps one provider for
        /// another by taking both.
        /// </summary>
        IList<IRefreshProvider> Providers { get; } 
    }

    public interface IRefreshService
    {
        void DoRefresh();
    }

    public interface IRefreshServiceSetter
    {
        /// <summary>
        /// Takes both the old and the new provider in one call.
        /// </summary>
        void SwitchRefreshProvider(IRefreshProvider oldProvider, IRefreshProvider newProvider);
    }

    public interface IReqMsgResponser
    {
        /// <summary>
        /// Receives the requested type and the requesting IMessageReceiver, so a responder can
        /// answer through requestor.Receive or through IMessageService.SendMsg with that receiver.
        /// </summary>
        void Response(EnumMessageType requestedMsgType, IMessageReceiver requestor);
    }

    /// <summary>
    /// 搜索项
    /// </summary>
    public interface ISearchItem
    {
        EnumUICommand? SysCmd { get; set; }
        object CustomCmd { get; set; }
        /// <summary>
        /// 额外参数
        /// </summary>
        object CmdArg { get; set; }
        string Code { get; set; }

        string Name { get; set; }

        string Type { get; set; }
        /// <summary>
        /// 显示名称
        /// </summary>
        string Text { get; }
        object Tag { get; set; }
    }

    /// <summary>
    /// 搜索行为提供商
    /// </summary>
    public interface ISearchProvider
    {
        /// <summary>
        /// Returns nothing, and results arrive only through the setResult callback, so callers
        /// cannot rely on having them when the method returns.
        /// </summary>
        void OnSearchAsync(string keyword, Action<IEnumerable<ISearchItem>> setResult);

        /// <summary>
        /// Completion of a selection is signalled by calling notifyCompleted rather than by a
        /// return value.
        /// </summary>
        void OnSelected(ISearchItem selectedItem, Action notifyCompleted);
    }

    public interface ISearchService
    {
        ISearchProvider CurrentSearcher { get; }
        void ActiveInput(string initContent = null);
    }

    public interface IServerConfigSource
    {
        /// <summary>
        /// Takes a collection of key/value pairs rather than a dictionary, so the type allows the
        /// same key more than once.
        /// </summary>
        void SetDataSource(ICollection<KeyValuePair<string, string>> source);
        void Clear();
    }

    public interface IShortcutKeyService
    {
        /// <summary>
        /// Has the same shape as WinForms Control.ProcessCmdKey, so a form override can forward to
        /// it; by WinForms convention a true result marks the key as handled.
        /// </summary>
        bool ProcessCmdKey(ref Message msg, Keys keyData);

        event ShortcutKeyHandler CmdKeyHandler;
    }

    public interface ISoundService
    {
        void PlaySound(SoundType soundType);
    }

    public interface IStatusService
    {
        /// <summary>
        /// 初始化界面状态信息（将一些默认的开关参数写入策略文件中）。
        /// </summary>
        void InitStatus();

        /// <summary>
        ///     是否停止行情数据
        /// </summary>
        bool StopMarketData { get; set; }

        /// <summary>
        ///     是否记录行情数据
        /// </summary>
        bool RecordMarketData { get; set; }

        /// <summary>
        ///     系统运行状态
        /// </summary>
        EnumSysStatus SysRunStatus { get; set; }

        /// <summary>
        ///     下单和回报日志开关
        /// </summary>
        bool LogEnabledForTradeTcp { get; set; }

        /// <summary>
        ///     实时行情日志开关
        /// </summary>
        bool LogEnabledForMarketTcp { get; set; }

        /// <summary>
        ///     历史行情日志开关
        /// </summary>
        bool LogEnabledForHistoryTcp { get; set; }


    }

    public interface ISysEnvironment
    {
        string ProcessName { get; }
        int ProcessID { get; }
        DateTime ProcessStartTime { get; }
        int MainThreadID { get; }
        Version ClientVersion { get; }
        /// <summary>
        ///     客户端（内部期货）版本
        /// </summary>
        string ClientInternalVersion { get; }
        string MachineNumber { get; }
        /// <summary>
        /// isForceKill defaults to false.
        /// </summary>
        void Restart(bool isForceKill = false);
    }

    public interface ISysHintProvider
    {
        /// <summary>
        /// 显示提示，这是不限定提示的位置。
        /// </summary>
        /// <param name="hint"></param>
        void ShowHint(HintInfo hint);
    }

    public interface ISysHintService
    {
        ISysHintProvider MarketArea { get; }

        ISysHintProvider TradeArea { get; }

        ISysHintProvider SystemArea { get; }
    }

    /// <summary>
    /// SetTimeError takes the client and server readings in a single call, and TimeError exposes
    /// the offset between them as a TimeSpan whose sign is set by the implementation.
    /// </summary>
    public interface ITimeService
    {
        /// <summary>
        /// 客户端当前时间
        /// </summary>
        DateTime ClientNow { get; }

        /// <summary>
        /// 校准时误差
        /// </summary>
        TimeSpan TimeError { get; }

        /// <summary>
        /// 报盘服务器时间
        /// </summary>
        DateTime ServerNow { get; }
        /// <summary>
        /// 校准时需要参考服务器时间。没有服务器时间，就无法校准。
        /// </summary>
        /// <param name="clientNow">客户端当前时间</param>
        /// <param name="serverNow">报盘服务器当前时间</param>
        void SetTimeError(DateTime clientNow, DateTime serverNow);
    }

    public interface ITradeRefreshService
    {
        void DoRefresh();
    }

    public interface IUIActiveEvent
    {
        void OnActived();
        void OnInactived();
    }

    public interface IUICmdConverter
    {
        /// <summary>
        /// Typed as EnumUICommand, not EnumPredefinedMarketListType, and read-write.
        /// </summary>
        EnumUICommand LastPredefinedMarketListType {get;set; }
        /// <summary>
        /// Two forms of the same conversion: out parameters for a bare command and argument, or a
        /// UIShortCmdWrapper in and a new one out.
        /// </summary>
        void ConvertToRealCmd(EnumUICommand cmd, object cmdArg, out EnumUICommand realCmd, out object realCmdArg);
        UIShortCmdWrapper ConvertToRealCmd(UIShortCmdWrapper cmdWrapper);
    }

    public interface IUICmdHistoryRecorder
    {
        /// <summary>
        /// 往上找
        /// </summary>
        /// <returns></returns>
        UICmdWrapper ToPrevious();
        
        /// <summary>
        /// 往下找
        /// </summary>
        /// <returns></returns>
        UICmdWrapper ToNext();

        /// <summary>
        /// 获取当前
        /// </summary>
        /// <returns></returns>
        UICmdWrapper GetCurrent();
        /// <summary>
        /// 根据索引获取命令
        /// </summary>
        /// <returns></returns>
        UICmdWrapper GetByIndex(int index);
        /// <summary>
        /// Count is a method here, not a property.
        /// </summary>
        int Count();

        void Add(EnumUICommandType cmdType, EnumUICommand cmd, bool canNavigate = true);

        /// <summary>
        /// Together with InEndForCurrent, lets a caller test whether the cursor is at either end
        /// before calling ToPrevious or ToNext.
        /// </summary>
        bool InStartForCurrent();

        bool InEndForCurrent();
    }

    public interface IUICmdHistoryService
    {
        UICmdWrapper GetPrevCmd();
        UICmdWrapper GetNextCmd();
        UICmdWrapper GetCurrentCmd();
    }

    /// <summary>
    /// 临时内容关联接口
    /// </summary>
    public interface IUICmdLinkToTempContent
    {
        bool IsTemporary { get; set; }
    }

    public interface IUICommandService
    {
        /// <summary>
        /// Each operation has an overload with an EnumUICommandType and one without; the service's
        /// own CurrentCmdType is read-only.
        /// </summary>
        object Execute(EnumUICommandType cmdType, EnumUICommand cmd, object cmdArg = null);
        /// <summary>
        /// 执行指令，但本次执行的历史指令不进记录。（主要是用在自选行情，主要行情，自定义时的切换行为，历史指令是记录在本服务对象的属性成员中的）
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        object TracelessExecute(EnumUICommandType cmdType, EnumUICommand cmd, object cmdArg = null);

        EnumUICommandType CurrentCmdType { get; }

        object Execute(EnumUICommand cmd, object cmdArg = null);
        /// <summary>
        /// 执行指令，但本次执行的历史指令不进记录。（主要是用在自选行情，主要行情，自定义时的切换行为，历史指令是记录在本服务对象的属性成员中的）
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        object TracelessExecute(EnumUICommand cmd, object cmdArg = null);

        /// <summary>
        /// The single-argument form matches only by command, while the two-argument form also takes
        /// a command type.
        /// </summary>
        void ResetStatus(EnumUICommand cmd);
        /// <summary>
        /// 取消状态
        /// </summary>
        /// <param name="cmd">会先匹配命令</param>
        /// <param name="cmdType">再匹配命令类型</param>
        void ResetStatus(EnumUICommand cmd, EnumUICommandType cmdType);

        /// <summary>
        /// 设置临时内容对象实例。每次关闭临时内容完成后，务必要清空本实例，防止内存泄漏。
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="tempContentInstance"></param>
        void SetTempContentInstance(EnumUICommand cmd, Control tempContentInstance);
        /// <summary>
        /// 设置临时内容对象实例。每次关闭临时内容完成后，务必要清空本实例，防止内存泄漏。
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="cmdType"></param>
        /// <param name="tempContentInstance"></param>
         void SetTempContentInstance(EnumUICommand cmd,EnumUICommandType cmdType, Control tempContentInstance);
    }

    public interface IUICommandTarget
    {
        /// <summary>
        /// 命令范围区域
        /// </summary>
        EnumUICommandArea CmdArea { get; set; }
        /// <summary>
        /// 执行器目标类型
        /// </summary>
        Type TargetType { get; set; }
        /// <summary>
        /// 执行器目标对象
        /// </summary>
        Control Target { get; set; }
    }

    public interface IUIFillAreaService
    {
        /// <summary>
        /// 表示正在显示占满主工作区的窗体
        /// </summary>
        bool IsShowing { get; }
    }

    public interface IUIInstaller
    {
        void Install();
    }

    /// <summary>
    /// 行情动态区外壳的服务
    /// </summary>
    public interface IUIMarketAreaService
    {
        /// <summary>
        /// 当前清单类型
        /// </summary>
        EnumMarketListType? CurrentListType { get; }
        /// <summary>
        /// 当前合约
        /// </summary>
        object CurrentContract { get; }
        /// <summary>
        /// 合约列表
        /// </summary>
        IList ContractList { get; }
        /// <summary>
        /// 转移到上一个合约
        /// </summary>
        void MoveToPrevContract();
        /// <summary>
        /// 转移到下一个合约
        /// </summary>
        void MoveToNextContract();
        
        object[] GetCurrentAndNextContracts(int count, bool isCircle = true);
    }

    /// <summary>
    /// 行情动态区内容的服务提供
    /// </summary>
    public interface IUIMarketProvider
    {
        /// <summary>
        /// 提供商类型
        /// </summary>
        EnumMarketListType ProviderType { get; }
        /// <summary>
        /// 当前合约
        /// </summary>
        object CurrentContract { get; }
        /// <summary>
        /// 合约列表
        /// </summary>
        IList ContractList { get; }
        /// <summary>
        /// 转移到上一个合约
        /// </summary>
        void MoveToPrevContract();
        /// <summary>
        /// 转移到下一个合约
        /// </summary>
        void MoveToNextContract();
        /// <summary>
        /// 获取当前以及后面的合约。（注意，可以循环。这是为了最后一条与第一条合约衔接）
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        object[] GetCurrentAndNextContracts(int count, bool isCircle = true);
    }

    /// <summary>
    /// 参数传递器接口
    /// 为负责传递参数的类型提供统一的接口
    /// </summary>
    public interface IUIParamPasser
    {
        /// <summary>
        /// 接受参数
        /// </summary>
        /// <param name="param">接受的参数</param>
        void SetInParam(object param);

        /// <summary>
        /// 返回参数
        /// </summary>
        /// <returns></returns>
        object GetOutParam();
    }

    public interface IUIRedraw
    {
        /// <summary>
        /// delay defaults to true, so NotifyDraw() called without an argument passes true.
        /// </summary>
        void NotifyDraw(bool delay = true);
    }

    public interface IUIStatusBarService
    {
        /// <summary>
        /// When omitted, msg defaults to null and msgMaxLength to 30.
        /// </summary>
        void SetMsgHint(EnumNewMsgStatus status, string msg = null, int msgMaxLength = 30);
        void SetStockDataHint(string msg);
        string CurrentTradeUser { get; set; }

        EnumSessionStatus MarketSessionStatus { get; set; }

        EnumSessionStatus TradeSessionStatus { get; set; }

        EnumConnStatus TradeConnStatus { get; set; }

        EnumConnStatus MarketConnStatus { get; set; }
    }

    public interface IUIStyleRender
    {
        /// <summary>
        /// 渲染样式
        /// </summary>
        /// <param name="style"></param>
        void RenderStyle(EnumUIStyle style);
    }

    /// <summary>
    /// The style changes through the CurrentStyle setter or through SetCurrentStyle. Renderers
    /// added with RegisterRender implement IUIStyleRender, whose RenderStyle takes an EnumUIStyle.
    /// </summary>
    public interface IUIStyleService
    {
        EnumUIStyle CurrentStyle { get; set; }
        /// <summary>
        /// force defaults to false.
        /// </summary>
        void SetCurrentStyle(EnumUIStyle style,bool force = false);
        string CurrentStyleName { get; }
        string CurrentSpecialStyleName { get; }
        void RegisterRender(IUIStyleRender render);
        void UnregisterRender(IUIStyleRender render);
    }

    public interface IUISysNotifyService
    {
        void ShowMsg(string Msg);
    }

    /// <summary>
    /// 交易区外壳的服务
    /// </summary>
    public interface IUITradeAreaService
    {
        IUITradeProvider Provider { get; }

        bool IsShowing { get; }
    }

    /// <summary>
    /// 交易服务/交易提供程序
    /// </summary>
    public interface IUITradeProvider
    {
        void ShowOrderUI();
    }

    /// <summary>
    /// 主窗体的服务
    /// </summary>
    public interface IUIWindowService
    {
        /// <summary>
        /// TradeOnly is read-only and changes only through SetTradeOnly, whose parameter is named
        /// visible; ParentFormType is a separate settable EnumParentType.
        /// </summary>
        Form MainWindow { get; }
        bool TradeOnly { get; }
        void SetTradeOnly(bool visible);
        EnumParentType ParentFormType { get; set; }
    }
    /// <summary>
    /// 提供一些实用方法
    /// </summary>
    public interface IUtilsService
    {
        string GetCurrentAuthCode();
        string GetLastSelectedAuthCode();
        string GetDefaultAuthCode();
        /// <summary>
        /// Host and port come back as out parameters; parseHostToIP defaults to true.
        /// </summary>
        void ParseAddress(string uri, out string host, out int port, bool parseHostToIP = true);
    }

    public interface IWaitFormService
    {
        /// <summary>
        /// parent defaults to null in both Show and Close.
        /// </summary>
        void Show(string msg, Form parent = null);
        void Close(Form parent = null);
    }

    public interface IWindowInitializer
    {
        void Init();
    }

    public interface IWorkCommand
    {
        void OpenNew();
        void Open();
    }
}
