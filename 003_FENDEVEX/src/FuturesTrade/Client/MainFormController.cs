/*
 * Wires the main form to the trade and market APIs and to the message service, and carries the
 * main window through construct, load, shown and release. The constructor subscribes to API login
 * and auth replies and registers this controller for ReceivedMessages. So a reconnect goes
 * front-connected, then auth code, then login reply, then the LoginSuccess message. BeginConstruct
 * adds the error, offline and link-quality handlers. HandleFormLoad and HandleFormShown replay the
 * login work done before the form existed, and the trade-panel handler opens the login dialog when
 * no user is logged in. ReleaseResources writes run statistics, trims chart caches and disposes
 * the APIs.
 */
using Autofac;
using DevExpress.XtraEditors;
using ML.Common.Config;
using IXROREL.Domain.History.DomainModel;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.TcpClient;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.Utils;
using FENDEVEX.Model;
using FENDEVEX.Model.TradeModule;
using FENDEVEX.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace FuturesTrade.Client
{
    /// <summary>
    /// MainForm 处理
    /// </summary>
    partial class MainFormController
    {
        IStringLocalizer<MainFormController> m_stringLocalizer;
        private FENDEVEX.Main.MainForm mainForm;
        /// <summary>
        /// Created lazily by GetNoticeTimer and used by Receive, NoticeTimer_Elapsed,
        /// HandleFormLoad and ReleaseResources.
        /// </summary>
        private System.Timers.Timer noticeTimer;
        /// <summary>
        /// A concurrent list, because notice messages add and remove entries while the timer thread
        /// reads them.
        /// </summary>
        private IMyConcurrentList<RspQryNoticeField> noticeList;
        /// <summary>
        /// Rotation position in noticeList; it is reset to 0 whenever a notice message changes the
        /// list.
        /// </summary>
        private int noticeIndex;
        /// <summary>
        /// Time of the last level-1 notice popup, as a span of DateTime.Now ticks; it stays zero
        /// until the first popup.
        /// </summary>
        private TimeSpan startTime;
        /// <summary>
        /// Set on each level-1 tick to whether the popup is still inside its 30-second window.
        /// </summary>
        private bool isClose;

        /// <summary>
        /// The messages this controller handles (see Receive).
        /// </summary>
        private static readonly EnumMessageType[] ReceivedMessages =
        {
            EnumMessageType.QryAlram, EnumMessageType.TradingDayChangedMsg, EnumMessageType.LoginSuccess,
            EnumMessageType.QryContract, EnumMessageType.QryContractVersion, EnumMessageType.RspQryNotice,
            EnumMessageType.RtnQryNoticeList, EnumMessageType.RtnReadNoticeList, EnumMessageType.KickOutMsg,
            EnumMessageType.LoginClientEveryDayMsg, EnumMessageType.LoginMarketSucess,
            EnumMessageType.RspQryInvestorSettlement, EnumMessageType.LoadPlotChart,
        };

        /// <summary>
        /// Subscribes the API events and registers for messages at construction, before the form
        /// loads, so replies that arrive afterwards reach this controller.
        /// </summary>
        public MainFormController(FENDEVEX.Main.MainForm mainForm)
        {
            this.mainForm = mainForm;
            m_stringLocalizer = AppHost.CreateStringLocalizer<MainFormController>();
            noticeList = new MyConcurrentList<RspQryNoticeField>();

            // A successful login reply raises LoginSuccess through currUser_OnRspUserLoginEvent,
            // and an auth reply starts a new login in tradeUser_OnRspAuthCode.
            GobalVariables.TradeApi.OnRspUserLoginHandler += currUser_OnRspUserLoginEvent;
            GobalVariables.TradeApi.OnRspInsAuthHandler += tradeUser_OnRspAuthCode;
            // A new trade connection (reconnect) asks for the auth code again, whose reply logs the
            // trade user in again.
            GobalVariables.TradeApi.OnFrontConnectedHandler += () => GobalVariables.TradeApi.ReqAuthCodeM(0);
            AppHost.Default.CustomPageFloatService.CurrentFloatingPageChanged += MainFormBiz_FloatingPageChanged;
            // Each type in ReceivedMessages is registered with this instance; the list has to stay
            // in step with the branches in IMessageReceiver.Receive.
            foreach (var messageType in ReceivedMessages)
                AppHost.Default.MessageService.RegisterMsg(messageType, this, false);
            ForwardApiPushes();
        }

        /// <summary>
        /// Resolved on every access. Autofac's ResolveOptional returns null when no
        /// IMainWindowEvent is registered, so each call site uses ?. and the hooks are then
        /// skipped.
        /// </summary>
        private IMainWindowEvent MainWindowEvent
        {
            get { return AppHost.Container.ServiceProvider.ResolveOptional<IMainWindowEvent>(); }
        }

        /// <summary>
        /// 合约信息查询  通过缓存交易服务器发过来的数据
        /// </summary>
        private void qryContract_OnQryCompleted(InvokeCompletedResult<ReqInsInfoField, RspQryInsInfo, Object> r)
        {
            rspQyrContract_Internal(r.Rsp);
        }
        private void MainFormBiz_FloatingPageChanged(object sender, FloatingPageChangedEventArgs e)
        {
            // The second argument is true when no page is floating; the title is rewritten from
            // its current text on each change.
            mainForm.Text = e.AppendOrRemoveControlFlag(mainForm.Text, e.CurrentPage == null);
        }

        /// <summary>
        /// 登录后向交易服务器查询  相关信息
        /// </summary>
        private void currUser_OnRspUserLoginEvent(RspUserLoginField returnValue)
        {
            // Success requires a logged-in user, the last-marker reply and ErrorID 0. Otherwise a
            // logged-in user gets LoginFailure and a user who is not logged in gets nothing.
            if (GobalVariables.IsLogin && returnValue.blsLast && returnValue.ErrInfo.ErrorID == 0)
            {
                // IsNeedSkip swallows exactly one successful reply and is then reset, so the next
                // reply runs the full path.
                if (!mainForm.IsNeedSkip)
                {
                    AppHost.Default.MessageService.SendMsg(EnumMessageType.LoginSuccess, null, null);
                    AppHost.Default.TradeRefreshService.DoRefresh();
                    AppHost.Default.UIStatusBarService.TradeSessionStatus = EnumSessionStatus.Offerring;
                    if (GobalVariables.IsNoMarketData)
                        AppHost.Default.UIStatusBarService.MarketSessionStatus = EnumSessionStatus.NoWork;
                    // The first successful login after start only sets
                    // TradeUserLoadedShowFrmWaring. Each later one, for example after a reconnect,
                    // shows the working-status hint unless OfflineTipDisabled is nonzero.
                    if (GobalVariables.TradeUserLoadedShowFrmWaring)
                    {
                        if (AppHost.ServerConfig.OfflineTipDisabled == 0)
                        {
                            LocalizedString hintMsg = this.m_stringLocalizer["hint-offered-login-workstatus"];
                            LocalizedString hintTitle = this.m_stringLocalizer["warning-text"];
                            AppHost.Default.SysHintService.SystemArea.ShowHint(new HintInfo() { Title = hintTitle, Msg = hintMsg, Location = EnumHintLocation.StatusBar });
                        }
                    }
                    else//不显示
                    {
                        GobalVariables.TradeUserLoadedShowFrmWaring = true;
                    }

                }
                else
                {
                    mainForm.IsNeedSkip = false;
                }
            }
            else//没有登录
            {
                if (GobalVariables.IsLogin)
                {
                    AppHost.Default.MessageService.SendMsg(EnumMessageType.LoginFailure, null, null);
                } 
            }
        }

        /// <summary>
        /// 交易服务器返回 验证码通过后查询
        /// </summary>
        private void tradeUser_OnRspAuthCode(RspAuthCodeInfo returnValue)
        {
            // An auth reply logs the stored user in again only while IsLogin is set. This is the
            // step that continues the reconnect chain started by OnFrontConnectedHandler.
            if (GobalVariables.IsLogin)
            {
                GobalVariables.TradeUser.Login(GobalVariables.TradeUser.CurrentUser.UserId, GobalVariables.TradeUser.CurrentUser.Password, true);
            }
        }

        /// <summary>
        /// Called from HandleFormLoad; a failure is reported by ReqHistory_InvokeCompleted.
        /// </summary>
        private void InitHistoryTradeServerAuthCode()
        {
            ReqHistoryAuthCode req = new ReqHistoryAuthCode();
            req.AuthCode = GetAuthCode("Req");
            req.InvokeCompleted += ReqHistory_InvokeCompleted;
            req.InvokeAsync(null);
        }

        private void ReqHistory_InvokeCompleted(RspHistoryAuthCode returnValue, ReqHistoryAuthCode pInitializeReq, object data)
        {
            // The error text is fixed localized text, and the box appears only for a nonzero
            // ErrorID.
            CurrentUser rspERR = new CurrentUser();
            rspERR.ErrInfo.ErrorID = returnValue.BaseInfo.ErrInfo.ErrorID;
            LocalizedString strMessage1 = this.m_stringLocalizer["login_Trade_message"];
            LocalizedString strMessage2 = this.m_stringLocalizer["login_Authority_message"];
            rspERR.ErrInfo.ErrorMsg = strMessage1 + "\r\n" + strMessage2 + "\r\n";
            if (rspERR.ErrInfo.ErrorID != 0)
            {
                XtraMessageBox.Show(rspERR.ErrInfo.ErrorMsg);
            }
        }

        /// <summary>
        /// 客户端启动最先调用  实例化mainForm后的第一件事
        /// </summary>
        public void BeginConstruct()
        {
            MainWindowEvent?.OnConstructBegin(this.mainForm);
            // Error replies from both users go to LogException. Offline events hand their work to
            // tasks, and link-quality changes write log entries.
            GobalVariables.TradeUser.OnRspError += Tradeapi_OnRspQryMarket;
            GobalVariables.MarketUser.OnRspError += MarketApi_OnRspQryMarket;
            GobalVariables.TradeUser.OnRspUserInfo += currUser_OnRspUserInfo;
            GobalVariables.TradeUser.OnOffline += tradeapi_OnOffline;
            GobalVariables.MarketUser.OnOffline += Marketapi_OnOffline;
            GobalVariables.TradeUser.OnLinkQualityChanged += TradeUser_OnLinkQualityChanged;
            // Market link quality is tracked only when market data is enabled.
            if (!GobalVariables.IsNoMarketData)
                GobalVariables.MarketUser.OnLinkQualityChanged += MarketUser_OnLinkQualityChanged;
            MainWindowEvent?.OnConstrcutEnd(this.mainForm);
        }

        private void MarketUser_OnLinkQualityChanged(LinkQualityChangedEventArgs obj)
        {
            // Same pattern as the trade handler, sharing m_tLockObj for the log write.
            Task.Factory.StartNew(() => {
                {
                    try
                    {
                        lock (m_tLockObj)
                        {
                            var nsl = new NetStateLog()
                            {
                                CurTime = DateTime.Now.ToString("yyyy年M月d日 HH时mm分ss秒"),
                                TypeName = "行情服务器"
                            };

                            switch (obj.LinkQuality)
                            {
                                case EnumLinkQuality.High:
                                    AppHost.Default.UIStatusBarService.MarketConnStatus = EnumConnStatus.Connected;
                                    nsl.StateType = "保持";
                                    nsl.Content = "正常连接";
                                    break;
                                case EnumLinkQuality.Middle:
                                    AppHost.Default.UIStatusBarService.MarketConnStatus = EnumConnStatus.Connected;
                                    nsl.StateType = "注意";
                                    nsl.Content = "信号传输异常";
                                    break;
                                case EnumLinkQuality.Low:
                                    AppHost.Default.UIStatusBarService.MarketConnStatus = EnumConnStatus.ConnError;
                                    nsl.StateType = "诊断";
                                    nsl.Content = "行情线路不通";
                                    break;
                                case EnumLinkQuality.Break:
                                    // On Break the log text depends on whether the status bar
                                    // still showed ConnErroring, so this check has to come before
                                    // the status is set to Disconnect.
                                    if (AppHost.Default.UIStatusBarService.MarketConnStatus == EnumConnStatus.ConnErroring)
                                    {
                                        nsl.StateType = "循环";
                                        nsl.Content = "行情线路重连中";
                                    }
                                    else
                                    {
                                        nsl.StateType = "循环";
                                        nsl.Content = "隔离行情线路";
                                    }
                                    AppHost.Default.UIStatusBarService.MarketConnStatus = EnumConnStatus.Disconnect;
                                    break;
                                default:
                                    break;
                            }
                            WriteNetStateLog(nsl);
                        }
                    }catch (Exception ex)
                    {}
                }

            });

            
        }

        /// <summary>
        /// Serializes the read-append-write in WriteNetStateLog across both link-quality handlers.
        /// </summary>
        private readonly object m_tLockObj = new object();
        private void WriteNetStateLog(NetStateLog nsl)
        {
            // Throws when the config service is absent; the trade handler's catch passes this to
            // SafeThrow.
            if (GobalVariables.UserConfigService == null)
                throw new NullReferenceException("GobalVariables.UserConfigService");
            var datas = GobalVariables.UserConfigService.JsonDeserializeList<NetStateLog>();
            // A null list is treated as a damaged stored field. It is reported through SafeThrow
            // and replaced by an empty list, so the stored log restarts with this entry.
            if (datas == null)
            {
                ExceptionExtension.SafeThrow(new MlSilentException("用户配置服务开始时，连接状态记录信息字段被破坏。这可能是上一次关闭时强行关闭造成的。"));
                datas = new List<NetStateLog>();
            }
            datas.Add(nsl);
            // The whole list is written back each time, so it keeps growing until WriteRunningInfo
            // drops entries older than 8 days.
            GobalVariables.UserConfigService.JsonSerializeList(datas);
        }

        private void Marketapi_OnOffline(MyErrorEventArgs obj)
        {
            Task.Factory.StartNew(DoMarketapi_OnOffline);
        }

        /// <summary>
        /// Offline handling runs only for a logged-in trade user, while the market handler always
        /// runs.
        /// </summary>
        private void tradeapi_OnOffline(MyErrorEventArgs obj)
        {
            Console.WriteLine("进入 MyApi_OnOffline");
            if (GobalVariables.IsLogin)
            {
                Task.Factory.StartNew(DoTradeapi_OnOffline);
            }
            Console.WriteLine("Bye MyApi_OnOffline");
        }

        private void Tradeapi_OnRspQryMarket(RspErrBase returnValue)
        {
            LogException(returnValue);
        }

        private void MarketApi_OnRspQryMarket(RspErrBase returnValue)
        {
            LogException(returnValue);
        }

        /// <summary>
        /// Builds the 3000 ms notice timer on first use. Start, Stop and Close all go through here,
        /// so the Elapsed handler is attached exactly once.
        /// </summary>
        private System.Timers.Timer GetNoticeTimer()
        {
            if (noticeTimer == null)
            {
                noticeTimer = new System.Timers.Timer();
                noticeTimer.Interval = 3000;
                noticeTimer.Elapsed += NoticeTimer_Elapsed;
            }
            return noticeTimer;
        }

        public void HandleFormLoad()
        {
            MainWindowEvent?.OnLoadBegin(this.mainForm);
            var role = GobalVariables.TradeUser.CurrentUser;
            // A null UserName is replaced with the localized not-logged-in text. The status line
            // then joins InsName, UserId and UserName; for example, A, U1 and N give "AU1 - N".
            role.UserName = role.UserName == null ? (string)this.m_stringLocalizer["NoLogin"] : role.UserName;
            AppHost.Default.UIStatusBarService.CurrentTradeUser = $"{ role.InsInfo?.InsName}{ role?.UserId} - { role?.UserName}";
            // The notice timer starts at load even when the list is still empty.
            GetNoticeTimer()?.Start();
            InitHistoryTradeServerAuthCode();
            MainWindowEvent?.OnLoadEnd(this.mainForm);

            // The handler runs whenever the trade panel's visibility is about to change, and opens
            // the login dialog if nobody is logged in.
            AppHost.Default.LayoutService.CurrentLayoutSheet.TradePanelVisibleChanging += CurrentLayoutSheet_TradePanelVisibleChanging;
            // The login window took the first login reply before this controller existed: its
            // success path (orders, positions, funds, notices) and the contract lists load now; so
            // does the market login's (auth codes), which also came before.
            if (GobalVariables.MarketUser.Logged)
                AppHost.Default.MessageService.SendMsg(EnumMessageType.LoginMarketSucess, null, null);
            if (!GobalVariables.IsLogin) return;
            // The synthetic reply is marked last and carries a fresh error info. After it, the
            // trade-panel path runs as for a panel that is opening, and the future data cache is
            // executed.
            currUser_OnRspUserLoginEvent(new RspUserLoginField { blsLast = true, ErrInfo = new IXROREL.IFutureTrade.Models.RspErrInfo() });
            CurrentLayoutSheet_TradePanelVisibleChanging(this, new TradePanelVisibleChangingEventArgs(false, true));
            GobalVariables.FutureDataCache.Execute();
        }

        private void CurrentLayoutSheet_TradePanelVisibleChanging(object sender, TradePanelVisibleChangingEventArgs e)
        {
            // Without a login the dialog opens modally over the main window. Any result other than
            // OK cancels the panel change and stops here.
            if (!GobalVariables.IsLogin)
            {
                //// show login dialog
                Form frmLogin = AppHost.BranchResource?.InLoginForm?.Invoke() ?? new UserLogin();
                frmLogin.ShowDialog(AppHost.Default.UIWindowService.MainWindow);
                if (frmLogin.DialogResult != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                // After a successful dialog login, the first-login duties run before the panel
                // setup below.
                HandleLoginSuccess();
            }
            if (GobalVariables.IsLogin)
            {
                AppHost.Default.UIStatusBarService.TradeSessionStatus = EnumSessionStatus.Offerring;
                if (GobalVariables.IsNoMarketData)
                    AppHost.Default.UIStatusBarService.MarketSessionStatus = EnumSessionStatus.NoWork;
                var role = GobalVariables.TradeUser.CurrentUser;
                AppHost.Default.UIStatusBarService.CurrentTradeUser = $"{ role.InsInfo?.InsName}:{ role?.UserId} - { role?.UserName.Trim()}";
                // Notices (page 1, up to 100) are requested only on the first login.
                // SwitchTradeAccount sets IsFirstLogin again, so a new account requests them too.
                if (GobalVariables.IsFirstLogin)
                {
                    GobalVariables.IsFirstLogin = false;
                    ReqQryNoticeField reqQryNotice = new ReqQryNoticeField();
                    reqQryNotice.NoticeType = IxvaLorNoticeType.Notice;
                    reqQryNotice.PageSize = 100;
                    reqQryNotice.PageNo = 1;
                    reqQryNotice.UserCode = GobalVariables.TradeUser.CurrentUser.UserId;
                    GobalVariables.TradeApi.ReqQryNotice(reqQryNotice, 0);
                }
                //参数设置
                if (GobalVariables.IsAccountLock)
                {
                    // A locked account queries only order data; any other account queries the
                    // default data set.
                    AppHost.Default.MessageService.SendMsg(EnumMessageType.QryOrderData, null, null);
                }
                else
                {
                    AppHost.Default.MessageService.SendMsg(EnumMessageType.QryDefaultData, null, null);
                }
                return;
            }
        }

        /// <summary>
        /// 切换交易账户: the account in use logs out as 注销 does, then the trade-panel path's login
        /// dialog and after-login duties run, done when this returns.
        /// </summary>
        internal void SwitchTradeAccount()
        {
            if (GobalVariables.IsLogin)
            {
                FuturesTradeDataStore.Provider.ClearCache();
                GobalVariables.TradeUser.Logout();
                GobalVariables.IsFirstLogin = true;
            }
            CurrentLayoutSheet_TradePanelVisibleChanging(this, new TradePanelVisibleChangingEventArgs(false, true));
        }

        private void currUser_OnRspUserInfo(CurrentUser obj)
        {
        }

        public void HandleFormShown()
        {
            MainWindowEvent?.OnShownBegin(this.mainForm);
            MainWindowEvent?.OnShownEnd(this.mainForm);
            // The login window logged in before the main window existed: its first-login duties
            // run once the main window is up.
            if (GobalVariables.IsLogin)
                HandleLoginSuccess();
        }

        /// <summary>
        /// 处理 首次登录后，必须要处理的业务
        /// </summary>
        private void HandleLoginSuccess()
        {
            #region 未确认的友好提示

            // The balance-bill dialog opens for a stored settlement reply with ErrorID 0 that is
            // not the last marker, the same test as the Receive settlement branch. Invoke runs it
            // on the main window's thread and waits for it to close.
            if (GobalVariables.TradeUser.CurrentUser.rspBalanceBillField != null)
            {
                if (GobalVariables.TradeUser.CurrentUser.rspBalanceBillField.ErrInfo.ErrorID == 0 && !GobalVariables.TradeUser.CurrentUser.rspBalanceBillField.blsLast)
                {
                    AppHost.Default.UIWindowService.MainWindow.Invoke(new Action(() =>
                    {
                        FENDEVEX.Main.FrmBalance frmBalance = new FENDEVEX.Main.FrmBalance(GobalVariables.TradeUser.CurrentUser.rspBalanceBillField);
                        frmBalance.StartPosition = FormStartPosition.CenterScreen;
                        frmBalance.ShowDialog(AppHost.Default.UIWindowService.MainWindow);
                    }));
                }
            }

            #endregion 未确认的友好提示

            // readme, when set, is shown modally before the password check.
            GobalVariables.readme?.ShowDialog();

            // A forced password change: cancelling FrmChangePwd calls Application.Exit.
            if (GobalVariables.TradeUser.CurrentUser.NeedModifyPwd)
            {
                XtraMessageBox.Show((string)this.m_stringLocalizer["ChangePswMustFirstLogin"], (string)this.m_stringLocalizer["warning-text"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                FrmChangePwd frm = new FENDEVEX.UI.FrmChangePwd();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.Cancel)//主动退出程序
                {
                    Application.Exit();
                }
            }
            // Pending local condition orders, if there are any, open in FrmLocalConditionOp.
            var ccOrder = GetConditionOrder();
            if (ccOrder != null)
            {
                new FrmLocalConditionOp(ccOrder).ShowDialog();
            }
        }

        /// <summary>
        /// Returns only orders still in NeedTrigger state. It returns null rather than an empty
        /// list when nothing is stored or nothing matches.
        /// </summary>
        private static List<ConditionOrder> GetConditionOrder()
        {
            var listCdOrder = GobalVariables.UserConfigService.DeserializeGridData<ConditionOrder>();
            if (listCdOrder != null && listCdOrder.Count != 0)
            {
                var listOrder = listCdOrder.Where(p => p.State == ConditionState.NeedTrigger.ToString()).ToList();
                if (listOrder != null && listOrder.Count > 0)
                {
                    return listOrder;
                }
                return null;
            }
            return null;
        }

        public void NoOperation()
        {
        }

        public void ReleaseResources()
        {
            // Closes the notice timer first, which stops further notice ticks. Run statistics are
            // then written, the handler is unsubscribed, and the caches are trimmed before the
            // three APIs are disposed.
            GetNoticeTimer()?.Close();
            WriteRunningInfo();
            AppHost.Default.CustomPageFloatService.CurrentFloatingPageChanged -= MainFormBiz_FloatingPageChanged;
            // Both chart caches are trimmed with a 90-day span.
            KLineDataCache.ClearData(-1, TimeSpan.FromDays(90.0));
            VolPeriodKLineDataCache.ClearCache(TimeSpan.FromDays(90));
            GobalVariables.TradeApi.Dispose();
            GobalVariables.MarketApi.Dispose();
            GobalVariables.MarketHistoryApi.Dispose();
        }

        private void WriteRunningInfo()
        {
            try
            {
                GobalVariables.stopwatch.Stop();
                // Converts the run time to whole seconds; 125400 ms gives 125. RunningTime is now
                // minus that span, which is the start time.
                int curTotal = int.Parse(GobalVariables.stopwatch.ElapsedMilliseconds.ToString()) / 1000;
                var rInfos = GobalVariables.UserConfigService.JsonDeserializeList<RunningInfo>();
                rInfos.Add(new RunningInfo()
                {
                    RunningTime = System.DateTime.Now.AddSeconds(-curTotal).ToString("yyyy年MM月dd日 HH时mm分ss秒"),
                    CurTimeSec = curTotal
                });
                GobalVariables.UserConfigService.JsonSerializeList(rInfos);

                //state json
                DateTime beginTime = System.DateTime.Now.AddDays(-8);
                var nsList = GobalVariables.UserConfigService.JsonDeserializeList<NetStateLog>();
                // Keeps only link-state entries newer than 8 days ago, parsed with the same
                // pattern used when they were written.
                nsList = nsList.Where(p => DateTime.ParseExact(p.CurTime, "yyyy年M月d日 HH时mm分ss秒", System.Globalization.CultureInfo.InvariantCulture) > beginTime).ToList();
                GobalVariables.UserConfigService.JsonSerializeList(nsList);
            }
            catch (Exception ex)
            {
                // Any failure, including an entry that cannot be parsed, resets both stored lists
                // to empty before the exception goes to SafeThrow.
                GobalVariables.UserConfigService.JsonSerializeList(new List<RunningInfo>());
                GobalVariables.UserConfigService.JsonSerializeList(new List<NetStateLog>());
                ExceptionExtension.SafeThrow(new MlSilentException(this.m_stringLocalizer["writeRunningInfo_logMsg1"], ex));
            }
        }

        private void LogException(RspErrBase returnValue)
        {
            // Replies with ErrorID -1001 are not logged. Others log the base exception's message
            // and stack trace on a task, and a reply without an exception logs nothing.
            if (returnValue?.ErrInfo?.ErrorID == -1001) return;

            Task.Factory.StartNew(() =>
            {
                Exception ex = returnValue?.ErrInfo?.Exception?.GetBaseException();
                if (ex != null)
                {
                    var msg = string.Format("{0}\n{1}", ex.Message, ex.StackTrace);
                    GobalVariables.logger.Error(msg);
                }
            });
        }

        /// <summary>
        /// 返回服务器 授信码
        /// </summary>
        /// <param name="serverName"></param>
        /// <returns></returns>
        public static string GetAuthCode(string serverName)
        {
            // Maps a server name to a configured value. "ApiHistory" returns MarketHistoryApiIP;
            // "Req" returns AuthCode, or an empty string if reading it throws; any other name
            // returns an empty string.
            if (serverName == "ApiHistory")
            {
                return AppHost.ServerIPCfg.MarketHistoryApiIP;
            }
            else if (serverName == "Req")
            {
                try
                {
                    return AppHost.ServerIPCfg.AuthCode;
                }
                catch (Exception)
                {
                    return "";
                }
            }
            return "";
        }
    }
}
