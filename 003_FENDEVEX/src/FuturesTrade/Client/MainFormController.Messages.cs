/*
 * Dispatches the application messages this controller registered for and handles connection events
 * for the main form. Receive tests each message type in turn. Depending on the type it updates
 * global login and trading-day state, resubscribes price-alarm contracts, schedules a one-shot
 * contract reload, maintains the notice list or opens dialogs. The notice list, noticeIndex and
 * the lazily created notice timer are shared between Receive and NoticeTimer_Elapsed, which shows
 * one notice title in the status bar on each tick. Link-quality and offline handlers do their work
 * on pool tasks. Link-state entries are written under m_tLockObj, so the read-append-write cycles
 * on the stored log do not interleave.
 */
using DevExpress.XtraEditors;
using ML.Common;
using ML.Common.Config;
using IXROREL.Domain.History.DomainModel;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Lib;
using FENDEVEX.Lib.PlotMgr;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Model.TradeModule;
using FENDEVEX.UI;
using FENDEVEX.UI.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace FuturesTrade.Client
{
    /// <summary>
    /// 消息接收处理
    /// </summary>
    partial class MainFormController : IMessageReceiver
    {
        /// <summary>
        /// 交易线路状态记录
        /// </summary>
        /// <param name="obj"></param>
        private void TradeUser_OnLinkQualityChanged(LinkQualityChangedEventArgs obj)
        {
            // Runs off the raising thread. The lock is shared with MarketUser_OnLinkQualityChanged
            // because WriteNetStateLog reads the whole stored list, appends one entry and rewrites
            // it, and two writers running at once could lose an entry.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    lock (m_tLockObj)
                    {
                        var nsl = new NetStateLog()
                        {
                            CurTime = System.DateTime.Now.ToString("yyyy年M月d日 HH时mm分ss秒"),
                            TypeName = "交易服务器"
                        };

                        // Maps link quality to the trade status-bar state and a log entry. An
                        // unlisted value leaves StateType and Content unset, but the entry is
                        // still written with its time and server name.
                        switch (obj.LinkQuality)
                        {
                            case EnumLinkQuality.High:
                                AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.Connected;
                                nsl.StateType = "保持";
                                nsl.Content = "正常连接";
                                break;
                            case EnumLinkQuality.Middle:
                                AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.Connected;
                                nsl.StateType = "注意";
                                nsl.Content = "信号传输异常";
                                break;
                            case EnumLinkQuality.Low:
                                AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.ConnError;
                                nsl.StateType = "诊断";
                                nsl.Content = "线路不通,正在重连中...";
                                break;
                            // A broken trade line also marks the market connection as
                            // disconnected.
                            case EnumLinkQuality.Break:
                                AppHost.Default.UIStatusBarService.TradeConnStatus = EnumConnStatus.Disconnect;
                                AppHost.Default.UIStatusBarService.MarketConnStatus = EnumConnStatus.Disconnect;
                                nsl.StateType = "诊断";
                                nsl.Content = "线路不通,请检查网络接入环境是否正常";
                                break;
                            default:
                                break;
                        }
                        WriteNetStateLog(nsl);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are wrapped and handed to SafeThrow instead of escaping the task;
                    // this includes the exception WriteNetStateLog throws when UserConfigService
                    // is null.
                    ExceptionExtension.SafeThrow(new MlSilentException("交易线路状态记录失败", ex));
                }
            });

        }

        /// <summary>
        /// Each type has its own if, and the notice types form an else-if chain, so one message
        /// runs one branch. The types tested here match ReceivedMessages, which the constructor
        /// registers.
        /// </summary>
        void IMessageReceiver.Receive(EnumMessageType messageType, object param, object param1)
        {
            if (messageType == EnumMessageType.QryAlram)
            {
                FrmAlarmMgr.ShowFrm();
            }

            //市场交易日调整通知
            if (messageType == EnumMessageType.TradingDayChangedMsg)
            {
                // Switches the global trading day, drops and reloads the cached futures data, then
                // posts the daily re-auth and market-login messages. This controller is registered
                // for both, so their branches below handle them.
                AppHost.TradingDay = (param as RtnTradingDayChangedField).NewTradingDay;
                FuturesTradeDataStore.Provider.ClearCache();
                FuturesTradeDataStore.Provider.Run();
                AppHost.Default.MessageService?.SendMsg(EnumMessageType.LoginClientEveryDayMsg, 1, 21);
                AppHost.Default.MessageService?.SendMsg(EnumMessageType.LoginMarketSucess, 1, 23);
            }
            //登录成功
            if (messageType == EnumMessageType.LoginSuccess)
            {
                AppHost.Default.StatusService.SysRunStatus = EnumSysStatus.Logined;
                this.mainForm.barButtonItemLogout.Caption = this.m_stringLocalizer["LoginOutMenuText"];
                // After login it queries parked orders for the current account, queries the
                // trading account and initializes the form, and only then restores the price
                // alarms.
                GobalVariables.TradeApi.ReqQryParkedOrder(new ReqQryParkedOrderField() { InvestorID = GobalVariables.TradeUser.CurrentUser.AccountID }, 0);
                new FENDEVEX.Biz.Services.OrdersDataServiceReq.TradeRequest().ReqQryTradingAccount();
                mainForm.InitForm();
                var priceAlarmModel = GobalVariables.UserConfigService.DeserializeList();
                // Selects price alarms created today (LocalNo starts with today's date as
                // yyyyMMdd) whose State equals the localized running text. Each one is subscribed
                // again and added to the market white-list under ExchangeID_ContractCode; for
                // example, exchange X1 and contract c1 give the key X1_c1.
                var models = priceAlarmModel.Where(b => b.LocalNo.StartsWith(DateTime.Now.ToString("yyyyMMdd")) && (b.State == (string)this.m_stringLocalizer["AlarmRuning"]));
                if (models.Count() != 0)
                {
                    List<RspInstrumentField> instruments = new List<RspInstrumentField>();
                    foreach (var item in models)
                    {
                        var rspInstrument = TradeSingleResource.Default.GetInstrumentField(item.ContractCode, item.ExchangeID);
                        instruments.Add(rspInstrument);
                        //订阅价格警报合约
                        SubMarketWhiteNames.AddKey(item.ExchangeID + "_" + item.ContractCode);
                    }
                    // One subscription call covers all the selected alarm contracts; it is skipped
                    // when none match.
                    GobalVariables.MarketApi.SubMarketData(instruments);
                }
            }

            //查询合约信息
            if (messageType == EnumMessageType.QryContract)
            {
                // Contract query pages arrive here as well as through qryContract_OnQryCompleted;
                // both paths append them through rspQyrContract_Internal.
                rspQyrContract_Internal(param);
            }

            //默认工作区 服务器 缓存版本
            //全局参数   服务器返回新缓存版本
            if (messageType == EnumMessageType.QryContractVersion)
            {
                var tmodel = param as RspMarketCacheVersion;
                // The last-marker reply is ignored; only a reply that is not marked last is
                // compared against the saved version.
                if (tmodel.blsLast) return;
                var sysCfg = SystemConfig.Default;
                // Only a changed version is saved, and only a changed version schedules the reload
                // in Time_Elapsed.
                if (sysCfg.CurMarketCacheVersion != tmodel.Version.ToString())
                {
                    sysCfg.CurMarketCacheVersion = tmodel.Version.ToString();
                    sysCfg.Save(sysCfg);
                    System.Timers.Timer time = new System.Timers.Timer();
                    // Converts the server delay from seconds to milliseconds. DelaySeconds 5 gives
                    // 5000; 0 gives 1, because System.Timers.Timer rejects an interval of zero or
                    // less.
                    time.Interval = tmodel.DelaySeconds * 1000 == 0 ? 1 : tmodel.DelaySeconds * 1000;
                    time.Elapsed += Time_Elapsed;
                    // With AutoReset false the timer fires once, so Time_Elapsed runs once per
                    // version change. No synchronizing object is set, so it runs on a pool thread.
                    time.AutoReset = false;
                    time.Start();
                }
            }
            //公告接收服务
            if (messageType == EnumMessageType.RspQryNotice)
            {
                // A single pushed notice is appended and the rotation restarts at the first entry.
                // The timer is started again in case it was stopped.
                noticeList.Add(param as RspQryNoticeField);
                noticeIndex = 0;
                GetNoticeTimer()?.Start();
            }
            else if (messageType == EnumMessageType.RtnQryNoticeList)
            {
                // The full list is taken only while NeedReceive is set, and the flag is cleared
                // here, so a later list reply does not replace the notices already rotating.
                if (GobalVariables.TradeUser.CurrentUser.NeedReceive)
                {
                    var models = param as RspQryNoticesListField;
                    noticeList.ClearThenAddRange(models.RspNotices);
                    noticeIndex = 0;
                    GetNoticeTimer()?.Start();
                    GobalVariables.TradeUser.CurrentUser.NeedReceive = false;
                }
            }
            else if (messageType == EnumMessageType.RtnReadNoticeList)
            {
                RspErrBase rspERR = param as RspErrBase;
                // ErrorMsg carries the comma-separated IDs of notices marked read; for example,
                // "7,9" removes notices 7 and 9. An empty value leaves the list and the timer
                // untouched.
                string idstring = rspERR.ErrInfo.ErrorMsg;
                if (string.IsNullOrEmpty(idstring)) return;
                var ids = idstring.Split(',');
                //删掉已经阅读的公告
                noticeList.RemoveAll(p => ids.Contains(p.ID));
                noticeIndex = 0;
                GetNoticeTimer()?.Start();
            }

            //服务器踢人消息
            if (messageType == EnumMessageType.KickOutMsg)
            {
                KickOut_QryCompleted(param as RspKickOutField);
            }
            // Re-auth runs only while logged in and while AllowReload is set. KickOut_QryCompleted
            // clears AllowReload, so a kicked-out session requests no new codes.
            if (messageType == EnumMessageType.LoginClientEveryDayMsg)
            {
                if (GobalVariables.IsLogin)
                {
                    if (GobalVariables.AllowReload)
                    {
                        //通知交易服务器刷新验证码
                        GobalVariables.TradeApi.ReqAuthCodeM(0);
                        //重新初始化HTTP服服验证码
                        ReqHistoryAuthCode req = new ReqHistoryAuthCode();
                        // Refreshes the HTTP history server auth with the configured code; a
                        // failure is reported by ReqHistory_InvokeCompleted_1.
                        req.AuthCode = GetAuthCode("Req");
                        req.InvokeCompleted += ReqHistory_InvokeCompleted_1;
                        req.InvokeAsync(null);
                    }

                }
            }

            //登录成功
            if (messageType == EnumMessageType.LoginMarketSucess)
            {
                string userCode = AppHost.ServerIPCfg.MarketUserID;
                string passWord = AppHost.ServerIPCfg.MarketUserPwd;
                GobalVariables.MarketApi.ReqAuthCodeM();
                // This sleep blocks whichever thread delivered the message for half a second after
                // the market auth request.
                System.Threading.Thread.Sleep(500);
                // A new market connection (reconnect, trading-day change) logs in again.
                // It waits with the history auth: the connection's own first requests go out first.
                GobalVariables.MarketUser.Login(userCode, passWord);

                //登录历史数据Role->Http
                ReqHistoryAuthCode req = new ReqHistoryAuthCode();
                req.AuthCode = GetAuthCode("Req");
                req.InvokeCompleted += ReqMarketHistory_InvokeCompleted;
                req.InvokeAsync(null);

                // Marks the market session as offering and, unless OfflineTipDisabled is nonzero,
                // shows a status-bar hint. Both happen right after the history request starts, not
                // after it completes.
                AppHost.Default.UIStatusBarService.MarketSessionStatus = EnumSessionStatus.Offerring;
                if (AppHost.ServerConfig.OfflineTipDisabled == 0)
                {
                    AppHost.Default.SysHintService.SystemArea.ShowHint(
                    new HintInfo() { Title = (string)this.m_stringLocalizer["warning-text"],
                        Msg = (string)this.m_stringLocalizer["hint-offered-login-workstatus"],
                        Location = EnumHintLocation.StatusBar });
                }
            }

            //查询结算单
            if (messageType == EnumMessageType.RspQryInvestorSettlement)
            {
                RspBalanceBillField pOrder1 = param as RspBalanceBillField;
                // The dialog opens only for a settlement reply with ErrorID 0 that is not the last
                // marker.
                if (pOrder1.ErrInfo.ErrorID == 0 && !pOrder1.blsLast)
                {
                    // A separate thread calls Invoke, which blocks until the modal FrmBalance
                    // closes. That thread does the waiting instead of the thread that delivered
                    // the message.
                    System.Threading.Thread td1 = new System.Threading.Thread(() =>
                    {
                        mainForm.Invoke(new Action(() =>
                        {
                            FENDEVEX.Main.FrmBalance frmBalance = new FENDEVEX.Main.FrmBalance(pOrder1);
                            frmBalance.StartPosition = FormStartPosition.CenterScreen;
                            frmBalance.ShowDialog(mainForm);
                        }));
                    }
                    );
                    td1.Start();
                }
            }
            if (messageType == EnumMessageType.LoadPlotChart)
            {
                var model = param as BarToolPara;
                // Finds the first toolbar item whose Tag equals the Type of ParaName, sets its
                // visibility and saves the flag in dicBarPlot under that Type. The break stops
                // after one match; when no item matches, nothing is saved.
                foreach (DevExpress.XtraBars.LinkPersistInfo item in mainForm.barTool.LinksPersistInfo)
                {
                    if (item.Item.Tag != null && object.Equals(item.Item.Tag, model.ParaName.GetType()))
                    {
                        item.Item.Visibility = model.ParaVisible ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                        var sysCfg = SystemConfig.Default;
                        if (sysCfg.dicBarPlot.ContainsKey(model.ParaName.GetType()))
                        {
                            sysCfg.dicBarPlot[model.ParaName.GetType()] = model.ParaVisible;
                        }
                        else
                        {
                            sysCfg.dicBarPlot.Add(model.ParaName.GetType(), model.ParaVisible);
                        }
                        sysCfg.Save(sysCfg);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fires every 3000 ms on a pool thread. While no user is logged in a tick does nothing,
        /// but the timer keeps running.
        /// </summary>
        private void NoticeTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (AppHost.Default.StatusService.SysRunStatus != EnumSysStatus.Logined) return;
            RspQryNoticeField model; int nextIndex;
            // TryGetInLimit reads the notice at noticeIndex and reports the next index. When it
            // returns false, the hint is cleared and the timer stops until a notice message starts
            // it again.
            if (noticeList.TryGetInLimit(noticeIndex, out model, out nextIndex))
            {
                AppHost.Default.UIStatusBarService.SetMsgHint(EnumNewMsgStatus.Yes, model?.Title, 30);
                // The reported index is then advanced once more and wrapped. With 3 notices and
                // nextIndex 2, ++ gives 3, which resets to 0.
                noticeIndex = nextIndex;
                //默认滚动1次
                if (++noticeIndex >= noticeList.Count)
                {
                    noticeIndex = 0;
                }
                // Level 1 notices also raise a popup, at most once per 30 s. startTime holds the
                // time of the last popup; it is zero at start, so the first popup always shows. A
                // tick within 30000 ms of it returns before the popup.
                if (model.NoticeLevel == 1)
                {
                    System.TimeSpan nowTime = new System.TimeSpan(System.DateTime.Now.Ticks);
                    System.TimeSpan distance = nowTime - startTime;
                    if (distance.TotalMilliseconds > 30000)
                    {
                        isClose = false;
                    }
                    else
                    {
                        isClose = true;
                    }
                    if (isClose)
                    {
                        return;
                    }
                    startTime = nowTime;
                    //公告弹出层
                    AppHost.Default.SysNotifyService.ShowMsg((string)this.m_stringLocalizer["newNoticeMessage"]);
                }
            }
            else
            {
                AppHost.Default.UIStatusBarService.SetMsgHint(EnumNewMsgStatus.No, null, 30);
                GetNoticeTimer()?.Stop();
            }
        }

        /// <summary>
        /// Runs on a task started by tradeapi_OnOffline. It marks the trade session as not working,
        /// shows the disconnect hint unless OfflineTipDisabled is nonzero, and posts
        /// WriteUserConfig.
        /// </summary>
        private void DoTradeapi_OnOffline()
        {
            AppHost.Default.UIStatusBarService.TradeSessionStatus = EnumSessionStatus.NoWork;
            if (AppHost.ServerConfig.OfflineTipDisabled == 0)
            {
                LocalizedString hintMsg = this.m_stringLocalizer["hint-noworkstatus-tradingserver-disconnect"];
                LocalizedString hintTitle = this.m_stringLocalizer["warning-text"];
                AppHost.Default.SysHintService.SystemArea.ShowHint(new HintInfo() { Title = hintTitle, Msg = hintMsg, Location = EnumHintLocation.StatusBar });
            }
            AppHost.Default.MessageService.SendMsg(EnumMessageType.WriteUserConfig, null, null);
        }

        /// <summary>
        /// Works like the trade case but for the market session, and without posting
        /// WriteUserConfig.
        /// </summary>
        private void DoMarketapi_OnOffline()
        {
            AppHost.Default.UIStatusBarService.MarketSessionStatus = EnumSessionStatus.NoWork;
            if (AppHost.ServerConfig.OfflineTipDisabled == 0)
            {
                LocalizedString hintMsg = this.m_stringLocalizer["hint-noworkstatus-marketingserver-disconnect"];
                LocalizedString hintTitle = this.m_stringLocalizer["warning-text"];
                AppHost.Default.SysHintService.SystemArea.ShowHint(new HintInfo() { Title = hintTitle, Msg = hintMsg, Location = EnumHintLocation.StatusBar });
            }
        }

        /// <summary>
        /// 服务器踢人登陆
        /// </summary>
        /// <param name="rspKickOutField"></param>
        private void KickOut_QryCompleted(RspKickOutField rspKickOutField)
        {
            // A null reply and a nonzero ErrorID both fail this test and return; only a reply with
            // ErrorID 0 goes on.
            if (rspKickOutField?.ErrInfo?.ErrorID != 0) return;
            // Re-enters itself on the form's thread, where the message box and Application.Exit
            // then run.
            if (this.mainForm.InvokeRequired)
            {
                this.mainForm.Invoke(new Action<RspKickOutField>(KickOut_QryCompleted), new object[] { rspKickOutField });
            }
            else
            {
                // AllowReload is cleared before the box opens, so daily re-auth messages that
                // arrive while it is open do nothing.
                GobalVariables.AllowReload = false;
                XtraMessageBox.Show(this.mainForm, rspKickOutField.ErrInfo.ErrorMsg, this.m_stringLocalizer["warning-text"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
        }

        /// <summary>
        /// Builds a CurrentUser only to carry the reply's ErrorID and a fixed localized text. A
        /// zero ErrorID shows nothing.
        /// </summary>
        private void ReqHistory_InvokeCompleted_1(RspHistoryAuthCode returnValue, ReqHistoryAuthCode pInitializeReq, object data)
        {
            CurrentUser rspERR = new CurrentUser();
            rspERR.ErrInfo.ErrorID = returnValue.BaseInfo.ErrInfo.ErrorID;
            LocalizedString strMessage1 = this.m_stringLocalizer["login_Trade_message"];
            LocalizedString strMessage2 = this.m_stringLocalizer["login_HttpServer_message"];
            rspERR.ErrInfo.ErrorMsg = strMessage1 + "\r\n" + strMessage2 + "\r\n";
            if (rspERR.ErrInfo.ErrorID != 0)
            {
                XtraMessageBox.Show(rspERR.ErrInfo.ErrorMsg);
            }
        }
        /// <summary>
        /// 当日市场数据无损更新
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            //取消合约所有订阅
            GobalVariables.MarketApi.ClearDicContract();
            //重新订阅价格警报的合约
            var priceAlarmModel = GobalVariables.UserConfigService.DeserializeList();
            // Same filter as the login branch: only today's running price alarms are subscribed
            // again after all subscriptions were cleared.
            var models = priceAlarmModel.Where(b => b.LocalNo.StartsWith(DateTime.Now.ToString("yyyyMMdd")) && (b.State == (string)this.m_stringLocalizer["AlarmRuning"]));
            if (models.Count() != 0)
            {
                List<RspInstrumentField> tempInstruments = new List<RspInstrumentField>();
                foreach (var item in models)
                {
                    var rspInstrument = TradeSingleResource.Default.GetInstrumentField(item.ContractCode, item.ExchangeID);
                    tempInstruments.Add(rspInstrument);
                }
                GobalVariables.MarketApi.SubMarketData(tempInstruments);
            }
            //清除全局自选合约品种列表
            GobalVariables.FutureDataCache.Execute();
            //清楚报价框多选合约列表
            if (this.mainForm.InvokeRequired)
            {
                // Time_Elapsed runs on a timer thread, so the quote-tool update and the notice are
                // marshalled to the form when InvokeRequired. The else branch covers a call
                // already on the form's thread.
                this.mainForm.InvokeSafely(new Action(() =>
               {
                   AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.UpdateAllQuoteToolValid);
                   AppHost.Default.SysNotifyService.ShowMsg((string)this.m_stringLocalizer["updateContractMessage"]);
               }));
            }
            else
            {
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.UpdateAllQuoteToolValid);
                AppHost.Default.SysNotifyService.ShowMsg((string)this.m_stringLocalizer["updateContractMessage"]);
            }

            // Trade data is refreshed only for a logged-in trade user.
            if (GobalVariables.IsLogin)
            {
                AppHost.Default.TradeRefreshService.DoRefresh();
            }
        }

        private static void rspQyrContract_Internal(object returnValue)
        {
            RspQryInsInfo qryInfo = returnValue as RspQryInsInfo;

            // Each page not marked last is appended to ListInsInfos; the last-marker reply is not
            // stored.
            if (!qryInfo.blsLast)//没查完
            {
                GobalVariables.ListInsInfos.Add(qryInfo);
            }
        }

        /// <summary>
        /// 行情历史服务器授信码响应
        /// </summary>
        private void ReqMarketHistory_InvokeCompleted(RspHistoryAuthCode returnValue, ReqHistoryAuthCode pInitializeReq, object data)
        {
            // Same pattern as ReqHistory_InvokeCompleted_1, with the market HTTP server text; the
            // box is shown only for a nonzero ErrorID.
            CurrentUser rspERR = new CurrentUser();
            rspERR.ErrInfo.ErrorID = returnValue.BaseInfo.ErrInfo.ErrorID;
            rspERR.ErrInfo.ErrorMsg = this.m_stringLocalizer["login_Trade_message"]
            + "\r\n" + (string)this.m_stringLocalizer["login_HttpMarketServer_message"]
            + "\r\n" + "";
            if (rspERR.ErrInfo.ErrorID != 0)
            {
                XtraMessageBox.Show(rspERR.ErrInfo.ErrorMsg);
            }
        }
    }
}
