/*
 * Routes trade-server and host messages into the store's shared caches and raises the matching
 * change events. These caches hold fills, position details, stop-loss/take-profit settings, and
 * condition and entrust orders. Replies arrive as packet streams. Rows with blsLast false carry
 * data and are merged into the lists; the packet with blsLast true closes the stream, sorts newest
 * first and fires one change event. Fills, position rows and parked-order rows also drive
 * market-data subscriptions, and several final packets chain further queries for funds, positions
 * or stop settings. CountStopCheckSurplusLabel turns each fill into a TradeDetail row, converted
 * to the base currency when that display is on.
 */
using DevExpress.XtraEditors;
using ML.Common;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENDEVEX.Lib.Trade
{
    public partial class FuturesTradeDataStore : IFuturesTradeDataStore, IMessageReceiver, IDisposable, IDataSourceChangedObserver
    {
        #region IMessageReceiver方法

        /// <summary>
        /// The branches test their message types one after another rather than as else-if, and each
        /// casts msg with as to the field type it expects. A return inside an error branch only
        /// ends the call early.
        /// </summary>
        void IMessageReceiver.Receive(EnumMessageType msgType, object msg, object sender)
        {
            if (msgType == EnumMessageType.HostInterface_CustomerAlarmInfo)
            {

                // The alarm list is rebuilt wholesale from the saved user configuration; msg
                // itself is not read in this branch.
                var alarmInfos = GobalVariables.UserConfigService.DeserializeList();
                alarms.ResetList(alarmInfos);

            }
            #region 收到登出

            if (msgType == EnumMessageType.Trade_RspUserLogout)
            {
                var obj = msg as RspUserLogoutField;
                // Only the final logout packet empties the caches, so a multi-packet logout reply
                // clears them once.
                if (obj.blsLast)
                {
                    ClearCache();
                }
            }
            #endregion

            #region 成交

            if (msgType == EnumMessageType.Trade_TradeOut)
            {
                // A trade-out message and a trade return both feed the same row builder, but the
                // trade-out path plays no sound and changes no subscription.
                var pTrade = msg as RspTradeField;
                CountStopCheckSurplusLabel(pTrade);
            }

            #endregion
            #region 成交回报

            if (msgType == EnumMessageType.Trade_RtnTrade)
            {
                var obj = msg as RspTradeField;
                CountStopCheckSurplusLabel(obj);

                // Each non-final fill plays the trade sound and adjusts market data by its
                // position effect. Open and close-today subscribe, close unsubscribes, and any
                // other effect changes nothing. The request repeats once per traded lot, so a
                // 3-lot open sends three identical one-contract subscribe calls.
                if (obj.blsLast == false)
                {
                    AppHost.Default.SoundService.PlaySound(SoundType.Traded);
                    for (int i = 0; i < obj.Volume; i++)
                    {
                        //订阅
                        if (obj.PositionEffect == MLPositionEffectType.ML_PositionEffect_OPEN || obj.PositionEffect == MLPositionEffectType.ML_PositionEffect_COVER_TODAY)
                        {
                            List<RspInstrumentField> Instrumentfields = new List<RspInstrumentField>();
                            RspInstrumentField Instrumentfield = TradeSingleResource.Default.GetInstrumentField(obj.InstrumentID, obj.ExchangeID);
                            Instrumentfields.Add(Instrumentfield);
                            GobalVariables.MarketApi.SubMarketData(Instrumentfields);
                        }
                        //退订
                        else if (obj.PositionEffect == MLPositionEffectType.ML_PositionEffect_COVER)
                        {
                            List<RspInstrumentField> Instrumentfields = new List<RspInstrumentField>();
                            RspInstrumentField Instrumentfield = TradeSingleResource.Default.GetInstrumentField(obj.InstrumentID, obj.ExchangeID);
                            Instrumentfields.Add(Instrumentfield);
                            GobalVariables.MarketApi.UnSubMarketDataTemp(Instrumentfields);
                        }
                    }
                }
                // Once the fill stream ends, funds and positions are queried again, after the
                // final packet has sorted the trades and rebuilt totals above.
                if (obj.blsLast)
                {
                    ReqQryCapitalPosition();
                }
            }
            #endregion
            #region 目前只有预埋单应答和预埋单成交查询应答会发此消息

            if (msgType == EnumMessageType.Trade_InquiryParkedTrade)
            {
                var obj = msg as RspParkedOrderField;
                // The error is shown but not returned on, so a final packet carrying an error
                // still triggers the stop-settings query below.
                if (obj.ErrInfo.ErrorID != 0)
                {
                    XtraMessageBox.Show(obj.ErrInfo.ErrorMsg);
                }

                if (obj.blsLast)
                {
                    // Closing the parked-trade reply chains into a stop-loss/take-profit query for
                    // the logged-in account and user.
                    GobalVariables.TradeApi.ReqQryStopSurplusAndLoss(new ReqQryStopSurplusAndLossField
                    {
                        UserAccountNo = GobalVariables.TradeUser.CurrentUser.AccountID,
                        RequestID = 9998,
                        UserID = GobalVariables.TradeUser.CurrentUser.UserId,
                    }, 0);
                }
            }
            #endregion

            #region 来货数据

            // Pushed position-detail updates, in both the query form and the return form, go
            // straight to HandleTradingAccount with the raw message.
            if (msgType == EnumMessageType.Trade_InvestorPositionDetail || msgType == EnumMessageType.Trade_RtnInvestorPositionDetail)
                HandleTradingAccount(msg);

            #endregion
            #region 货单查询应答

            if (msgType == EnumMessageType.Trade_RspInvestorPositionDetail)
            {

                var obj = msg as RspInvestorPositionDetailField;
                // Data rows only: the final packet of this reply is not treated as a contract to
                // subscribe or to record in the subscription list.
                if (!obj.blsLast)
                {
                    //为了实时查询列表上的货单最新价格需要订阅持仓合约行情
                    List<RspInstrumentField> Instrumentfields = new List<RspInstrumentField>();
                    RspInstrumentField Instrumentfield = TradeSingleResource.Default.GetInstrumentField(obj.InstrumentID, obj.ExchangeID);
                    Instrumentfields.Add(Instrumentfield);
                    // A contract not yet in the contract list is kept with a placeholder (UpdatePositionDetail), with nothing to subscribe.
                    if (Instrumentfield != null)
                        GobalVariables.MarketApi.SubMarketData(Instrumentfields);

                    //记入订阅列表
                    SubMarketWhiteNames.AddKey(obj.ExchangeID + DoubleSpace + obj.InstrumentID);
                }
                // Every packet, the final one included, is merged into positionDetails before the
                // final one raises the position event.
                UpdatePositionDetail(obj);
                if (obj.blsLast)
                {
                    OnPositionDetial(this, false);
                }
            }
            #endregion
            #region 持仓明细应答

            if (msgType == EnumMessageType.Trade_RspQryInvestorPositionDetail)
            {
                var pInvestorPositionDetailField = (RspInvestorPositionDetailField)msg;
                if (pInvestorPositionDetailField.blsLast)
                {
                    // Before the final packet is merged, details whose UnitQty parses below 1 are
                    // dropped. UnitQty must be an integer string or int.Parse throws. The final
                    // packet's own row is merged after this sweep, so it is not subject to it.
                    this.positionDetails.RemoveAll(p => int.Parse(p.UnitQty) < 1);
                    UpdatePositionDetail(pInvestorPositionDetailField);
                    OnPositionDetial(this, false);
                }
                else
                {
                    UpdatePositionDetail(pInvestorPositionDetailField);
                }
            }
            #endregion

            #region 条件单执行状态变更通知

            if (msgType == EnumMessageType.Trade_RspStopSurplusAndLossOrderInsert)
            {
                var obj = msg as RspStopSurplusAndLossOrderInsertField;
                // The refresh and event run on the final packet before the error test. A failed
                // final insert therefore still refreshes funds and positions; the error only adds
                // the message box.
                if (obj.blsLast)
                {
                    ReqQryCapitalPosition();
                    OnPositionDetial(this, false);
                }

                if (obj.ErrInfo.ErrorID != 0)
                {
                    XtraMessageBox.Show(obj.ErrInfo.ErrorMsg, "提示");
                    return;
                }
            }
            #endregion
            #region 响应查询止损止盈字段

            if (msgType == EnumMessageType.Trade_CheckedStopSurplusAndLoss)
            {
                var pQryStopSurplusAndLossField = msg as RspQryStopSurplusAndLossField;
                // Only error-free data rows update stopCheckSurpluses. A failed data row is
                // skipped without a message, while the final packet always runs the rebuild.
                if (pQryStopSurplusAndLossField.ErrInfo.ErrorID == 0 && !pQryStopSurplusAndLossField.blsLast)
                {
                    UpdateStopSurplusCheck(pQryStopSurplusAndLossField);
                }


                if (pQryStopSurplusAndLossField.blsLast)
                {
                    //查询持仓止损止盈时，对于具体条件单的执行状态判断
                    List<ConditionOrderDetail> list = new List<ConditionOrderDetail>();
                    // The loop walks a copy of stopCheckSurpluses. Each setting yields up to two
                    // condition details: one flagged true when StopLossTriggerPrice holds a value,
                    // and one flagged false when LevelTriggerPrice does. Any of the four no-data
                    // markers suppresses that side, so a setting with both prices gives two rows
                    // and one with neither gives none.
                    foreach (InvestorPositionStopCheckSurplus model in this.stopCheckSurpluses.ToList())
                    {
                        if (model.StopLossTriggerPrice != MLConstants.Str_NodataDash
                            && model.StopLossTriggerPrice != MLConstants.Str_NodataMedr
                              && model.StopLossTriggerPrice != MLConstants.Str_NodataLong
                              && model.StopLossTriggerPrice != MLConstants.Str_NodataZero
                            )
                        {
                            ConditionOrderDetail condition = CreatePositionStopDetail(model, true);
                            list.Add(condition);
                        }

                        if (model.LevelTriggerPrice != MLConstants.Str_NodataZero
                            && model.LevelTriggerPrice != MLConstants.Str_NodataMedr
                              && model.LevelTriggerPrice != MLConstants.Str_NodataDash
                              && model.LevelTriggerPrice != MLConstants.Str_NodataLong
                              )
                        {
                            ConditionOrderDetail condition = CreatePositionStopDetail(model, false);
                            list.Add(condition);
                        }
                    }

                    // Comparing b to a sorts newest first. Every InsertDateTime must parse as a
                    // date, or DateTime.Parse throws during the sort.
                    list.Sort((a, b) =>
                    {
                        return DateTime.Parse(b.InsertDateTime).CompareTo(DateTime.Parse(a.InsertDateTime));
                    });

                    // conditionOrderDetails is replaced wholesale, so details of settings no
                    // longer in stopCheckSurpluses disappear.
                    this.conditionOrderDetails.ResetList(list);

                    // stopCheckSurpluses itself is sorted newest first only after the details were
                    // built from its previous order.
                    this.stopCheckSurpluses.Sort((a, b) =>
                    {
                        return DateTime.Parse(b.InsertDateTime).CompareTo(DateTime.Parse(a.InsertDateTime));
                    });
                    //持仓止损止盈查询成功：更新状态栏条件单报警数量
                    AppHost.Default.MessageService?.SendMsg(EnumMessageType.Trade_StatusStopCheckSurplusCount, 0, 1);
                    //持仓中条件单更新
                    OnStopCheckSurplus(this, false);
                }
            }
            #endregion
            #region App端查询持仓明细止损止盈

            if (msgType == EnumMessageType.HostInterface_CheckedStopSurplusAndLoss)
            {
                var pQryStopSurplusAndLossField = msg as RspQryStopSurplusAndLossField;
                // This is the same merge as the trade-side reply, except that a data row whose
                // status is order success also sounds the alarm.
                if (pQryStopSurplusAndLossField.ErrInfo.ErrorID == 0 && !pQryStopSurplusAndLossField.blsLast)
                {
                    UpdateStopSurplusCheck(pQryStopSurplusAndLossField);

                    //处理条件单触发提示音
                    if(pQryStopSurplusAndLossField.StopSurplusAndLossStatus == MLConditionStateType.ML_CONDITIONSTATE_ORDER_SUCCESS)
                    {
                        AppHost.Default.SoundService.PlaySound(SoundType.Alarm);
                    }
                }
                // Unlike the trade-side branch, the final packet here sends no status-bar count
                // message. Instead it refreshes funds and positions and raises the position event
                // after the condition-order event.
                if (pQryStopSurplusAndLossField.blsLast)
                {
                    //查询持仓止损止盈时，对于具体条件单的执行状态判断
                    List<ConditionOrderDetail> list = new List<ConditionOrderDetail>();
                    foreach (InvestorPositionStopCheckSurplus model in this.stopCheckSurpluses.ToList())
                    {
                        if (model.StopLossTriggerPrice != MLConstants.Str_NodataDash 
                            && model.StopLossTriggerPrice != MLConstants.Str_NodataMedr
                              && model.StopLossTriggerPrice != MLConstants.Str_NodataLong 
                              && model.StopLossTriggerPrice != MLConstants.Str_NodataZero
                            )
                        {
                            ConditionOrderDetail condition = CreatePositionStopDetail(model, true);
                            list.Add(condition);
                        }

                        if (model.LevelTriggerPrice != MLConstants.Str_NodataZero 
                            && model.LevelTriggerPrice != MLConstants.Str_NodataMedr
                              && model.LevelTriggerPrice != MLConstants.Str_NodataDash
                              && model.LevelTriggerPrice != MLConstants.Str_NodataLong
                              )
                        {
                            ConditionOrderDetail condition = CreatePositionStopDetail(model, false);
                            list.Add(condition);
                        }
                    }

                    list.Sort((a, b) =>
                    {
                        return DateTime.Parse(b.InsertDateTime).CompareTo(DateTime.Parse(a.InsertDateTime));
                    });

                    this.conditionOrderDetails.ResetList(list);

                    this.stopCheckSurpluses.Sort((a, b) =>
                    {
                        return DateTime.Parse(b.InsertDateTime).CompareTo(DateTime.Parse(a.InsertDateTime));
                    });

                    //持仓中条件单
                    OnStopCheckSurplus(this, false);
                    ReqQryCapitalPosition();
                    OnPositionDetial(this, false);
                }
            }
            #endregion

            #region API登陆应答

            if (msgType == EnumMessageType.Trade_UserLogin)
            {
                // A login reply starts the initial load of positions and orders.
                GetInvestorPositionAndOrder();
            }
            #endregion

            #region 策略委托新增

            if (msgType == EnumMessageType.Trade_RspCondtionOrder)
            {
                var model = msg as ConditionOrder;
                // A new condition order is added to both lists, but only conditionOrders is
                // re-sorted newest first before the event.
                this.parkedConditionOrders.Add(model);
                this.conditionOrders.Add(model);
                this.conditionOrders.Sort((a, b) =>
                {
                    return DateTime.Parse(b.InsertDateTime).CompareTo(DateTime.Parse(a.InsertDateTime));
                });
                OnConditionOrder(this, false);
            }
            #endregion

            #region 策略委托修改
            if (msgType == EnumMessageType.Trade_RspCondtionOrderChange)
            {
                var model = msg as ConditionOrder;
                // A change replaces the first match by order number (the parked order ID) in both lists, so the two
                // lists stay in step.
                this.parkedConditionOrders.ReplaceFirst(p => p.ConditionOrderNo == model.ConditionOrderNo, model);
                this.conditionOrders.ReplaceFirst(p => p.ConditionOrderNo == model.ConditionOrderNo, model);
                this.conditionOrders.Sort((a, b) =>
                {
                    return DateTime.Parse(b.InsertDateTime).CompareTo(DateTime.Parse(a.InsertDateTime));
                });
                OnConditionOrder(this, false);
            }

            #endregion

            #region 条件单查询

            if (msgType == EnumMessageType.Trade_InquiryParked)
            {
                var pRsp = msg as RspParkedOrderField;
                // An error row ends the call at once, so if the final packet carries an error the
                // list is neither sorted nor announced.
                if (pRsp.ErrInfo.ErrorID != 0)
                {
                    XtraMessageBox.Show(pRsp.ErrInfo.ErrorMsg, "提示");
                    return;
                }

                if (!pRsp.blsLast)
                {

                    //为了实时查询列表上的策略单最新价格需要订阅持仓合约行情
                    List<RspInstrumentField> Instrumentfields = new List<RspInstrumentField>();
                    // Each data row subscribes its contract and records the exchange and
                    // instrument key, joined by DoubleSpace, in the subscription list. This is the
                    // same key form the position reply uses.
                    RspInstrumentField Instrumentfield = TradeSingleResource.Default.GetInstrumentField(pRsp.InstrumentID, pRsp.ExchangeID);
                    Instrumentfields.Add(Instrumentfield);
                    GobalVariables.MarketApi.SubMarketData(Instrumentfields);

                    //记入订阅列表
                    SubMarketWhiteNames.AddKey(pRsp.ExchangeID + DoubleSpace + pRsp.InstrumentID);
                }

                //添加条件单
                if (pRsp.ErrInfo.ErrorID == 0 && !pRsp.blsLast)
                {
                    // Data rows become condition orders through BuildConditionOrder.
                    BuildConditionOrder(pRsp);
                }

                // The final packet sorts once newest first and raises one event for the whole
                // reply.
                if (pRsp.blsLast)
                {
                    this.conditionOrders.Sort((a, b) =>
                    {
                        return DateTime.Parse(b.InsertDateTime).CompareTo(DateTime.Parse(a.InsertDateTime));
                    });
                    OnConditionOrder(this, false);
                }
            }
            #endregion

            #region 预埋单/预搓单查询应答

            if (msgType == EnumMessageType.Trade_RspParkedOrderQry)
            {
                var pRsp = msg as RspParkedOrderField;
                if (pRsp.ErrInfo.ErrorID != 0)
                {
                    XtraMessageBox.Show(pRsp.ErrInfo.ErrorMsg, "提示");
                    return;
                }

                if (pRsp.ErrInfo.ErrorID == 0 && !pRsp.blsLast)
                {
                    BuildConditionOrder(pRsp);
                    // A data row whose parked status is order fail also sounds the alarm after it
                    // has been built.
                    if (!pRsp.blsLast && pRsp.Status == CTPParkedOrderStatusType.ML_CONDITIONSTATE_ORDER_FAIL)
                    {
                        AppHost.Default.SoundService.PlaySound(SoundType.Alarm);
                    }
                }


                if (pRsp.blsLast)
                {
                    //预埋单预搓单
                    this.conditionOrders.Sort((a, b) =>
                    {
                        return DateTime.Parse(b.InsertDateTime).CompareTo(DateTime.Parse(a.InsertDateTime));
                    });

                    OnConditionOrder(this, false);
                }

            }
            #endregion

            #region 移除预埋单/预搓单消息
            if (msgType == EnumMessageType.Trade_RspRemoveParkedOrder)
            {
                var obj = msg as RspRemoveParkedOrderField;
                // Removal replies only surface errors; a successful removal changes no list in
                // this method.
                if (obj.ErrInfo.ErrorID != 0)
                {
                    XtraMessageBox.Show(obj.ErrInfo.ErrorMsg, "提示");
                    return;
                }
            }
            #endregion

            #region 移除止损止盈消息
            if (msgType == EnumMessageType.Trade_RspRemoveStopSurplusAndLoss)
            {
                var obj = msg as RspRemoveStopSurplusAndLossField;
                if (obj.ErrInfo.ErrorID != 0)
                {
                    XtraMessageBox.Show(obj.ErrInfo.ErrorMsg, "提示");
                    return;
                }
            }
            #endregion

            #region 预搓单/预搓单成交应答（委托单查询应答）

            if (msgType == EnumMessageType.Trade_RspOrderQry || msgType == EnumMessageType.Trade_RspOrderQryNotify)
            {
                var pRsp = msg as RspOrderField;
                // Error-free data rows are inserted into or updated in EntrustOrders, and the
                // final packet raises the order event.
                if (pRsp.ErrInfo.ErrorID == 0 && !pRsp.blsLast)
                {
                    UpsertEntrustOrder(pRsp);
                }
                if (pRsp.blsLast)
                {
                    this.EntrustOrders.OrderByDescending(p => p.LocalNo);
                    OnOrderQryOrChanged(this, false);
                }
            }
            #endregion
        }

        /// <summary>
        /// Handles one fill packet. A data row is turned into a TradeDetail and merged into
        /// TradeDetails. The final packet instead sorts the list, recomputes totals and raises the
        /// trade event, so totals are rebuilt once per stream.
        /// </summary>
        private void CountStopCheckSurplusLabel(IXROREL.IFutureTrade.Models.Trade.RspTradeField pTrade)
        {
            if (pTrade.blsLast == true)
            {
                //按成交时间倒序
                this.TradeDetails.Sort((g,b) =>
                {
                    // DealDate and DealTime are joined with a space, parsed and ordered newest
                    // first; together they must form a parseable date.
                    return DateTime.Parse(b.DealDate + " " + b.DealTime).CompareTo(DateTime.Parse(g.DealDate + " " + g.DealTime));
                });

                //持价和保证金会变化,总资金重算
                BuildTradeTotals();

                // Raised after BuildTradeTotals, so the totals are current when listeners run.
                OnTradeDetailS(this, false);

            }
            else
            {
                RspInstrumentField instrumentField = TradeSingleResource.Default.GetInstrumentField(pTrade.InstrumentID, pTrade.ExchangeID);

                // The rate stays 1 unless base-currency display is on, the contract is known and
                // its currency appears in listCurrency.
                double fTradeRate = 1;
                if (GobalVariables.ClientIsBaseCurrencyDisplay && instrumentField != null)
                {
                    //得到币种基准汇率
                    RspCurrencyInfo pRspCurrencyInfo_Trade = GobalVariables.listCurrency.FirstOrDefault(p => p.CurrencyNo == instrumentField.CurrencyNo);
                    if (pRspCurrencyInfo_Trade != null)
                    {
                        fTradeRate = pRspCurrencyInfo_Trade.TradeRate;
                    }
                }

                TradeDetail pTradeDetail = new TradeDetail();

                // An unknown contract keeps the default MarketDot and shows Str_NodataDash for
                // both name and currency.
                if (instrumentField != null)
                    pTradeDetail.MarketDot = instrumentField.MarketDot;
                pTradeDetail.CapitalAccount = pTrade.InvestorID;
                pTradeDetail.ContractCode = pTrade.InstrumentID;
                pTradeDetail.ContractName = instrumentField == null ? MLConstants.Str_NodataDash : instrumentField.InstrumentName;
                pTradeDetail.Currency = instrumentField == null ? MLConstants.Str_NodataDash : instrumentField.CurrencyNo;
                pTradeDetail.ExchangeID = pTrade.ExchangeID;
                pTradeDetail.DealNumber = pTrade.TradeID;
                pTradeDetail.OrderNo = pTrade.OrderSysID;
                // Direction and position effect are stored as localized display text, not as enum
                // values.
                pTradeDetail.TradeFlag = (string)localizer[pTrade.Direction.ToShowText()];
                pTradeDetail.TradingPrice = pTrade.Price.ToString();
                pTradeDetail.DealPrice = pTrade.Price.ToString();
                pTradeDetail.DealDate = pTrade.TradeDate;
                pTradeDetail.DealTime = pTrade.TradeTime;
                pTradeDetail.DealQty = pTrade.Volume.ToString();
                pTradeDetail.PositionEffect = (string)localizer[pTrade.PositionEffect.ToShowText()];
                pTradeDetail.ExchangeID = pTrade.ExchangeID;
                // The fee is scaled by the rate; for example, PriceFree 2.5 at rate 7 gives
                // "17.5".
                pTradeDetail.ProcedureFee = ((double)(pTrade.PriceFree * fTradeRate)).ToString();
                // Close profit is scaled the same way, and a result whose text equals
                // Str_NodataZero is shown as Str_NodataDash. The product is computed twice, once
                // to test and once to store.
                pTradeDetail.CloseProfit = ((double)(pTrade.CloseProfit * fTradeRate)).ToString() == MLConstants.Str_NodataZero ? MLConstants.Str_NodataDash : ((double)(pTrade.CloseProfit * fTradeRate)).ToString();
                // Rows are keyed by DealNumber, the trade ID, so a fill reported again replaces
                // its earlier row instead of adding a duplicate.
                this.TradeDetails.ReplaceFirstOrAdd(p => p.DealNumber == pTradeDetail.DealNumber, pTradeDetail);
            }
        }
        #endregion
    }
}
