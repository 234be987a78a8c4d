/*
 * Routes client-wide events and broadcast messages into UI updates for the main trading window.
 * SubscribeEvents hooks trade and market connection callbacks that update the status bar, show
 * hints and append link-state entries to a JSON list through SaveNetInfo. OnLoad starts a shared
 * 3-second timer that cycles through the notice list that Receive fills and prunes. Receive
 * dispatches on message type to handle trading-day changes, post-login queries, auth-code
 * heartbeats, balance bills and toolbar visibility. Shutdown stops the timer, writes the run time,
 * prunes old link logs, clears K-line caches and disposes the three APIs, in that order.
 */
using FENDEVEX.Hosting;
using System;
using System.Linq;
using FENDEVEX.Lib.Trade;
using System.Windows.Forms;
using FENDEVEX.UI;
using FENDEVEX.UI.TradeModule;
using FENDEVEX.Main;
using FENDEVEX.Lib.PlotMgr;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.Domain.History.DomainModel;

using FENDEVEX.Biz;
using FENDEVEX.Lib.Utils;
using ML.Common.Config;
using IXROREL.IFutureTrade;
using System.Threading;
using System.Threading.Tasks;
using FENDEVEX.Biz.Services.OrdersDataServiceReq;
using FENDEVEX.Model.TradeModule;
using IXROREL.IFutureTrade.Models.Market;
using System.Collections.Generic;
using IXROREL.IFutureTrade.Models.Trade;
using ML.Common;
using System.Timers;
using Autofac;
using DevExpress.XtraEditors;

namespace TradingClient
{
    /// <summary>
    /// Receives broadcast messages through IMessageReceiver.Receive and wires itself to the global
    /// trade and market user objects; mainForm must be set before any handler that touches the form
    /// runs.
    /// </summary>
    class MainFormMessageHandler : IMessageReceiver
    {
        private MainForm mainForm;
        /// <summary>
        /// Lock shared by both link-state handlers, so that each read-append-write of the
        /// link-state list in SaveNetInfo completes before the next one starts.
        /// </summary>
        private object obj = new object();
        /// <summary>
        /// Notice rotation timer, created lazily by StartNoticeTimer and shared by every start,
        /// stop and close call in this class.
        /// </summary>
        private System.Timers.Timer t;
        /// <summary>
        /// Notices waiting to be shown in rotation; Receive adds, replaces and removes entries
        /// while the timer thread reads them.
        /// </summary>
        private IMyConcurrentList<RspQryNoticeField> mListNotice = new IMyConcurrentList<RspQryNoticeField>();
        /// <summary>
        /// Position in mListNotice that PoSysMsg tries next; reset to 0 whenever the list changes
        /// and wrapped back to 0 after the last entry.
        /// </summary>
        private int mNextShowIndex = 0;
        /// <summary>
        /// Moment the last important-notice popup was shown, kept as ticks since DateTime.MinValue;
        /// it starts at zero, so the first level-1 notice always clears the 30-second check.
        /// </summary>
        private TimeSpan randomTime = new TimeSpan();
        /// <summary>
        /// Set by PoSysMsg when a level-1 notice arrives within 30 seconds of the last popup, which
        /// suppresses that popup.
        /// </summary>
        bool hasFlash = false;

        public MainFormMessageHandler()
        {

        }

        private void OnQryInsInfoCompleted(InvokeCompletedResult<ReqInsInfoField, RspQryInsInfo, object> result)
        {
            // Goes through the same callback as the Update_Contract_Info message, so both paths
            // add instrument info the same way.
            Update_Contract_Info_CallBack(result.Rsp);
        }

        private void CustomPageFloatService_CurrentFloatingPageChanged(object sender, FloatingPageChangedEventArgs e)
        {
            // Appends a marker to the window title or removes it, depending on whether a page is
            // still floating.
            mainForm.Text = e.AppendOrRemoveControlFlag(mainForm.Text, e.CurrentPage == null);
        }

        private void OnRspUserLogin(RspUserLoginField pRspUserLogin)
        {
            // Acts only on the last packet of a successful login reply while logged in; earlier
            // packets and failed replies are ignored.
            if (GobalVariables.IsLogin && pRspUserLogin.blsLast && pRspUserLogin.ErrInfo.ErrorID == 0)
            {
                // IsNeedSkip swallows exactly one completed login: that reply clears the flag and
                // nothing is refreshed, so the next reply is handled normally.
                if (!mainForm.IsNeedSkip)
                {
                    // Broadcasting MARKET_UPDATE_COMPLETED makes Receive re-run the post-login
                    // queries, InitForm and the alarm subscriptions.
                    AppHost.Default.MessageService.SendMsg(EnumMessageType.MARKET_UPDATE_COMPLETED, null, null);
                    AppHost.Default.TradeRefreshService.DoRefresh();
                    AppHost.Default.UIStatusBarService.TradeSessionStatus = EnumSessionStatus.Normal;
                    if (GobalVariables.IsNoMarketData)
                    {
                        AppHost.Default.UIStatusBarService.MarketSessionStatus = EnumSessionStatus.Offline;
                    }
                    // The first completed login only arms this flag; from the second one on, such
                    // as after a reconnect, the heartbeat-success hint is shown unless offline
                    // tips are disabled.
                    if (GobalVariables.TradeUserLoadedShowFrmWaring)
                    {
                        if (AppHost.ServerConfig.OfflineTipDisabled == 0)
                            AppHost.Default.SysHintService.SystemArea.ShowHint(new HintInfo()
                            {
                                Title = "系统提示",
                                Msg = "行情服务器心跳检测成功！",
                                Location = EnumHintLocation.RightBottom
                            });
                    }
                    else
                    {
                        GobalVariables.TradeUserLoadedShowFrmWaring = true;
                    }
                }
                else
                {
                    mainForm.IsNeedSkip = false;
                }
            }
        }

        private void OnRspAuthCode(RspAuthCodeInfo pRspAuthCode)
        {
            if (GobalVariables.IsLogin)
            {
                // Logs in again with the stored user id and password once the auth-code reply
                // arrives, but only while a session is marked as logged in.
                GobalVariables.TradeUser.Login(GobalVariables.TradeUser.CurrentUser.UserId,
                    GobalVariables.TradeUser.CurrentUser.Password, true);
            }
        }

        private void RequestHistoryAuthCode()
        {
            var req = new ReqHistoryAuthCode();
            // The key selects the configured auth code in ResolveServerValue, which returns an
            // empty string when the config getter throws.
            req.AuthCode = ResolveServerValue("授权码");
            req.InvokeCompleted += HistoryAuthCode_InvokeCompleted;
            req.InvokeAsync(null);
        }

        private void HistoryAuthCode_InvokeCompleted(RspHistoryAuthCode rsp, ReqHistoryAuthCode req, object tag)
        {
            // A throwaway CurrentUser only carries the error id and a fixed message; any nonzero
            // id from the server shows that message.
            var user = new CurrentUser();
            user.ErrInfo.ErrorID = rsp.BaseInfo.ErrInfo.ErrorID;
            user.ErrInfo.ErrorMsg = "授权码校验失败";
            if (user.ErrInfo.ErrorID != 0)
            {
                XtraMessageBox.Show(user.ErrInfo.ErrorMsg);
            }
        }

        private IMainWindowEvent BranchEvents
        {
            // Resolved on every access; when no IMainWindowEvent is registered the result is null,
            // and the ?. calls skip the branch hooks.
            get { return AppHost.Container.ServiceProvider.ResolveOptional<IMainWindowEvent>(); }
        }

        public void SubscribeEvents()
        {
            // Branch hooks bracket the subscriptions: OnConstructBegin runs before any handler is
            // attached and OnConstrcutEnd runs after all of them.
            BranchEvents?.OnConstructBegin(mainForm);

            GobalVariables.TradeUser.OnRspError += TradeOnRspError;
            GobalVariables.MarketUser.OnRspError += MarketOnRspError;

            GobalVariables.TradeUser.OnRspUserInfo += CurrentUserChanged;
            GobalVariables.TradeUser.OnOffline += TradeUser_OnOffline;
            GobalVariables.MarketUser.OnOffline += MarketUser_OnOffline;

            GobalVariables.TradeUser.OnLinkQualityChanged += tradeApi_OnLinkStateChanged;

            // Market link-quality changes are only tracked when the session has market data; in
            // no-market-data mode that event is never subscribed.
            if (!GobalVariables.IsNoMarketData)
                GobalVariables.MarketUser.OnLinkQualityChanged += marketApi_OnLinkStateChanged;

            BranchEvents?.OnConstrcutEnd(mainForm);
        }

        private void marketApi_OnLinkStateChanged(IXROREL.IFutureTrade.LinkQualityChangedEventArgs arg)
        {
            // The work runs on a pool task so the API callback thread returns at once; the lock
            // keeps concurrent log writes in order.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    lock (obj)
                    {
                        NetStateLog netStateLog = new NetStateLog();
                        // The timestamp format here is the one Clear later reads back with
                        // DateTime.Parse when it prunes the link-state list.
                        netStateLog.CurTime = DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分");
                        netStateLog.TypeName = "行情";

                        switch (arg.LinkQuality)
                        {
                            case IXROREL.IFutureTrade.EnumLinkQuality.Normal:
                                // This handler writes TradeConnStatus, the same status field the
                                // trade handler writes, so the last event from either link decides
                                // what the status bar shows.
                                AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.Connected;

                                netStateLog.StateType = "交易连接";
                                netStateLog.Content = "行情服务正常";

                                break;
                            case IXROREL.IFutureTrade.EnumLinkQuality.StrongBad:
                                AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.Connected;

                                netStateLog.StateType = "交易连接";
                                netStateLog.Content = "行情服务质量差，请检查网络";

                                break;
                            case IXROREL.IFutureTrade.EnumLinkQuality.Offline:


                                AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.Disconnected;

                                netStateLog.StateType = "网络状态";
                                netStateLog.Content = "行情服务离线";

                                break;
                            default:
                                // The previous status has to be read before it is overwritten with
                                // LiningOk below, because it picks between the reconnecting text
                                // and the connected text.
                                if (AppHost.Default.UIStatusBarService.TradeConnStatus == EnumConnStatus.ReConnecting)
                                {
                                    netStateLog.StateType = "网络状态";
                                    netStateLog.Content = "交易服务器重新连接中,请稍候";

                                }
                                else
                                {
                                    netStateLog.StateType = "网络状态";
                                    netStateLog.Content = "交易服务器已连接";
                                }

                                AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.LiningOk;

                                break;

                        }
                        // Called inside the lock and inside the try, so a failure to save is
                        // caught below and reported silently instead of escaping the task.
                        SaveNetInfo(netStateLog);
                    }

                }
                catch (Exception ex)
                {

                    (new MlSilentException("交易插件交易链接状态变更处理过程出错", ex)).SafeThrow();
                }

            });
        }

        private void tradeApi_OnLinkStateChanged(IXROREL.IFutureTrade.LinkQualityChangedEventArgs arg)
        {
            Task.Factory.StartNew(() =>
            {
                // Trade link changes are dropped entirely while not logged in, so no status change
                // or log entry is made before login.
                if (GobalVariables.IsLogin)
                {
                    try
                    {
                        lock (obj)
                        {
                            NetStateLog netStateLog = new NetStateLog();
                            netStateLog.CurTime = DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分");
                            netStateLog.TypeName = "交易";

                            switch (arg.LinkQuality)
                            {
                                case IXROREL.IFutureTrade.EnumLinkQuality.Normal:
                                    AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.Connected;

                                    netStateLog.StateType = "交易连接";
                                    netStateLog.Content = "交易服务正常";
                                    break;
                                case IXROREL.IFutureTrade.EnumLinkQuality.StrongBad:
                                    AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.Connected;

                                    netStateLog.StateType = "交易连接";
                                    netStateLog.Content = "交易服务质量差，请检查网络";
                                    break;
                                case IXROREL.IFutureTrade.EnumLinkQuality.Offline:
                                    AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.Disconnected;

                                    netStateLog.StateType = "网络状态";
                                    netStateLog.Content = "交易服务离线";

                                    break;
                                // Any quality other than Normal, StrongBad or Offline is logged as
                                // connected and sets the status to LiningOk.
                                default:

                                    netStateLog.StateType = "网络状态";
                                    netStateLog.Content = "交易服务器已连接";
                                    AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.LiningOk;
                                    break;

                            }
                            SaveNetInfo(netStateLog);

                        }

                    }
                    catch (Exception ex)
                    {

                        (new MlSilentException("交易插件交易链接状态变更处理过程出错", ex)).SafeThrow();
                    }

                }
            });



        }

        /// <summary>
        /// 追加保存一条网络状态日志
        /// </summary>
        /// <param name="netStateLog"></param>
        private void SaveNetInfo(NetStateLog netStateLog)
        {
            // Rewrites the whole list on every call: deserialize, append one entry, serialize
            // back. The callers serialize access through the obj lock.
            if (GobalVariables.UserConfigService == null)
                throw new System.NullReferenceException("UserConfigService未初始化");
            var lists = GobalVariables.UserConfigService.JsonDeserializeList<NetStateLog>();
            // A missing or unreadable list is reported through MlSilentException and replaced by
            // an empty one, so the new entry is still saved.
            if (lists == null)
            {
                (new MlSilentException("启动软件时，未能deserializeLit到对象1")).SafeThrow();
                lists = new List<NetStateLog>();
            }
            lists.Add(netStateLog);
            GobalVariables.UserConfigService.JsonSerializeList<NetStateLog>(lists);
        }


        private void MarketUser_OnOffline(IXROREL.IFutureTrade.MyErrorEventArgs arg)
        {
            Task.Factory.StartNew(() =>
            {
                // Status and hint are set on a pool task; the hint appears only when
                // OfflineTipDisabled is 0.
                AppHost.Default.UIStatusBarService.MarketSessionStatus = EnumSessionStatus.Offline;
                if (AppHost.ServerConfig.OfflineTipDisabled == 0)
                    AppHost.Default.SysHintService.SystemArea.ShowHint(new HintInfo()
                    {
                        Title = "提示信息",
                        Msg = "行情服务器已断线,交易服务器自动重新连接中...",
                        Location = EnumHintLocation.RightBottom
                    });
            });
        }

        private void TradeUser_OnOffline(IXROREL.IFutureTrade.MyErrorEventArgs arg)
        {
            Console.WriteLine("交易服服务器链接断开了。");
            // Trade-offline events before login only write the two console lines; after login they
            // also mark the session offline and broadcast CLOCK_RECORD_DISABLED.
            if (GobalVariables.IsLogin)
            {
                Task.Factory.StartNew(() =>
                {
                    AppHost.Default.UIStatusBarService.TradeSessionStatus = EnumSessionStatus.Offline;
                    if (AppHost.ServerConfig.OfflineTipDisabled == 0)
                        AppHost.Default.SysHintService.SystemArea.ShowHint(new HintInfo()
                        {
                            Title = "提示信息",
                            Msg = "委托服务器已断线,交易服务器自动重新连接中...",
                            Location = EnumHintLocation.RightBottom
                        });
                    AppHost.Default.MessageService.SendMsg(EnumMessageType.CLOCK_RECORD_DISABLED, null);
                });
            }
            Console.WriteLine("交易服务器链接断开了...。");
        }

        private void MarketOnRspError(RspErrBase pRspInfo)
        {
            // Both market and trade errors go through WriteLog, which skips error -1001 and logs
            // only errors that carry an exception.
            WriteLog(pRspInfo);
        }

        private void TradeOnRspError(RspErrBase pRspInfo)
        {
            WriteLog(pRspInfo);
        }

        System.Timers.Timer StartNoticeTimer()
        {
            // Created once with a 3000 ms interval and no explicit AutoReset, so T_Elapsed fires
            // every 3 seconds on a pool thread until Stop or Close; later calls return the same
            // instance.
            if (t == null)
            {
                t = new System.Timers.Timer();
                t.Interval = 3000;//设定时间间隔3秒,表示3秒执行一次
                t.Elapsed += T_Elapsed; //到达时间的时候执行事件；
            }
            return t;
        }

        public void OnLoad()
        {
            BranchEvents?.OnLoadBegin(mainForm);

            CurrentUser ccur = GobalVariables.TradeUser.CurrentUser;
            // A null user name becomes a placeholder here, and this also changes the CurrentUser
            // object, so later displays see the same placeholder.
            ccur.UserName = ccur.UserName == null ? "未命名" : ccur.UserName;
            AppHost.Default.UIStatusBarService.CurrentTradeUser = ccur.InsInfo?.InsName
                + ccur?.UserId+" "+ccur?.UserName;

            // The rotation starts even while the notice list is empty; the first empty tick then
            // clears the hint and stops the timer until a notice message restarts it.
            StartNoticeTimer()?.Start();

            BranchEvents?.OnLoadEnd(mainForm);
            // From here on, each attempt to show the trade panel goes through the login check in
            // FendevexApplication_TradePanelVisibleChanging.
            AppHost.Default.LayoutService.CurrentLayoutSheet.TradePanelVisibleChanging += FendevexApplication_TradePanelVisibleChanging;
        }
       


        /// <summary>
        /// 登陆
        /// </summary>
        private void FendevexApplication_TradePanelVisibleChanging(object sender, TradePanelVisibleChangingEventArgs e)
        {
            // When not logged in, a login dialog blocks the panel change; the branch resource may
            // supply its own form, otherwise UserLogin is used. Any result other than OK cancels
            // the change.
            if (!GobalVariables.IsLogin)
            {
                var obj = AppHost.BranchResource?.InLoginForm?.Invoke() ?? new UserLogin();
                obj.ShowDialog(AppHost.Default.UIWindowService.MainWindow);
                if (obj.DialogResult != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }

                // The post-login dialog sequence runs only right after an interactive login from
                // this handler, not when the panel opens while already logged in.
                ShowGoogb();
            }
            ////判断是否登录成功
            if (GobalVariables.IsLogin)
            {
                AppHost.Default.UIStatusBarService.TradeSessionStatus = EnumSessionStatus.Normal;

                if (GobalVariables.IsNoMarketData)
                {
                    AppHost.Default.UIStatusBarService.MarketSessionStatus = EnumSessionStatus.Offline;
                }
                CurrentUser ccur = GobalVariables.TradeUser.CurrentUser;
                AppHost.Default.UIStatusBarService.CurrentTradeUser = ccur.InsInfo?.InsName +
                                                                     "账户：" + ccur?.UserId+ " " + ccur?.UserName.Trim();

                // Notices are queried only once per process: the flag is cleared before the
                // request, so later logins skip it. The reply comes back as
                // LISTENER_QRY_NOTICE_RSP.
                if (GobalVariables.IsFirstLogin)
                {
                    GobalVariables.IsFirstLogin = false;
                    IXROREL.IFutureTrade.Models.Trade.ReqQryNoticeField field = new IXROREL.IFutureTrade.Models.Trade.ReqQryNoticeField();
                    field.NoticeType = IxvaLorNoticeType.OrigianlNotice;
                    field.PageSize = 100;
                    field.PageNo = 1;
                    field.UserCode = GobalVariables.TradeUser.CurrentUser.UserId;
                    GobalVariables.TradeApi.ReqQryNotice(field);
                }

                // Broadcasts the market lock state that matches the account's lock flag each time
                // the panel opens while logged in.
                if (GobalVariables.IsAccountLock)
                {
                    AppHost.Default.MessageService.SendMsg(EnumMessageType.MARKETCLOCK_ENABLED, null);
                }
                else
                {
                    AppHost.Default.MessageService.SendMsg(EnumMessageType.MARKETCLOCK_DISABLED, null);
                }
            }
        }


        private void CurrentUserChanged(CurrentUser obj)
        {
            //当前用户发生改变
        }

        public void OnShown()
        {
            BranchEvents?.OnShownBegin(mainForm);

            BranchEvents?.OnShownEnd(mainForm);
        }
        /// <summary>
        /// 显示公告
        /// </summary>
        private static void ShowGoogb()
        {
            #region 是否有弹出提醒
            // Shows the balance bill only when one exists, carries no error and is not the
            // terminating packet; the dialog runs on the main window's UI thread through Invoke.
            if (GobalVariables.TradeUser.CurrentUser.rspBalanceBillField != null
               && GobalVariables.TradeUser.CurrentUser.rspBalanceBillField.ErrInfo.ErrorID == 0
               && !GobalVariables.TradeUser.CurrentUser.rspBalanceBillField.blsLast)
            {
                AppHost.Default.UIWindowService.MainWindow.Invoke(new Action(() =>
                {
                    FrmBalance frm = new FrmBalance(GobalVariables.TradeUser.CurrentUser.rspBalanceBillField);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog(AppHost.Default.UIWindowService.MainWindow);
                }));
            }
            #endregion

            #region 发布公告信息
            GobalVariables.readme?.ShowDialog();

            #endregion

            #region 修改密码
            // Cancelling the forced password change exits the application, so the user cannot go
            // on with an expiring password.
            if (GobalVariables.TradeUser.CurrentUser.NeedModifyPwd)
            {
                XtraMessageBox.Show("账户密码有效期即将到期，请重新设置账户密码", "系统提示",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                var obj1 = new FrmChangePwd();
                obj1.ShowDialog();
                if (obj1.DialogResult == DialogResult.Cancel)
                {
                    Application.Exit();
                }
            }
            #endregion

            #region 恢复当日的条件
            // Offers to restore condition orders still waiting from the saved grid data;
            // CheckRegistered returns null when there are none, which skips the dialog.
            var check = CheckRegistered();
            if (check != null)
            {
                FrmLocalConditionOp frmLocalConditionOp = new FrmLocalConditionOp(check);
                frmLocalConditionOp.ShowDialog();
            }
            #endregion
        }

        /// <summary>
        /// 查找本地未完成的条件单
        /// </summary>
        /// <returns></returns>
        private static List<ConditionOrder> CheckRegistered()
        {
            // Filters saved condition orders by their state string matching OpenForWait. Both an
            // empty source and an empty match give null, never an empty list.
            var result = new List<ConditionOrder>();
            List<ConditionOrder> lstsource = GobalVariables.UserConfigService.DeserializeGridData<ConditionOrder>();
            if (lstsource != null && lstsource.Count > 0)
            {
                result = lstsource.Where(p => p.State == ConditionState.OpenForWait.ToString()).ToList();
                if (result != null && result.Count > 0)
                    return result;
            }
            return null;
        }
        public void OnInitialized()
        {
        }

        public void Shutdown()
        {
            // The timer is closed first so no notice tick runs while the files below are being
            // rewritten and the APIs are disposed.
            StartNoticeTimer()?.Close();
            Clear();

            // Detaches the floating-page title handler from the float service before the APIs are
            // disposed.
            AppHost.Default.CustomPageFloatService.CurrentFloatingPageChanged -= CustomPageFloatService_CurrentFloatingPageChanged;

            // A 90-day span is passed to both K-line cache cleanups.
            var times = TimeSpan.FromDays(90);
            KLineDataCache.ClearData(-1, times);
            VolPeriodKLineDataCache.ClearCache(times);
            GobalVariables.TradeApi.Dispose();
            GobalVariables.MarketApi.Dispose();
            GobalVariables.MarketHistoryApi.Dispose();

        }

        private static void Clear()
        {
            try
            {
                GobalVariables.stopwatch.Stop();
                // Elapsed milliseconds are turned into whole seconds by integer division, e.g.
                // 125400 ms gives 125 s.
                int seconds = int.Parse(GobalVariables.stopwatch.ElapsedMilliseconds.ToString()) / 1000;
                var listRuns = GobalVariables.UserConfigService.JsonDeserializeList<RunningInfo>();
                listRuns.Add(new RunningInfo()
                {
                    RunningTime = DateTime.Now.AddSeconds(-1 * seconds).ToString("yyyy年MM月dd日 HH时mm分"),
                    CurTimeSec = seconds
                });
                GobalVariables.UserConfigService.JsonSerializeList(listRuns);

                // Keeps only link-state entries from the last 8 days, judged by parsing each
                // stored CurTime string.
                var beginTime = DateTime.Now.AddDays(-8);
                var lists = GobalVariables.UserConfigService.JsonDeserializeList<NetStateLog>();
                lists = lists.Where(p => DateTime.Parse(p.CurTime) > beginTime)?.ToList();
                GobalVariables.UserConfigService.JsonSerializeList(lists);
            }
            catch (Exception ex)
            {
                // If any step fails, both the run-time list and the link-state list are replaced
                // with empty lists before the error is reported silently.
                GobalVariables.UserConfigService.JsonSerializeList(new List<RunningInfo>());
                GobalVariables.UserConfigService.JsonSerializeList(new List<NetStateLog>());
                (new MlSilentException("退出时写文件出错", ex)).SafeThrow();
            }


        }

        private void WriteLog(IXROREL.IFutureTrade.Models.RspErrBase arg)
        {
            // Error id -1001 returns before a task is even started, so those errors are never
            // logged.
            if (arg?.ErrInfo?.ErrorID == -1001)  //网络错误不用记录日志
                return;

            Task.Factory.StartNew(() =>
            {
                // Only the innermost exception is logged, with its message, stack trace and a
                // separator line.
                var eo = arg?.ErrInfo?.Exception?.GetBaseException();
                if (eo != null)
                {
                    var error = string.Format("{0}\r\nStackTrace: {1}\r\n------------------------------------------------------------\r\n",
                                        eo.Message, eo.StackTrace);

                    GobalVariables.logger.Error(error);
                }
            });
        }

        private void OnRspKickOut(RspKickOutField pRspKickOut)
        {
            // Only a well-formed kick-out with error id 0 is acted on; null or failing packets are
            // ignored.
            if (pRspKickOut == null || pRspKickOut.ErrInfo?.ErrorID != 0) return;

            // Re-enters itself on the UI thread through Invoke, so the message box and exit always
            // run on the form's thread.
            if (mainForm.InvokeRequired)
                mainForm.Invoke(new Action<RspKickOutField>(OnRspKickOut), pRspKickOut);
            else
            {
                // Clearing AllowReload stops the LOAD_COMPLETED branch in Receive from sending new
                // auth-code requests while the app shuts down.
                GobalVariables.AllowReload = false;
                XtraMessageBox.Show(mainForm, pRspKickOut.ErrInfo.ErrorMsg, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
        }

        /// <summary>
        /// 按名称获取服务器配置值
        /// </summary>
        /// <returns></returns>
        public static string ResolveServerValue(string koind)
        {
            // Maps a fixed key to a server config value: the market history key gives the history
            // API address, the auth-code key gives the auth code, and any other key gives an empty
            // string.
            if (koind == "行情历史接口")
            {
                return AppHost.ServerIPCfg.MarketHistoryApiIP;
            }
            else if (koind == "授权码")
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
            else
            {
                return "";
            }
        }

        private void ShowMessageWhenToManyMessages()
        {
            // The dialog caption includes the current time, so repeated warnings can be told
            // apart.
            XtraMessageBox.Show(AppHost.Default.UIWindowService.MainWindow, "算法交易节点数量已达到今日最高发单数量限制！", "请注意" + DateTime.Now.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }


        #region 处理各个消息
        /// <summary>
        /// The first checks are separate ifs and the LISTENER_ADD_NOTICE chain is independent; from
        /// Kick_OUT on one else-if chain runs, so each message type reaches exactly one matching
        /// branch.
        /// </summary>
        void IMessageReceiver.Receive(EnumMessageType type, object arg, object tag)
        {
            if (type == EnumMessageType.OPEN_ALARM_FORM)
            {
                FrmAlarmMgr.ShowFrm();
            }
            if (type == EnumMessageType.TRADING_DAY_CHANGED)
            {
                // The argument must be a RtnTradingDayChangedField; the store cache is cleared and
                // rerun before the load and market-server messages go out, so their handlers see
                // the new trading day.
                AppHost.TradingDay = (arg as RtnTradingDayChangedField).NewTradingDay;
                FuturesTradeDataStore.Provider.ClearCache();
                FuturesTradeDataStore.Provider.Run();
                AppHost.Default.MessageService?.SendMsg(EnumMessageType.LOAD_COMPLETED, 1, 21);
                AppHost.Default.MessageService?.SendMsg(EnumMessageType.MARKETSERVER_REQUEST, 1, 23);
            }
            if (type == EnumMessageType.MARKET_UPDATE_COMPLETED)
            {
                // Runs after each completed login broadcast: queries parked orders and the trading
                // account, then rebuilds the form.
                mainForm.barButtonItemLogout.Caption = "退出(F6)";
                GobalVariables.TradeApi.ReqQryParkedOrder(new ReqQryParkedOrderField() { InvestorID = GobalVariables.TradeUser.CurrentUser.AccountID });
                new TradeRequest().ReqQryTradingAccount();

                mainForm.InitForm();

                #region 订阅所有警报订阅的合约行情
                var allalarms = GobalVariables.UserConfigService.DeserializeList();
                // An alarm counts as today's when its LocalNo starts with today's date as yyyyMMdd
                // and its state string is SetAlarmOk.
                var todayallalarms = allalarms.Where(p => p.LocalNo.StartsWith(DateTime.Now.ToString("yyyyMMdd")) &&
                p.State == AlarmState.SetAlarmOk.ToString());
                if (todayallalarms.Count() != 0)
                {
                    List<RspInstrumentField> rspInstrumentFields = new List<RspInstrumentField>();
                    foreach (var obj in todayallalarms)
                    {
                        var singleField = TradeSingleResource.Default.GetInstrumentField(obj.ContractCode, obj.ExchangeID);
                        rspInstrumentFields.Add(singleField);
                        // Whitelist keys have the form exchange id, a hyphen, then contract code.
                        SubMarketWhiteNames.AddKey(obj.ExchangeID + "-" + obj.ContractCode);
                    }
                    GobalVariables.MarketApi.SubMarketData(rspInstrumentFields);
                }
                #endregion

            }

            if (type == EnumMessageType.Update_Contract_Info)
            {
                Update_Contract_Info_CallBack(arg);
            }
            if (type == EnumMessageType.LISTENER_MarketCacheVersion)
            {
                var rspinfo = arg as RspMarketCacheVersion;
                // The terminating blsLast packet carries no version and ends Receive here.
                if (rspinfo.blsLast)
                {
                    return;
                }
                var local = SystemConfig.Default;
                // A reload is scheduled only when the version differs from the saved one; the new
                // version is saved first, so a repeat of the same version does nothing.
                if (local.CurMarketCacheVersion != rspinfo.Version.ToString())
                {
                    local.CurMarketCacheVersion = rspinfo.Version.ToString();
                    local.Save(local);
                    //启动定时器
                    var ter = new System.Timers.Timer();
                    // The delay is in seconds from the server; e.g. 5 becomes 5000 ms, and 0
                    // becomes 1 ms because a timer interval must be positive.
                    ter.Interval = (rspinfo.DelaySeconds * 1000 == 0 ? 1 : rspinfo.DelaySeconds * 1000);
                    ter.Elapsed += Ter_Elapsed1;
                    // A one-shot timer, so ReloadContractCache runs once per version change on a
                    // pool thread.
                    ter.AutoReset = false;
                    ter.Start();
                }
            }

            #region 系统通知
            if (type == EnumMessageType.LISTENER_ADD_NOTICE)
            {
                // Each list change resets the rotation to the first notice and restarts the timer,
                // in case an empty list had stopped it.
                mListNotice.Add(arg as RspQryNoticeField);
                mNextShowIndex = 0;
                StartNoticeTimer()?.Start();
            }
            else if (type == EnumMessageType.LISTENER_QRY_NOTICE_RSP)
            {
                // NeedReceive lets only the first query reply replace the list; the flag is
                // cleared afterwards, so later replies are ignored.
                if (GobalVariables.TradeUser.CurrentUser.NeedReceive)
                {
                    var pg = arg as RspQryNoticesListField;
                    mListNotice.ClearThenAddRange(pg.RspNotices);
                    mNextShowIndex = 0;
                    StartNoticeTimer()?.Start();
                    GobalVariables.TradeUser.CurrentUser.NeedReceive = false;
                }
            }
            else if (type == EnumMessageType.LISTENER_RMV_NOTICE)
            {
                // The ErrorMsg field holds comma-separated notice ids; e.g. "12,15" removes every
                // notice whose ID is "12" or "15".
                var pOrder = arg as RspErrBase; //ErrorMsg中存放需移除的公告ID
                string info = pOrder.ErrInfo.ErrorMsg;
                if (string.IsNullOrEmpty(info)) return;   //为空则直接退出
                string[] ids = info.Split(',');  //否则移除这些ID的公告
                mListNotice.RemoveAll(p => ids.Contains(p.ID));
                mNextShowIndex = 0;
                StartNoticeTimer()?.Start();
            }
            #endregion

            #region 用户过期相关
            if (type == EnumMessageType.Kick_OUT)
            {
                OnRspKickOut(arg as RspKickOutField);
            }

            #endregion

            #region 行情与交易心跳服务
            else if (type == EnumMessageType.LOAD_COMPLETED)
            {
                // The trade auth-code request and the history auth-code check run only while
                // logged in and while no kick-out has cleared AllowReload.
                if (GobalVariables.IsLogin)
                {
                    if (GobalVariables.AllowReload)
                    {
                        GobalVariables.TradeApi.ReqAuthCodeM();

                        var s = new ReqHistoryAuthCode();
                        s.AuthCode = ResolveServerValue("授权码");
                        s.InvokeCompleted += S_InvokeCompleted;

                        s.InvokeAsync();
                    }
                }

            }

            else if (type == EnumMessageType.MARKETSERVER_REQUEST)//判断用户是否过期
            {
                var userId = AppHost.ServerIPCfg.MarketUserID;
                var userPwd = AppHost.ServerIPCfg.MarketUserPwd;

                GobalVariables.MarketApi.ReqAuthCodeM();

                // Blocks the thread that delivered the message for half a second between the
                // market auth-code request and the history auth-code request.
                Thread.Sleep(500);

                var req = new ReqHistoryAuthCode();
                req.AuthCode = ResolveServerValue("授权码");
                req.InvokeCompleted += Q_InvokeCompleted;
                req.InvokeAsync();
                // The market session is marked normal and the success hint shown right away,
                // without waiting for Q_InvokeCompleted.
                AppHost.Default.UIStatusBarService.MarketSessionStatus = EnumSessionStatus.Normal;
                if (AppHost.ServerConfig.OfflineTipDisabled == 0)
                    AppHost.Default.SysHintService.SystemArea.ShowHint(new HintInfo()
                    {
                        Title = "系统提示",
                        Msg = "行情服务器心跳检测成功！",
                        Location = EnumHintLocation.RightBottom
                    });
            }

            #endregion


            #region 状态栏更多
            else if (type == EnumMessageType.SHOW_BALANCE)
            {
                var pOrder = arg as RspBalanceBillField;
                // Only a successful, non-terminating bill is shown; the new thread blocks in
                // Invoke until the modal dialog closes, so the thread that delivered the message
                // is not held.
                if (pOrder.ErrInfo.ErrorID == 0 && !pOrder.blsLast)
                {
                    Thread t = new Thread(() =>
                    {
                        this.mainForm.Invoke(new Action(() =>
                        {
                            FrmBalance frm = new FrmBalance(pOrder);
                            frm.StartPosition = FormStartPosition.CenterScreen;
                            frm.ShowDialog(this.mainForm);
                        }));
                    });
                    t.Start();
                }
            }
            #endregion
            else if (type == EnumMessageType.OP_BarPlot)
            {
                var para = arg as BarToolPara;
                foreach (DevExpress.XtraBars.LinkPersistInfo LinkPersistInfo in mainForm.barTool.LinksPersistInfo)
                {
                    //判断tag的类型.然后设置工具条的可见性
                    if (LinkPersistInfo.Item.Tag != null && Equals(LinkPersistInfo.Item.Tag, para.ParaName.GetType()))
                    {
                        LinkPersistInfo.Item.Visibility = para.ParaVisible == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                        //写入config对象
                        var obj = SystemConfig.Default;
                        // Visibility is stored per Type in dicBarPlot, overwriting an existing
                        // entry or adding a new one, and then saved.
                        if (obj.dicBarPlot.ContainsKey(para.ParaName.GetType()))
                        {
                            obj.dicBarPlot[para.ParaName.GetType()] = para.ParaVisible;

                        }
                        else
                        {
                            obj.dicBarPlot.Add(para.ParaName.GetType(), para.ParaVisible);
                        }
                        obj.Save(obj);

                        break;
                    }
                }
            }
        }

        private void Ter_Elapsed1(object sender, ElapsedEventArgs e)
        {
            ReloadContractCache();
        }

        private void ReloadContractCache()
        {
            // Clears the market API's contract dictionary, then subscribes today's alarm contracts
            // again before the data cache is re-executed.
            GobalVariables.MarketApi.ClearDicContract();
            #region add
            var allalarms = GobalVariables.UserConfigService.DeserializeList();
            var todayallalarms = allalarms.Where(p => p.LocalNo.StartsWith(DateTime.Now.ToString("yyyyMMdd")) &&
            p.State == AlarmState.SetAlarmOk.ToString());
            if (todayallalarms.Count() != 0)
            {
                List<RspInstrumentField> rspInstrumentFields = new List<RspInstrumentField>();
                foreach (var obj in todayallalarms)
                {
                    var singleField = TradeSingleResource.Default.GetInstrumentField(obj.ContractCode, obj.ExchangeID);
                    rspInstrumentFields.Add(singleField);
                }
                GobalVariables.MarketApi.SubMarketData(rspInstrumentFields);
            }
            #endregion
            //重新请求数据
            GobalVariables.FutureDataCache.Execute();

            #region 显示
            // Runs on a timer thread, so the refresh command and notice are sent to the form's
            // thread with InvokeSafely whenever InvokeRequired is true.
            Action actShow = () =>
            {
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.ContractInfoRefresh);
                AppHost.Default.SysNotifyService.ShowMsg("账户合约正在加载, 请稍候...");
            };
            if (mainForm.InvokeRequired)
            {
                mainForm.InvokeSafely(actShow);
            }
            else
            {
                actShow();
            }

            if (GobalVariables.IsLogin)
            {
                //倘若是登录状态，则刷新界面
                AppHost.Default.TradeRefreshService.DoRefresh();
            }
            #endregion
        }

        private static void Update_Contract_Info_CallBack(object arg)
        {
            // Only non-terminating packets are added to ListInsInfos; the blsLast packet ends the
            // series and carries no instrument info.
            var rsp = arg as RspQryInsInfo;
            if (!rsp.blsLast)
            {
                GobalVariables.ListInsInfos.Add(rsp);
            }
        }

        private void Q_InvokeCompleted(RspHistoryAuthCode rsp, ReqHistoryAuthCode req, object tag)
        {
            // Market-server heartbeat result: any nonzero error id shows the timeout message;
            // success shows nothing.
            var user = new CurrentUser();
            user.ErrInfo.ErrorID = rsp.BaseInfo.ErrInfo.ErrorID;
            user.ErrInfo.ErrorMsg = "用户已超时，请重新登录，谢谢！";

            if (user.ErrInfo.ErrorID != 0)
            {
                XtraMessageBox.Show(user.ErrInfo.ErrorMsg);
            }
        }

        private void S_InvokeCompleted(RspHistoryAuthCode rsp, ReqHistoryAuthCode req, object tag)
        {
            // Trade-side counterpart of Q_InvokeCompleted for the LOAD_COMPLETED heartbeat, with
            // its own message text.
            var user = new CurrentUser();
            user.ErrInfo.ErrorID = rsp.BaseInfo.ErrInfo.ErrorID;
            user.ErrInfo.ErrorMsg = "用户已超时，请重新登录，谢谢！1";
            if (user.ErrInfo.ErrorID != 0)
            {
                XtraMessageBox.Show(user.ErrInfo.ErrorMsg);
            }
        }

        #region 系统通知
        private void T_Elapsed(object sender, ElapsedEventArgs e)
        {
            PoSysMsg();
        }
        private void PoSysMsg()
        {
            // Ticks are skipped while the system status is not Normal; the timer keeps running, so
            // rotation resumes on a later tick.
            if (AppHost.Default.StatusService.SysRunStatus != EnumSysStatus.Normal) return;
            RspQryNoticeField pg;
            int nextindex;
            // On success, pg and nextindex describe the notice found starting from mNextShowIndex;
            // on failure the hint is cleared and the timer stops.
            if (mListNotice.TryGetInLimit<RspQryNoticeField>(mNextShowIndex, out pg, out nextindex))
            {
                AppHost.Default.UIStatusBarService.SetMsgHint(EnumNewMsgStatus.New, pg?.Title);
                // Moves past the notice just shown and wraps at the end; e.g. with 3 notices,
                // index 0 leads to 1 and index 2 leads back to 0.
                mNextShowIndex = nextindex + 1 >= mListNotice.Count ? 0 : nextindex + 1;

                // Level-1 notices also raise a popup, at most once per 30 s: one shown at T blocks
                // another at T+3 s, and one at T+33 s is shown. A blocked notice still keeps its
                // hint and advances the index.
                if (pg.NoticeLevel == 1)
                {
                    var t = new TimeSpan(DateTime.Now.Ticks);
                    var dsTime = t.TotalMilliseconds - randomTime.TotalMilliseconds;
                    if (dsTime > 30000)
                    {
                        hasFlash = false;
                    }
                    else
                    {
                        hasFlash = true;
                    }
                    if (hasFlash)
                    {
                        return;
                    }

                    // Only a popup actually shown moves the 30-second window forward.
                    randomTime = t;

                    AppHost.Default.SysNotifyService.ShowMsg("您有重要公告需要查看");
                }
            }
            else
            {
                // An empty or exhausted list clears the hint and stops the timer until a notice
                // message restarts it.
                AppHost.Default.UIStatusBarService.SetMsgHint(EnumNewMsgStatus.None);
                StartNoticeTimer()?.Stop();
            }

        }
        #endregion

        #endregion
    }
}
