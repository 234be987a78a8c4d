/*
 * Works as the main form's business-logic companion and message receiver, and reaches every form
 * member through the MainForm passed to its constructor. When the trade service confirms
 * authorization, a background declaration lookup runs and its result goes back to the form for
 * risk-function parsing. Trade and market error responses both pass through TryLogRspError first,
 * which picks error or info logging. Each then builds a display text and posts a UI action with
 * BeginInvoke. That action shows a message box for missing or style-1 responses and otherwise
 * writes a coloured line into the form's tip window.
 */
using FENDEVEX.Biz;
using FENDEVEX.Common.Lib.Helper;
using FENDEVEX.Domain.History.DomainModel;
using FENDEVEX.Hosting;
using FENDEVEX.Model.TradeModule;
using FENDEVEX.UI.UserControl.UCExternalInteraction;
using ML.Common;
using ML.Common.Config;
using IXROREL.Domain.History;
using IXROREL.Domain.History.DomainModel;
using ML.Formula;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Core.Business.TradeModule;
using FENDEVEX.Main.StatusMgr.SysInfoCmd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using FENDEVEX.Common.Lib.StartupArgs;
using ML.Common.Extension;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 主程序业务逻辑类
    /// </summary>
    class MainFormBizLogic: IMessageReceiver
    {
        private Hosting.Localization.IStringLocalizer<MainFormBizLogic> SL;

        /// <summary>
        /// Owning main form, set by the constructor. The handlers below use it for the trade API,
        /// the tip window, logging and UI-thread marshalling, so it must be non-null before any of
        /// them runs.
        /// </summary>
        private MainForm m_Sender = null;
        public MainFormBizLogic(MainForm sender)
        {
            this.m_Sender = sender;
        }

        private object m_Lock_RecordNetState = new object();

        private System.Timers.Timer timer = null;

        private IMyConcurrentList<RspQryNoticeField> m_ListQyNotice = null;
        private int m_NoticeIndex = 0;

        private TimeSpan ts1;

        private bool isReturn = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Ai_InvokeCompleted(IXROREL.IFutureTrade.InvokeCompletedResult<ReqInsInfoField, RspQryInsInfo, object> r)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CustomPageFloatService_CurrentFloatingPageChanged(object sender, FloatingPageChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TradeApi_OnRspUserLoginHandler(RspUserLoginField obj)
        {
        }

        /// <summary>
        /// 交易服授权成功
        /// </summary>
        /// <param name="obj"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void TradeApi_OnRspInsAuthHandler(RspAuthCodeInfo obj)
        {
            // Runs after the trade service confirms authorization. Because the method is async
            // void, the raiser neither waits for the lookup below nor sees its exceptions.
            Debug.Info("[MainFormBizLogic]交易服授权完成");
            var riskEntry = this.m_Sender.moduler.TradeApi.GetAccountRiskAry();
            var riskFunc = this.m_Sender.moduler.TradeApi.GetAccountRiskFunc();

            // Continues when there is at least one risk function, or when the risk entry list is
            // non-null, non-empty and starts with a non-null item. For example, an empty function
            // list plus an entry list of [null] skips the lookup. riskFunc is read without a null
            // check, so GetAccountRiskFunc must return a collection.
            if (riskFunc.Count > 0 || (riskEntry != null && riskEntry.Count > 0 && riskEntry.First() != null))
            {
                // Task.Run moves the declaration lookup onto a thread-pool thread, so the
                // handler's thread is not blocked while it runs.
                var func = await System.Threading.Tasks.Task.Run(() =>
                    {
                        return DeclarationHelper.GetDeclarationInfo();
                    });
                // The lookup result is cast to Dictionary<string, int>. Any other runtime type
                // throws InvalidCastException here, while null passes through to the form
                // unchanged.
                m_Sender.ParseTradeAccountRiskFunc((Dictionary<string, int>)func);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MLMarketHistoryApi_OnFrontConnectedHandler()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Model_InvokeCompletedHis(RspHistoryAuthCode response, ReqHistoryAuthCode request, object userState)
        {
        }

        private IMainWindowEvent EventImp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnConstruct()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MarketUser_OnLinkQualityChanged(LinkQualityChangedEventArgs obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TradeUser_OnLinkQualityChanged(LinkQualityChangedEventArgs obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecordNetStateLog(NetStateLog netStateLog)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MarketUser_OnOffline(MyErrorEventArgs obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TradeUser_OnOffline(MyErrorEventArgs obj)
        {
        }

        /// <summary>
        /// Handles an error response from the trade connection: it logs first, then shows the error
        /// to the user on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TradeUser_OnRspError(RspErrBase obj)
        {
            TryLogRspError(obj);
                // Builds the user text. When a request exists, the text is prefixed with its
                // unified request ID and " : ", and a missing response uses the fixed failure
                // text. For example, request ID 12 with content "closed" gives "12 : closed".
                var content = obj.Request == null ? (obj.Response == null ? "请求失败" : obj.Response.Content) : obj.Request.UnifiedRequestID + " : " + (obj.Response == null ? "请求失败" : obj.Response.Content);
                // A missing response or Style 1 gets a message box. Any other style goes to the
                // tip window, whose action reads obj.Response; this check ensures Response is set
                // on that path.
                if (obj.Response == null || obj.Response.Style == 1)
                {
                    // The tip window is closed first, and the message box is then shown with the
                    // form's theme and the form as its owner.
                    Action ac = delegate ()
                         {
                             m_Sender.TipForm.Close();
                             var f = new FENDEVEX.MessageBox("提示", content);
                             f.ThemeName = m_Sender.themeName;
                             f.Show(m_Sender);

                         };
                    // BeginInvoke queues the action on the form's UI thread without waiting,
                    // because controls must only be touched from that thread.
                    m_Sender.BeginInvoke(ac);
                }
                else
                {
                    Action ac = delegate ()
                    {
                        // The tip window is cleared and re-skinned before writing, so it shows
                        // only this latest message in the current skin.
                        m_Sender.TipForm.Clear();
                        m_Sender.TipForm.ThemeSkinName = FENDEVEX.Common.Lib.Helper.ThemeHelper.TheSkinName;
                        // The service tag comes from Response.Style: 3 gives the market-service
                        // tag and any other value the trade-service tag. With an instrument ID,
                        // ":" is added before the content, and when ShowInstrumentName is on, a
                        // space and the instrument's name come first, for example " name:content".
                        m_Sender.TipForm.WriteLine((obj.Response.Style == 3 ? "【行情服务】" : "【交易服务】") +
                            (string.IsNullOrEmpty(obj.Response.InstrumentID) ? "" : (m_Sender.ShowInstrumentName ? " " + m_Sender.GetInstNamebyId(obj.Response.InstrumentID) : "") + ":") + content,
                            System.Drawing.Color.FromArgb(255, 0x0, 0x8A, 0x8A));
                    };
                    //加入主界面提示
                    m_Sender.BeginInvoke(ac);
                }
            }

        /// <summary>
        /// Handles market-connection errors with the same logging, text and display rules as the
        /// trade handler. The service tag still follows Response.Style, not which connection
        /// reported the error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MarketUser_OnRspError(RspErrBase obj)
        {
            TryLogRspError(obj);
                var content = obj.Request == null ? (obj.Response == null? "请求失败":obj.Response.Content) : obj.Request.UnifiedRequestID+" : " + (obj.Response == null ? "请求失败" : obj.Response.Content);
                if (obj.Response == null || obj.Response.Style == 1)
                {
                    Action ac = delegate ()
                        {
                            m_Sender.TipForm.Close();
                            var f = new FENDEVEX.MessageBox("提示", content);
                            f.ThemeName = m_Sender.themeName;
                            f.Show(m_Sender);

                        };
                    m_Sender.BeginInvoke(ac);
                }
                else
                {
                    Action ac = delegate ()
                    {
                        m_Sender.TipForm.Clear();
                        m_Sender.TipForm.ThemeSkinName = FENDEVEX.Common.Lib.Helper.ThemeHelper.TheSkinName;
                        m_Sender.TipForm.WriteLine((obj.Response.Style == 3 ? "【行情服务】" : "【交易服务】") +
                            (string.IsNullOrEmpty(obj.Response.InstrumentID) ? "" : (m_Sender.ShowInstrumentName ? " " + m_Sender.GetInstNamebyId(obj.Response.InstrumentID) : "") + ":") + content,
                            System.Drawing.Color.FromArgb(255, 0x0, 0x8A, 0x8A));
                    };
                    //加入主界面提示
                    m_Sender.BeginInvoke(ac);
                    
                }

            }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Timers.Timer GetTimer()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnLoad()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CurrentLayoutSheet_TradePanelVisibleChanging(object sender, TradePanelVisibleChangingEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TradeUser_OnRspUserInfo(CurrentUser obj)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnShown()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShown2()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<ConditionOrder> LoadLocalCondition()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnClosing()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnClosed()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecordRuningtime()
        {
        }

        /// <summary>
        /// Writes one log line per error response, combining the request's and the error object's
        /// log strings with either the response content or the error code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TryLogRspError(IXROREL.IFutureTrade.Models.RspErrBase obj)
        {
            string msg;
            // A missing response is logged as an error with the failure text, and the method
            // returns before reading any response field.
            if (obj.Response == null)
            {
                msg = string.Format("{0}{1}请求失败", obj.Request.ToLogString(), obj.ToLogString());
                this.m_Sender.TryLogErr(msg);
                return;
            }
            // Error level is used only for styles other than 3 and 4 that carry a non-zero
            // ErrorCode. Style 3 or 4, or code 0, goes to the info log. For example, Style 2 with
            // code 7 is an error, while Style 3 with code 7 is info.
            if (obj.Response.Style != 3 && obj.Response.Style!=4 && obj.Response.ErrorCode != 0)
            {
                // Blank or whitespace content falls back to the numeric error code placed after
                // the error label.
                if (string.IsNullOrWhiteSpace(obj.Response.Content))
                {
                    msg = string.Format("{0}{1}错误{2}", obj.Request.ToLogString(), obj.ToLogString(), obj.Response.ErrorCode);
                }
                else
                {
                    msg = string.Format("{0}{1}{2}", obj.Request.ToLogString(), obj.ToLogString(), obj.Response.Content);
                }
                this.m_Sender.TryLogErr(msg);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(obj.Response.Content))
                {
                    msg = string.Format("{0}{1}错误{2}", obj.Request.ToLogString(), obj.ToLogString(), obj.Response.ErrorCode);
                }
                else
                {
                    msg = string.Format("{0}{1}{2}", obj.Request.ToLogString(), obj.ToLogString(), obj.Response.Content);
                }
                this.m_Sender.TryLogInfo(msg);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BeForcedLogout(RspKickOutField pOrder)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetConn(string bz)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowTradeDayChangedPrompt()
        {
        }


        #region 接受消息

        [MethodImpl(MethodImplOptions.NoInlining)]
        void IMessageReceiver.Receive(EnumMessageType msgType, object msg, object sender)
        {
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Timer_Elapsed_Cache(object sender, System.Timers.ElapsedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshMarketCache()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddIns(object msg)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Model_InvokeCompletedMarket(RspHistoryAuthCode response, ReqHistoryAuthCode request, object userState)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Model_InvokeCompleted(RspHistoryAuthCode response, ReqHistoryAuthCode request, object userState)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RequestMarketAuthCode()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RequestHistoryAuthCode()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAlarmTimeArrived(AlarmInfo p)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAlarmTimeNotExpired(AlarmInfo p)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitRate()
        {
        }
    }
}
