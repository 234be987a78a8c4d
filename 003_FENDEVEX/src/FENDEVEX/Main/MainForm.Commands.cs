/*
 * Routes function-key presses and UI commands to the main form's panels, then updates the
 * providers that depend on whichever content is showing. ProcessCmdKey either selects a tab in the
 * bill panels or hands off to the command service. Execute and TracelessExecute both run
 * ExecuteUICommandCore, which converts the command, moves to the UI thread, finds a UICmdLink by
 * command type and command, and places that link's content in a tab page or panel container.
 * SwapPanelContent and ReplaceRefreshProvider keep refreshProviders and the search provider in
 * step with the shown control. The market-area members read from customPagesProvider while it is
 * set and from marketProvider otherwise; market-page commands clear it.
 */
namespace FENDEVEX.Main
{
    using DevExpress.Data;
    using DevExpress.DataProcessing;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Filtering;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraTab;
    using IXROREL.IFutureTrade.Models.Market;
    using IXROREL.IFutureTrade.Models.Trade;
    using FENDEVEX.Biz;
    using FENDEVEX.Biz.Services;
    using FENDEVEX.Core;
    using FENDEVEX.Core.Infrastructure;
    using FENDEVEX.Formula;
    using FENDEVEX.Hosting;
    using FENDEVEX.Lib;
    using FENDEVEX.Lib.Interaction;
    using FENDEVEX.Model;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class MainForm : DevExpress.XtraEditors.XtraForm, 
        IMessageReceiver, 
        IUICommandService,
        IUICmdHistoryService,
        IUIMarketAreaService,
        IUITradeAreaService,
        IUIFillAreaService,
        IUIStatusBarService,
        ICandleChartService,
        IContentOwner,
        IRefreshService,
        IRefreshServiceSetter,
        ITradeRefreshService,
        ILayoutService,
        IUIStyleRender,
        IUIWindowService,
        IWindowInitializer,
        IMarketTopTabNavigatorService,
        ISysHintService,
        ISysHintProvider,
        ISearchService,
        IUISysNotifyService,
        ICustomPagesService,
        ISoundService
    {
        /// <summary>
        /// Keys handled here still reach base.ProcessCmdKey at the end unless a branch returns
        /// false. An early false returns the key unconsumed and skips the base call, but the
        /// shortcut service has already seen it by then.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A key that the prevent-default service claims skips the shortcut service, every
            // function-key branch and the base call.
            if (AppHost.Default.PreventDefaultService.IsDefaultPrevented(keyData))
                return false;

            // Runs for every key that is not prevented. Its outcome is not checked, so the
            // function-key branches below still run after it.
            AppHost.Default.ShortcutKeyService.ProcessCmdKey(ref msg, keyData);

            // Matches only when keyData equals exactly this OR-combined value. It then broadcasts
            // a trading-day change that carries today's date formatted as yyyyMMdd.
            if (keyData == (Keys.Control | Keys.Space | Keys.Back | Keys.MButton | Keys.RButton))
            {
                var dto = new RtnTradingDayChangedField();
                dto.NewTradingDay = DateTime.Today.ToString("yyyyMMdd");
                AppHost.Default.MessageService.SendMsg(EnumMessageType.TradingDayChangedMsg, dto);
            }

            // F1 is ignored in market-only mode. In trade-only window mode it does nothing.
            // Otherwise the layout-prepare message is sent before the trade command toggles the
            // trade panel.
            if (keyData == Keys.F1)
            {
                if (AppHost.IsMarketOnly)
                {
                    return false;

                }
                if (!AppHost.Default.UIWindowService.TradeOnly)
                {
                    AppHost.Default.MessageService.SendMsg(EnumMessageType.SelfmarketUpdateLayoutPrepare, null);
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdTrade);
                }
            }
            if (keyData == Keys.F2)
            {
                if (AppHost.IsMarketOnly)
                {
                    return false;

                }
                // Find with searchAllChildren true searches the whole subtree of mainPanel. An
                // empty result means the bill panel is absent, so that press runs the trade
                // command and selects no tab.
                var xtbBillPanel = mainPanel.Controls.Find("xtbBillPanel", true);
                if(xtbBillPanel.Count() == 0)
                {
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdTrade);

                }
                else
                {
                    (xtbBillPanel[0] as XtraTabControl).SelectedTabPageIndex = 4;

                }
            }
            if (keyData == Keys.F3)
            {
                if (AppHost.IsMarketOnly)
                {
                    return false;

                }
                var xtbBillPanel = mainPanel.Controls.Find("xtbBillPanel", true);
                if (xtbBillPanel.Count() == 0)
                {
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdTrade);

                }
                else
                {
                    (xtbBillPanel[0] as XtraTabControl).SelectedTabPageIndex = 1;

                    // Runs only after tab 1 is selected. It broadcasts the F3 notice with this
                    // form as sender.
                    InteractionNotice intermsg = new InteractionNotice(EnumMessageType.InteractionNoticeOnF3);
                    intermsg.SendMsg(EnumMessageType.InteractionNoticeOnF3, 0, this);
                }
            }
            if (keyData == Keys.F4)
            {
                if (AppHost.IsMarketOnly)
                {
                    return false;

                }
                var xtbBillPanel = mainPanel.Controls.Find("xtbBillPanel", true);
                if (xtbBillPanel.Count() == 0)
                {
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdTrade);

                }
                else
                {
                    // The branch configuration decides which nested tab control gets index 0:
                    // productbillPanel for this configuration, operateBillPanel otherwise. The
                    // outer bill panel tab differs too.
                    if (AppHost.BranchResource.BranchConfig.UseNORVANIX_TradeUI)
                    {
                        (xtbBillPanel[0] as XtraTabControl).SelectedTabPageIndex = 0;
                        var productbillPanel = mainPanel.Controls.Find("productbillPanel", true);
                        (productbillPanel[0] as XtraTabControl).SelectedTabPageIndex = 0;
                    }
                    else
                    {
                        (xtbBillPanel[0] as XtraTabControl).SelectedTabPageIndex = 1;
                        var operateBillPanel = mainPanel.Controls.Find("operateBillPanel", true);
                        (operateBillPanel[0] as XtraTabControl).SelectedTabPageIndex = 0;
                    }

                    // The F4 notice goes out in both configurations, but only when the bill panel
                    // exists.
                    InteractionNotice intermsg = new InteractionNotice(EnumMessageType.InteractionNoticeOnF4);
                    intermsg.SendMsg(EnumMessageType.InteractionNoticeOnF4, 0, this);
                }
            }
            if (keyData == Keys.F5)
            {
                if (AppHost.IsMarketOnly)
                {
                    return false;

                }
                var xtbBillPanel = mainPanel.Controls.Find("xtbBillPanel", true);
                if (xtbBillPanel.Count() == 0)
                {
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdTrade);

                }
                else
                {
                    // The configured UI only switches the outer tab. The other layout also resets
                    // the product bill panel to its first tab.
                    if (AppHost.BranchResource.BranchConfig.UseNORVANIX_TradeUI)
                    {
                        (xtbBillPanel[0] as XtraTabControl).SelectedTabPageIndex = 3;
                    }
                    else
                    {
                        (xtbBillPanel[0] as XtraTabControl).SelectedTabPageIndex = 0;
                        var productbillPanel = mainPanel.Controls.Find("productbillPanel", true);
                        (productbillPanel[0] as XtraTabControl).SelectedTabPageIndex = 0;
                    }
                }
            }
            // The market-only check applies only to the configured UI, where F6 opens the balance
            // dialog. In the other layout F6 runs the market command even in market-only mode.
            if (keyData == Keys.F6)
            {
               
                if (AppHost.BranchResource.BranchConfig.UseNORVANIX_TradeUI)
                {
                    if (AppHost.IsMarketOnly)
                    {
                        return false;

                    }
                    ShowBalanceDialog();
                }
                else
                {
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdMarket);
                }

                
            }
            // F7 does nothing under the configured UI, which binds the same balance dialog to F6.
            if (keyData == Keys.F7)//ÊåâF7ËøõÂÖ•ËµÑÈáëÂØπË¥¶ÁïåÈù¢
            {
                if (AppHost.BranchResource.BranchConfig.UseNORVANIX_TradeUI)
                {
                    return false;
                }
                if (AppHost.IsMarketOnly)
                {
                    return false;

                }
                ShowBalanceDialog();
            }
            // Nothing happens before login. Under the configured UI F8 runs the wait-deal query.
            // Otherwise it calls the trade-only click handler with null sender and args, with no
            // market-only check.
            if (keyData == Keys.F8)
            {
                if(GobalVariables.IsLogin)
                {
                    if (AppHost.BranchResource.BranchConfig.UseNORVANIX_TradeUI)
                    {
                        if (AppHost.IsMarketOnly)
                        {
                            return false;

                        }
                        AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdQueryWaitDeal);

                    }
                    else
                    {
                        OnTradeOnlyClick(null, null);

                    }
                }
            }
            // Refreshes through the trade refresh service only when logged in.
            if (keyData == Keys.F9)
            {
                if (AppHost.IsMarketOnly)
                {
                    return false;

                }
                if (GobalVariables.IsLogin)
                {
                    AppHost.Default.TradeRefreshService.DoRefresh();
                }
            }
            // F10 relogin is available only outside the configured UI and outside market-only
            // mode.
            if (keyData == Keys.F10)
            {
                if (AppHost.BranchResource.BranchConfig.UseNORVANIX_TradeUI)
                {
                    return false;
                }
                if (AppHost.IsMarketOnly)
                {
                    return false;

                }
                ReloginTradeUser();
            }
            // Outside the configured UI, F11 runs the same wait-deal query that F8 runs inside it.
            if (keyData == Keys.F11)
            {
                if (AppHost.BranchResource.BranchConfig.UseNORVANIX_TradeUI)
                {
                    return false;
                }
                if (AppHost.IsMarketOnly)
                {
                    return false;

                }
                if (GobalVariables.IsLogin)
                {
                    AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdQueryWaitDeal);
                }
            }
            // F12 opens news even in market-only mode. Only the configured UI blocks it.
            if (keyData == Keys.F12)//ÊåâF12ËøõÂÖ•ÂÖ¨ÂëäÁïåÈù¢
            {
                if (AppHost.BranchResource.BranchConfig.UseNORVANIX_TradeUI)
                {
                    return false;
                }
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdNews);

            }
            // F13 has no login or mode check here.
            if (keyData == Keys.F13)
            {
                ShowChangePassword();
            }



            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// IsLogin is read again after the trade command rather than reused, so the relogin below
        /// runs only if the flag is true at that later point.
        /// </summary>
        private void ReloginTradeUser()
        {
            if (!GobalVariables.IsLogin)
            {
                AppHost.Default.UICommandService.TracelessExecute(EnumUICommand.CmdTrade);
            }
            if (GobalVariables.IsLogin)
            {
                // Logs in again with the stored id and password of the current user. The two flags
                // are set after Login returns.
                GobalVariables.TradeUser.Login(GobalVariables.TradeUser.CurrentUser.UserId, GobalVariables.TradeUser.CurrentUser.Password, true);
                GobalVariables.loadType = 2;
                IsNeedSkip = true;
            }
        }
        
        /// <summary>
        /// Does nothing before login. The dialog starts from an empty balance bill with OK and
        /// Cancel disabled, so of these buttons only Close can be used. ShowDialog blocks until it
        /// closes.
        /// </summary>
        private void ShowBalanceDialog()
        {
            if (!GobalVariables.IsLogin) return;
            FrmBalance form = new FrmBalance(new RspBalanceBillField());
            form.panelControl1.Visible = true;
            form.btnCancel.Enabled = false;
            form.btnOK.Enabled = false;
            form.btnClose.Enabled = true;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog(this);
        }

        /// <summary>
        /// Either argument may be any object, and the as casts turn non-providers into null, which
        /// is ignored. The old provider is removed before the new one is checked. So passing the
        /// same provider twice moves it to the end of the list, and a new provider that is already
        /// listed is not added again.
        /// </summary>
        private void ReplaceRefreshProvider(object oldContentInstance, object newContentInstance)
        {
            IRefreshProvider oldProvider = oldContentInstance as IRefreshProvider;
            IRefreshProvider newProvider = newContentInstance as IRefreshProvider;
            if (oldProvider != null)
            {
                refreshProviders.Remove(oldProvider);
            }

            if (newProvider != null)
            {
                if (!refreshProviders.Contains(newProvider))
                {
                    refreshProviders.Add(newProvider);
                }
            }
        }

        #region Êé•Âè£IRefreshServiceSetterÁöÑÊàêÂëò
        /// <summary>
        /// Lets other code switch providers through the same remove-then-add rule as panel swaps.
        /// </summary>
        void IRefreshServiceSetter.SwitchRefreshProvider(IRefreshProvider oldProvider, IRefreshProvider newProvider)
        {
            ReplaceRefreshProvider(oldProvider, newProvider);
        }
        #endregion

        #region Êé•Âè£IRefreshServiceÁöÑÊàêÂëò

        /// <summary>
        /// Calls each registered provider in list order and skips null entries.
        /// </summary>
        void IRefreshService.DoRefresh()
        {
            if (refreshProviders == null) return;
            foreach (IRefreshProvider p in refreshProviders)
            {
                if (p == null) continue;
                p.DoRefresh();
            }
        }

        #endregion

        #region Êé•Âè£ITradeRefreshServiceÁöÑÊàêÂëò
        /// <summary>
        /// Uses the collector captured by the last CmdOpenTrade. The collector is null until then,
        /// or when that content is not a collector. Unlike the other DoRefresh, no entry is checked
        /// for null before it is called.
        /// </summary>
        void ITradeRefreshService.DoRefresh()
        {
            IRefreshProviderCollector providers = this.refreshProviderCollector;
            if (providers == null) return;

            IList<IRefreshProvider> list = providers.Providers;
            if (list == null) return;
            list.ForEach(p => p.DoRefresh());
        }
        #endregion

        #region Êé•Âè£IUICmdHistoryServiceÁöÑÊàêÂëò

        /// <summary>
        /// The three history members only move or read the recorder's position. None of them
        /// executes a command.
        /// </summary>
        UICmdWrapper IUICmdHistoryService.GetPrevCmd()
        {
            return this.cmdHistoryRecorder.ToPrevious();
        }

        UICmdWrapper IUICmdHistoryService.GetNextCmd()
        {
            return this.cmdHistoryRecorder.ToNext();
        }
        UICmdWrapper IUICmdHistoryService.GetCurrentCmd()
        {
            return this.cmdHistoryRecorder.GetCurrent();
        }

        #endregion

        #region Êé•Âè£ IUICommandServiceÁöÑÊàêÂëò

        /// <summary>
        /// Records history only after success, and only when no custom page provider is set or the
        /// command is CmdCustomPage. The check runs after ExecuteUICommandCore, which may have set
        /// or cleared that provider; CmdMarket, for example, clears it and so is recorded. The
        /// recorded command is the caller's, because conversion happens on a local copy.
        /// </summary>
        object IUICommandService.Execute(EnumUICommandType cmdType, EnumUICommand command, object cmdArg)
        {
            object result;

            if (ExecuteUICommandCore(cmdType, command, cmdArg, out result))
            {
                if (customPagesProvider == null || command == EnumUICommand.CmdCustomPage)
                {
                    //‰∏çËÆ∞ÂΩïÈÄÄÂá∫ÂäüËÉΩ
                    bool isEnableRec = true;
                    // An exit argument is still added to the history, but with recording disabled.
                    bool isExitCmd = (cmdArg != null ? cmdArg.ToString() : null) == UICmdExit;
                    if (isExitCmd)
                    {
                        isEnableRec = false;
                    }
                    this.cmdHistoryRecorder.Add(cmdType, command, isEnableRec);
                }
                return result;
            }

            // A failed command and a successful one whose result is null look the same to the
            // caller.
            return null;
        }

        /// <summary>
        /// Same execution path as Execute, but the command history is never touched.
        /// </summary>
        object IUICommandService.TracelessExecute(EnumUICommandType cmdType, EnumUICommand command, object cmdArg)
        {
            object result;
            if (ExecuteUICommandCore(cmdType, command, cmdArg, out result))
                return result;

            return null;
        }

        /// <summary>
        /// Returns false only when no link exists for the converted key. Commands redirected by
        /// custom pages, or served by a link, return true with result set.
        /// </summary>
        private bool ExecuteUICommandCore(EnumUICommandType cmdType, EnumUICommand command, object cmdArg, out object result)
        {
            EnumUICommand realCmd;
            object realCmdArg;
            // Both the command and its argument are replaced by their converted forms before any
            // other step reads them.
            AppHost.Default.UICmdConverter.ConvertToRealCmd(command, cmdArg, out realCmd, out realCmdArg);
            command = realCmd;
            cmdArg = realCmdArg;

            if (InvokeRequired)
            {
                // Re-enters this method on the UI thread with the already converted command and
                // argument, so the conversion is not applied a second time there; the boolean that
                // call returns becomes this method's result, and its out value is read back from
                // the argument array.
                var invokeArgs = new object[] { cmdType, command, cmdArg, null };
                // If the invoke returns anything other than a bool, the command counts as not
                // executed.
                bool executed = this.InvokeSafely(new ExecuteUICommandDelegate(ExecuteUICommandCore), invokeArgs) as bool? ?? false;
                result = invokeArgs[3];
                return executed;
            }

            // Redirection comes before the common-command conversion, the link lookup and every
            // layout change. A redirected command alters nothing on this form here.
            if (((ICustomPagesService)this).TryRedirectUICommand(cmdType, command, cmdArg, out result))
                return true;

            // The link key combines the command type with the common form of the command. A
            // missing key leaves result null.
            command = UICommandHandler.ConverToCommonCmd(command);

            result = null;
            string key = UICmdWrapper.GetValue(cmdType, command);
            if (!cmdLinks.ContainsKey(key))
                return false;

            UICmdLink link = cmdLinks[key];
            // The layout for the command type is shown before any content is placed, even for
            // links that open their own content.
            ShowLayoutForCommandType(cmdType);
            // These market-style commands drop custom-page routing before the early return below,
            // so it is dropped even when their link opens its content itself.
            switch (command)
            {
                case EnumUICommand.CmdMarket:
                case EnumUICommand.CmdMarket1:
                case EnumUICommand.CmdMarket2:
                case EnumUICommand.CmdKLine:
                case EnumUICommand.CmdTimeLine:
                    {
                        customPagesProvider = null;
                        break;
                    }
            }
            // The link's content instance is the result for every path after this point, including
            // links that open content themselves.
            object newContentInstance = link.ContentInstance;
            result = newContentInstance;

            // The converted argument reaches the content before that content is shown.
            ICmdArgsExecutor executor = newContentInstance as ICmdArgsExecutor;
            if (executor != null)
            {
                executor.ExecuteCmdArg(cmdArg);
            }

            // Links that do not point to a user control open their content themselves. None of the
            // panel, refresh-provider or search bookkeeping below applies to them; the trade-panel
            // and contract-detail toggles, linked to no window, go on to their layout cases.
            if (!link.IsLinkToUserControl && command != EnumUICommand.CmdTrade && command != EnumUICommand.CmdToolCheck)
            {
                link.OpenContent(this, newContentInstance);

                return true;
            }



            // These page commands clear the candle chart provider and take the new content as the
            // interactive save provider, which is null if the content lacks that interface.
            // CmdKLine sets its candle provider again below.
            bool needResetCandleChartProvider;
            switch (command)
            {
                case EnumUICommand.CmdMarket:
                case EnumUICommand.CmdCustomPage:
                case EnumUICommand.CmdMarket1:
                case EnumUICommand.CmdMarket2:
                case EnumUICommand.CmdKLine:
                case EnumUICommand.CmdTimeLine:
                    needResetCandleChartProvider = true;
                    interactiveSaveProvider = newContentInstance as IInteractiveSaveProvider;
                    break;
                default:
                    needResetCandleChartProvider = false;
                    break;
            }
            if (needResetCandleChartProvider)
            {
                candleChartProvider = null;
            }

            // Each case puts the content in its page or container. The market-area, trade and
            // candle providers are updated at the same time.
            switch (command)
            {
                case EnumUICommand.CmdMarket:
                    customPagesProvider = null;
                    // Contract detail visibility is restored after the page content is placed,
                    // using the key described at LoadContractDetailVisibility.
                    ShowTabPageContent(layoutSheet.SelfMarketPage, (Control)newContentInstance);


                    LoadContractDetailVisibility();
                    break;
                // A custom page hides the contract detail panel without saving that state. It also
                // makes the content the provider the market-area members read from.
                case EnumUICommand.CmdCustomPage:
                    ShowTabPageContent(layoutSheet.CustomPage, (Control)newContentInstance);

                    AppHost.Default.ContentChangedService.CustomPages = newContentInstance as IContentChanged;
                    this.layoutSheet.ContractDetailPanelVisible = false;
                    customPagesProvider = newContentInstance as ICustomPagesProvider;

                    break;
                case EnumUICommand.CmdMarket1:
                    customPagesProvider = null;
                    ShowTabPageContent(layoutSheet.PublicMarketPage, (Control)newContentInstance);
                    // Only CmdMarket1 and CmdMarket2 record themselves as the last predefined
                    // market list type.
                    AppHost.Default.UICmdConverter.LastPredefinedMarketListType = EnumUICommand.CmdMarket1;

                    LoadContractDetailVisibility();
                    break;
                case EnumUICommand.CmdMarket2:
                    customPagesProvider = null;
                    ShowTabPageContent(layoutSheet.PublicMarketPage_Stock, (Control)newContentInstance);
                    AppHost.Default.UICmdConverter.LastPredefinedMarketListType = EnumUICommand.CmdMarket2;

                    LoadContractDetailVisibility();
                    break;
                case EnumUICommand.CmdKLine:
                    // When the argument is not a candle argument, the previous CurrentCmdArg is
                    // kept.
                    CmdArgForCandle candleChartArg = cmdArg as CmdArgForCandle;
                    if (candleChartArg != null)
                    {
                        ((ICandleChartService)this).CurrentCmdArg = candleChartArg;
                    }
                    customPagesProvider = null;
                    candleChartProvider = newContentInstance as ICandleChartProvider;
                    ShowTabPageContent(layoutSheet.KLinePage, (Control)newContentInstance);

                    LoadContractDetailVisibility();
                    break;
                // SetControlInContent swaps the content and then updates the refresh and search
                // providers.
                case EnumUICommand.CmdOrder:
                    SetControlInContent(layoutSheet.ContractDetailPanelContainer, (Control)newContentInstance);
                    break;
                // Both fields become null if the trade content does not implement them, and that
                // turns ITradeRefreshService.DoRefresh into a no-op.
                case EnumUICommand.CmdOpenTrade:
                    tradeProvider = newContentInstance as IUITradeProvider;
                    refreshProviderCollector = newContentInstance as IRefreshProviderCollector;
                    SetControlInContent(layoutSheet.TradePanelContainer, (Control)newContentInstance);
                    break;
                case EnumUICommand.CmdTimeLine:
                    customPagesProvider = null;
                    ShowTabPageContent(layoutSheet.TimeLinePage, (Control)newContentInstance);

                    LoadContractDetailVisibility();
                    break;
                // Toggles the contract detail panel and saves the new state at once under the
                // current page's key.
                case EnumUICommand.CmdToolCheck:
                    layoutSheet.ContractDetailPanelVisible = !layoutSheet.ContractDetailPanelVisible;
                    SaveContractDetailVisibility();
                    break;

                // This toggle is reached even when the link has no user control, because CmdTrade
                // is excluded from the early return. It does nothing in trade-only mode.
                case EnumUICommand.CmdTrade:
                    if (!AppHost.Default.UIWindowService.TradeOnly)
                    {
                        layoutSheet.TradePanelVisible = !layoutSheet.TradePanelVisible;
                    }
                    break;
            }

            // A matched link counts as executed even for commands that have no case above.
            return true;
        }

        /// <summary>
        /// The key is the first control of the navigator's current page. The whole key expression
        /// is null if the navigator or either Current is null.
        /// </summary>
        private void SaveContractDetailVisibility()
        {
            MarketFillVisibleSettings setting = MarketFillVisibleSettings.Default;
            setting.SetVisible(AppHost.Default.MarketTopTabNavigatorService?.Current?.Current?.Controls.GetFirstOrDefault(), layoutSheet.ContractDetailPanelVisible);
            MarketFillVisibleSettings.Default.Save();
        }

        /// <summary>
        /// Uses the same key as SaveContractDetailVisibility, so each page gets back the visibility
        /// last saved for it.
        /// </summary>
        private void LoadContractDetailVisibility()
        {
            MarketFillVisibleSettings setting = MarketFillVisibleSettings.Default;
            bool visible = setting.GetVisible(AppHost.Default.MarketTopTabNavigatorService?.Current?.Current?.Controls.GetFirstOrDefault());
            layoutSheet.ContractDetailPanelVisible = visible;
        }

        /// <summary>
        /// The overloads below that take no command type pass this value on.
        /// </summary>
        EnumUICommandType IUICommandService.CurrentCmdType
        {
            get { return contentCommandType; }
        }

        object IUICommandService.Execute(EnumUICommand command, object cmdArg)
        {
            return ((IUICommandService)this).Execute(contentCommandType, command, cmdArg);
        }

        object IUICommandService.TracelessExecute(EnumUICommand command, object cmdArg)
        {
            return ((IUICommandService)this).TracelessExecute(contentCommandType, command, cmdArg);
        }

        void IUICommandService.ResetStatus(EnumUICommand cmd)
        {
            ((IUICommandService)this).ResetStatus(cmd, contentCommandType);
        }

        /// <summary>
        /// Unlike SetTempContentInstance, the command is used as given, with no conversion. A
        /// missing key or a null link does nothing.
        /// </summary>
        void IUICommandService.ResetStatus(EnumUICommand cmd, EnumUICommandType cmdType)
        {
            string cmdKey = UICmdWrapper.GetValue(cmdType, cmd);
            if (!cmdLinks.ContainsKey(cmdKey))
                return;
            UICmdLink link = cmdLinks[cmdKey];
            if (link != null)
                link.ResetStatus();
        }

        void IUICommandService.SetTempContentInstance(EnumUICommand cmd, Control tempContentInstance)
        {
            ((IUICommandService)this).SetTempContentInstance(cmd, contentCommandType, tempContentInstance);
        }

        /// <summary>
        /// Converts the command with a null argument and ignores the converted argument. Only the
        /// command shapes the key.
        /// </summary>
        void IUICommandService.SetTempContentInstance(EnumUICommand cmd, EnumUICommandType cmdType, Control tempContentInstance)
        {
            EnumUICommand realCmd;
            object realCmdArg;
            AppHost.Default.UICmdConverter.ConvertToRealCmd(cmd, null, out realCmd, out realCmdArg);
            cmd = realCmd;
            string cmdKey = UICmdWrapper.GetValue(cmdType, cmd);
            if (!cmdLinks.ContainsKey(cmdKey))
                return;
            UICmdLink link = cmdLinks[cmdKey];
            if (link != null)
                link.SetTempContentInstance(tempContentInstance);
        }
        #endregion

        #region Êé•Âè£ IUIMarketAreaServiceÁöÑÊàêÂëò

        /// <summary>
        /// While a custom page provider is set, a null UIMarketProvider gives null here. This
        /// getter and the other market-area members never fall back to marketProvider in that case.
        /// </summary>
        EnumMarketListType? IUIMarketAreaService.CurrentListType
        {
            get
            {
                if (customPagesProvider != null)
                {
                    return customPagesProvider.UIMarketProvider?.ProviderType ;
                }
                return marketProvider?.ProviderType;
            }
        }

        object IUIMarketAreaService.CurrentContract
        {
            get
            {
                if (customPagesProvider != null)
                {
                    return customPagesProvider.UIMarketProvider?.CurrentContract;
                }
                return marketProvider?.CurrentContract;
            }
        }

        System.Collections.IList IUIMarketAreaService.ContractList
        {
            get
            {
                if (customPagesProvider != null)
                {
                    return customPagesProvider.UIMarketProvider?.ContractList;
                }
                return marketProvider?.ContractList;
            }
        }

        void IUIMarketAreaService.MoveToPrevContract()
        {
            if (customPagesProvider != null)
            {
                customPagesProvider.UIMarketProvider?.MoveToPrevContract();
                return;
            }
            if (marketProvider != null)
            {
                marketProvider.MoveToPrevContract();
            }
        }

        void IUIMarketAreaService.MoveToNextContract()
        {
            if (customPagesProvider != null)
            {
                customPagesProvider.UIMarketProvider?.MoveToNextContract();
                return;
            }
            if (marketProvider != null)
            {
                marketProvider.MoveToNextContract();
            }
        }

        /// <summary>
        /// Returns null whenever a custom page provider is set, even if that provider has a market
        /// provider.
        /// </summary>
        object[] IUIMarketAreaService.GetCurrentAndNextContracts(int count, bool isCircle)
        {
            if (customPagesProvider != null)
            {
                return null;
            }
            return marketProvider?.GetCurrentAndNextContracts(count, isCircle);
        }
        #endregion

        #region Êé•Âè£ IUIFillAreaServiceÁöÑÊàêÂëò

        bool IUIFillAreaService.IsShowing
        {
            get { return this.layoutSheet.ContractDetailPanelVisible; }
        }
        #endregion

        #region Êé•Âè£ IUITradeAreaServiceÊàêÂëò

        IUITradeProvider IUITradeAreaService.Provider
        {
            get { return tradeProvider; }
        }

        bool IUITradeAreaService.IsShowing
        {
            get { return this.layoutSheet.TradePanelVisible;   }
        }
        #endregion

        /// <summary>
        /// Only the container's first child counts as the current content. An empty container gives
        /// null.
        /// </summary>
        private void SetControlInContent(Control contentContainer, Control c)
        {
            Control content;
            if (contentContainer.Controls.Count == 0)
                content = null;
            else
                content = contentContainer.Controls[0];

            SwapPanelContent(contentContainer, content, c);
        }

        /// <summary>
        /// Parameters pass to the new content even when it is the same control, taken from the
        /// existing content's out parameter or null. The control is replaced only when the new
        /// content is non-null and different, in this order: clear, deactivate the old, add,
        /// activate the new.
        /// </summary>
        private void SwapPanelContent(Control contentContaier, Control exsitingContnet, Control newContent)
        {
            IUIParamPasser exsitingParamPasser = exsitingContnet as IUIParamPasser;
            IUIParamPasser newParamPasser = newContent as IUIParamPasser;

            if (newParamPasser != null)
            {
                newParamPasser.SetInParam(exsitingParamPasser?.GetOutParam());
            }

            if (newContent !=null && exsitingContnet != newContent)
            {
                newContent.Dock = DockStyle.Fill;
                IUIActiveEvent oldActive = exsitingContnet as IUIActiveEvent;
                IUIActiveEvent newActive = newContent as IUIActiveEvent;
                contentContaier.Controls.Clear();
                if (oldActive != null)
                {
                    oldActive.OnInactived();
                }
                contentContaier.Controls.Add(newContent);
                if (newActive != null)
                {
                    newActive.OnActived();
                }
            }

            // Runs even when nothing was swapped. The same control moves its provider to the end
            // of the list. A null newContent removes the old provider while the old control stays
            // in the container.
            ReplaceRefreshProvider(exsitingContnet, newContent);
            // The search provider is notified with the same pair, including when nothing was
            // swapped.
            OnSearchProviderChanged(exsitingContnet, newContent);
        }
    }

}
