/*
 * Turns pushed trading records into display rows and keeps them in the shared lists
 * stopCheckSurpluses, funds and positionDetails. UpdateStopSurplusCheck maps a
 * stop-profit/stop-loss record to localized text fields, upserts it by its ID, and then drops it
 * again when its status falls in a closing range. UpdateFund scales account amounts by the
 * currency's TradeRate when base-currency display is on, then recomputes equity and usable funds
 * before upserting by account. UpdatePositionDetail either signals the end of a query batch or
 * builds a detail row, keeping market-driven values from an existing row or seeding them for a new
 * one. The two float-profit helpers read GobalVariables.listCurrency and return formatted strings
 * rather than numbers.
 */
using ML.Common;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.TcpClient;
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
    /// <summary>
    /// 期货交易数据缓存实现类
    /// </summary>
    public partial class FuturesTradeDataStore : IFuturesTradeDataStore, IMessageReceiver, IDisposable, IDataSourceChangedObserver
    {
        /// <summary>
        /// 停止止盈止损推送
        /// </summary>
        private void UpdateStopSurplusCheck(RspQryStopSurplusAndLossField pOrder)
        {
            //停止止盈止损推送
            InvestorPositionStopCheckSurplus model = new InvestorPositionStopCheckSurplus();
            // An unknown contract drops the push entirely, so no row is created or updated for it.
            RspInstrumentField rspContract = TradeSingleResource.Default.GetInstrumentField(pOrder.ContractNo, pOrder.ExchangeNo);
            if (rspContract == null)
                return;
            // The same stop ID also fills LocalNo below, and LocalNo is the key the upsert at the
            // end matches on.
            model.CheckFullStopNumber = pOrder.StopSurplusAndLossID.ToString();//全局止盈止损编号
            model.ContractCode = pOrder.ContractNo;
            model.ContractName = rspContract.InstrumentName;
            model.ExchangeID = pOrder.ExchangeNo;
            model.FailReason = pOrder.FailReason;
            model.FLoss = pOrder.FLoss;
            model.FLossPoint = pOrder.FLossPoint;
            model.InsertDateTime = pOrder.InsertDateTime;

            // GTD and any unlisted value leave ExpirationDate at whatever the new model holds by
            // default.
            switch (pOrder.TimeCondition)
            {
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD:
                    model.ExpirationDate = CommonResource.ManualCloseTradeOrderListView_Day;
                    break;
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTC:
                    model.ExpirationDate = CommonResource.ManualCloseTradeOrderListView_ValidUntiLCanceled;
                    break;
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTD:
                    break;
                default:
                    break;
            }
            // NONE gives an empty label; values outside the three listed cases leave
            // PositionDirection unset.
            switch (pOrder.PositionDirection)
            {
                case MLSideType.ML_SIDE_NONE:
                    model.PositionDirection = "";
                    break;
                case MLSideType.ML_SIDE_BUY:
                    model.PositionDirection = CommonResource.InstrumentInfoDAL_Buy;
                    break;
                case MLSideType.ML_SIDE_SELL:
                    model.PositionDirection = CommonResource.InstrumentInfoDAL_Sell;
                    break;
                default:
                    break;
            }
            // Fields not carried by this push (last price, open average, counts, setting type) are
            // filled with "0" or empty strings.
            model.LastPrice = 0.ToString();
            // The zero test compares string forms, so 0 shows "--" and 5 shows "5"; the two
            // trigger prices set this way are overwritten again further down.
            model.LevelOverPricePoints = pOrder.LevelOverPricePoints.ToString() == 0.ToString() ? "--" : pOrder.LevelOverPricePoints.ToString();//止盈超价点数
            model.LevelTriggerPrice = pOrder.StopSurplusTriggerPrice.ToString() == 0.ToString() ? "--" : pOrder.StopSurplusTriggerPrice.ToString();//止盈触发价
            model.LocalNo = pOrder.StopSurplusAndLossID.ToString();//本地止盈止损编号
            model.OpenAveragePrice = "";//开仓均价
            switch (pOrder.TriggerControl)
            {
                case MLTriggerControlType.ML_TRIGGERCONTROL_NONE:
                    model.OrderControl = CommonResource.TriggerForManyView_YesValid;
                    break;
                case MLTriggerControlType.ML_TRIGGERCONTROL_POSITION:
                    model.OrderControl = CommonResource.TriggerForManyView_WhetherValid;
                    break;
                case MLTriggerControlType.ML_TRIGGERCONTROL_ORDER:
                    model.OrderControl = CommonResource.TriggerForManyView_HavePostActivity;
                    break;
                default:
                    break;
            }

            model.OrderFactQty = "";//触发总数
            model.OrderQty = pOrder.Volume.ToString();//委托总数
            model.RevokeQty = "";//撤单数
            model.SettingTypeName = "";//设置方式
            // A status outside the listed cases leaves State unset rather than showing a fallback
            // label.
            switch (pOrder.StopSurplusAndLossStatus)
            {
                case MLConditionStateType.ML_CONDITIONSTATE_ORDER_SUCCESS:
                    model.State = CommonResource.ConditionState_Trigger;
                    break;
                case MLConditionStateType.ML_CONDITIONSTATE_NONE:
                    model.State = CommonResource.ConditionView_Active;
                    break;
                case MLConditionStateType.ML_CONDITIONSTATE_SLEEP:
                    model.State = CommonResource.ManualCloseEntrustProxy_Pause;
                    break;
                case MLConditionStateType.ML_CONDITIONSTATE_EXPIRED:
                    model.State = CommonResource.ConditionView_OperationFailed;
                    break;
                case MLConditionStateType.ML_CONDITIONSTATE_ORDER_FAIL:
                    model.State = CommonResource.ConditionView_PlaceFailed;
                    break;
                case MLConditionStateType.ML_CONDITIONSTATE_DELETE:
                    model.State = CommonResource.ConditionView_HavePostActivity_Taboo;
                    break;
                case MLConditionStateType.ML_CONDITIONSTATE_SEND:
                    model.State = CommonResource.ConditionState_UnTrigger;
                    break;
                case MLConditionStateType.ML_CONDITIONSTATE_MATCH:
                    model.State = CommonResource.ConditionView_ParTrigger;
                    break;
                default:
                    break;
            }
            model.StopLossOverPricePoints = pOrder.StopLossOverPricePoints.ToString() == 0.ToString() ? "--" : pOrder.StopLossOverPricePoints.ToString();//止损超价点数
            model.StopLossTrackingPoints = "";//止损跟踪点数
            model.StopLossTriggerPrice = pOrder.StopLossTriggerPrice.ToString() == 0.ToString() ? "--" : pOrder.StopLossTriggerPrice.ToString();//止损触发价
            // LAST and unlisted price types leave TriggerCondition unset.
            switch (pOrder.TriggerPriceType)
            {
                case MLTriggerPriceType.ML_TRIGGER_PRICE_LAST:
                    break;
                case MLTriggerPriceType.ML_TRIGGER_PRICE_BUY:
                    model.TriggerCondition = CommonResource.RealTrade_BuyFirst;
                    break;
                case MLTriggerPriceType.ML_TRIGGER_PRICE_SELL:
                    model.TriggerCondition = CommonResource.RealTrade_SellFrist;
                    break;
                case MLTriggerPriceType.ML_TRIGGER_PRICE_NONE:
                    model.TriggerCondition = CommonResource.RealTrade_MarkettPrice;
                    break;
                default:
                    break;
            }

            switch (pOrder.OrderType)
            {
                case MLOrderType.ML_ORDER_TYPE_MARKET:
                    model.TriggerTypeName = CommonResource.RealTrade_MarksetPricem;
                    break;
                case MLOrderType.ML_ORDER_TYPE_LIMIT:
                    model.TriggerTypeName = CommonResource.RealTrade_LimitiPricem;
                    break;
                default:
                    break;
            }
            // The final value for the stop-loss price is decided here: zero, or a price equal to
            // the contract's PriceTick, shows "0" instead of the "--" set above. With PriceTick
            // 0.5, a price of 0.5 or 0 gives "0" and 3200 gives "3200".
            if (pOrder.StopLossTriggerPrice == rspContract.PriceTick || pOrder.StopLossTriggerPrice.ToString() == "0" ||
                pOrder.StopLossTriggerPrice.ToString() == "0.000000" || pOrder.StopLossTriggerPrice.ToString() == 0.ToString())
            {
                model.StopLossTriggerPrice = "0";
            }
            else
            {
                model.StopLossTriggerPrice = pOrder.StopLossTriggerPrice.ToString();
            }
            // Same rule for the take-profit price: zero or exactly one PriceTick shows "0",
            // anything else its own text.
            if (pOrder.StopSurplusTriggerPrice == rspContract.PriceTick || pOrder.StopSurplusTriggerPrice.ToString() == "0" ||
                pOrder.StopSurplusTriggerPrice.ToString() == "0.000000" || pOrder.StopSurplusTriggerPrice.ToString() == 0.ToString())
            {
                model.LevelTriggerPrice = "0";
            }
            else
            {
                model.LevelTriggerPrice = pOrder.StopSurplusTriggerPrice.ToString();
            }
            // Upsert keyed on LocalNo, so a later push for the same stop ID updates its row
            // instead of adding a second one. The removal below is passed this same model
            // instance.
            stopCheckSurpluses.ReplaceFirstOrAdd(a => a.LocalNo == pOrder.StopSurplusAndLossID.ToString(), model);
            // A stop deleted, expired, fired or failed no longer guards the position: its legs leave the list.
            if (pOrder.StopSurplusAndLossStatus >= MLConditionStateType.ML_CONDITIONSTATE_DELETE && pOrder.StopSurplusAndLossStatus <= MLConditionStateType.ML_CONDITIONSTATE_ORDER_FAIL)
                stopCheckSurpluses.Remove(model);
        }
        /// <summary>
        /// Floating profit of a net position as a two-decimal string. It returns "0" when no
        /// currencies are loaded, when base-currency display is on and the position's currency is
        /// not listed, or when the contract is null. Long: (current - open) * AllBuy *
        /// VolumeMultiple * rate; short uses (open - current) * AllSale. Example: current 105, open
        /// 100, AllBuy 2, multiplier 10, rate 1 gives "100.00". If both sides are positive, the
        /// short result overwrites the long one.
        /// </summary>
        private string CalculateFloatProfit(InvestorPositionTotal p, RspInstrumentField rspContract)
        {
            double rate;

            if (GobalVariables.listCurrency.Count == 0)
            {
                return 0.ToString();
            }
            else
            {
                rate = 1;
                if (GobalVariables.ClientIsBaseCurrencyDisplay)
                {
                    RspCurrencyInfo currencyInfo = GobalVariables.listCurrency.FirstOrDefault(a => a.CurrencyNo == p.Currency);
                    if (currencyInfo == null) return 0.ToString();
                    rate = currencyInfo.TradeRate;
                }
                else
                {
                    rate = 1;
                }

                string all = 0.ToString();
                if (rspContract != null)
                {
                    if (p.AllBuy > 0)
                    {
                        // Prices are strings parsed with double.Parse, so an empty or non-numeric
                        // price throws instead of yielding zero.
                        all = ((double.Parse(p.CurrentPrice) - double.Parse(p.OpenAveragePrice)) * Convert.ToDouble(p.AllBuy) * rspContract.VolumeMultiple * rate).ToString();
                        // Rounds half away from zero to cents, so 12.345 becomes "12.35".
                        all = Math.Round(double.Parse(all), 2, MidpointRounding.AwayFromZero).ToString("f2");
                    }
                    if (p.AllSale > 0)
                    {
                        all = ((double.Parse(p.OpenAveragePrice) - double.Parse(p.CurrentPrice)) * Convert.ToDouble(p.AllSale) * rspContract.VolumeMultiple * rate).ToString();
                        all = Math.Round(double.Parse(all), 2, MidpointRounding.AwayFromZero).ToString("f2");
                    }
                }
                return all;
            }
        }

        /// <summary>
        /// Like CalculateFloatProfit, but the open price comes from the caller. The currency's
        /// TradeRate is applied whatever ClientIsBaseCurrencyDisplay says, and a currency that is
        /// not listed returns "0". Example: open 100, current 98, AllSale 3, multiplier 5, rate 7
        /// gives (100-98)*3*5*7 = "210.00".
        /// </summary>
        private string CalculateFloatProfitAtPrice(InvestorPositionTotal p, RspInstrumentField rspContract, double openAveragePrice)
        {
            double rate;

            if (GobalVariables.listCurrency.Count == 0)
            {
                return 0.ToString();
            }
            else
            {
                RspCurrencyInfo currencyInfo = GobalVariables.listCurrency.FirstOrDefault(a => a.CurrencyNo == p.Currency);
                if (currencyInfo == null) return 0.ToString();
                rate = currencyInfo.TradeRate;

                string all = 0.ToString();
                if (rspContract != null)
                {
                    if (p.AllBuy > 0)
                    {
                        all = ((double.Parse(p.CurrentPrice) - openAveragePrice) * Convert.ToDouble(p.AllBuy) * rspContract.VolumeMultiple * rate).ToString();
                        all = Math.Round(double.Parse(all), 2, MidpointRounding.AwayFromZero).ToString("f2");
                    }
                    if (p.AllSale > 0)
                    {
                        all = ((openAveragePrice - double.Parse(p.CurrentPrice)) * Convert.ToDouble(p.AllSale) * rspContract.VolumeMultiple * rate).ToString();
                        all = Math.Round(double.Parse(all), 2, MidpointRounding.AwayFromZero).ToString("f2");
                    }
                }
                return all;
            }
        }
        /// <summary>
        /// Builds one Fund row per account push and stores it in funds.
        /// </summary>
        private void UpdateFund(RspTradingAccountField pAccount)
        {
            Fund model = new Fund();
            model.CapitalAccount = pAccount.AccountID;//资金账户
            model.Currency = pAccount.CurrencyNo;//币种
            model.ClientEquity = 0.ToString();//客户权益
            // A zero balance or usable amount falls back to CurrDeposit. Both values are
            // provisional: later steps rescale them and then recompute them from deposit and
            // frozen amounts.
            model.TodayEquity = (pAccount.CurrBalance == 0 ? pAccount.CurrDeposit : pAccount.CurrBalance).ToString("f2");//今日权益
            model.TodayUsable = (pAccount.CurrUse == 0 ? pAccount.CurrDeposit : pAccount.CurrUse).ToString("f2");//今日可用
            double rate = 1;
            // If the currency is missing or the lookup throws, rate stays 1 and amounts are shown
            // unconverted, unlike the profit helpers, which return "0".
            if (GobalVariables.ClientIsBaseCurrencyDisplay)
            {
                try
                {
                    RspCurrencyInfo currencyInfo = GobalVariables.listCurrency.FirstOrDefault(a => a.CurrencyNo == pAccount.CurrencyNo);
                    if (currencyInfo != null) rate = currencyInfo.TradeRate;
                }
                catch (Exception)
                {
                    rate = 1;
                }
            }
            else
            {
                rate = 1;
            }
            // Commission, profit and cash flows keep two decimals, while margins and frozen money
            // are rounded to whole units with "f0". RoyaltyMargin is not multiplied by rate.
            model.Commission = (pAccount.Commission * rate).ToString("f2");//手续费
            model.FrozenCommission = (pAccount.FrozenCommission * rate).ToString("f2");//冻结手续费
            model.FrozenMargin = (pAccount.FrozenMargin * rate).ToString("f0"); ;//冻结保证金
            model.TodayEquity = (double.Parse(model.TodayEquity) * rate).ToString("f0");//今日权益
            model.TodayUsable = (double.Parse(model.TodayUsable) * rate).ToString("f0");//今日可用
            model.MarginMoney = (pAccount.CurrMargin * rate).ToString("f0");//保证金金额
            model.TodayFloatProfit = 0.ToString();//今日浮盈
            model.TodayOutProfit = (pAccount.CloseProfit * rate).ToString("f2");//今日平仓盈亏
            model.LicenseFee = pAccount.RoyaltyMargin.ToString("f2");//期权权利金
            model.OptionValue = 0.ToString();//期权价值
            model.OptionNetProfitAndLoss = 0.ToString();//期权净盈亏
            model.InMoney = (pAccount.Deposit * rate).ToString("f2");//入金金额
            model.OutMoney = (pAccount.Withdraw * rate).ToString("f2");//出金金额
            model.AddMarginMoney = 0.ToString();//追加保证金
            model.FrozenMoney = (pAccount.FrozenMoney * rate).ToString("f0");//冻结资金
            model.CurrDeposit = (pAccount.CurrDeposit * rate).ToString("f2");
            model.AddMarginMoney = 0.ToString();//追加保证金
            // TodayFloatProfit is "0" here, so equity equals the converted CurrDeposit. Example:
            // deposit 10000.00, margin 3000, frozen margin 500, frozen commission 12.50, frozen
            // money 0 gives equity 10000.00 and usable 6487.50.
            model.TodayEquity = (decimal_Parse(model.CurrDeposit) + decimal_Parse(model.TodayFloatProfit)).ToString();//今日权益=今日静态权益+今日浮动盈亏
            model.TodayUsable = (decimal_Parse(model.TodayEquity) - decimal_Parse(model.MarginMoney)
           - decimal_Parse(model.FrozenMargin) - decimal_Parse(model.FrozenCommission) - decimal_Parse(model.FrozenMoney)).ToString();//今日可用=今日权益-保证金-冻结保证金-冻结手续费-冻结资金

            // Matches on account ID only, not currency, so a push for another currency under the
            // same account targets the same row.
            funds.ReplaceFirstOrAdd(a => a.CapitalAccount == pAccount.AccountID, model);
        }
        private void UpdatePositionDetail(RspInvestorPositionDetailField pTrade)
        {
            // The record flagged last carries no position; it only ends the batch through
            // ReceiveCompleted.
            if (pTrade.blsLast)
            {
                ReceiveCompleted();
            }
            else
            {
                RspInstrumentField rspContract = TradeSingleResource.Default.GetInstrumentField(pTrade.InstrumentID, pTrade.ExchangeID);
                if (rspContract == null)
                {
                    // A placeholder contract stands in for one not found: MarketDot 2 and
                    // VolumeMultiple 0, so its multiplier contributes nothing to profit.
                    rspContract = new RspInstrumentField();
                    rspContract.CurrencyNo = pTrade.CurrencyNo;
                    rspContract.ExchangeID = pTrade.ExchangeID;
                    rspContract.InstrumentID = pTrade.InstrumentID;
                    rspContract.MarketDot = 2;
                    rspContract.VolumeMultiple = 0;
                }
                InvestorPositionDetail pd = new InvestorPositionDetail();
                pd.MarketDot = rspContract.MarketDot.ToString();
                pd.ContractCode = pTrade.InstrumentID;
                pd.LocalPositionNo = pTrade.LocalPositionNo;
                pd.ContractName = rspContract == null ? "" : rspContract.InstrumentName;
                // TradeFlag holds localized text, and the price-difference step compares it with
                // the localized "InstrumentInfoDAL_Buy" text to tell long from short.
                pd.TradeFlag = (string)localizer[pTrade.Direction.ToShowText()];//买卖
                pd.TakeAveragePrice = pTrade.SettlementPrice.ToString();//结算价
                pd.UnitQty = pTrade.Volume.ToString(); ;//手数
                pd.OpenAveragePrice = pTrade.OpenPrice.ToString();//开仓均价
                pd.TradeID = pTrade.TradeID;
                pd.CurrencyNo = pTrade.CurrencyNo;
                pd.FrozenVol = pTrade.FrozenVol; //冻结持仓
                double rate = 1;
                if (GobalVariables.ClientIsBaseCurrencyDisplay)
                {
                    RspCurrencyInfo currencyInfo = GobalVariables.listCurrency.FirstOrDefault(a => a.CurrencyNo == pTrade.CurrencyNo);
                    if (currencyInfo != null) rate = currencyInfo.TradeRate;
                }
                else
                {
                    rate = 1;
                }
                // The converted margin is rounded half away from zero to a whole unit, so 1234.5
                // becomes 1235.
                pd.Margin = Math.Round(pTrade.Margin * rate, 0, MidpointRounding.AwayFromZero);//保证金
                // An empty TradingDay means an overnight position; when IsHaveTradingDay is set
                // its label is left empty.
                if (pTrade.TradingDay == "")//隔夜单
                {
                    if (GobalVariables.IsHaveTradingDay)//设置界面是否显示隔夜单表示，true不显示
                    {
                        pd.PositionType = "";
                    }
                    else
                    {
                        pd.PositionType = CommonResource.ManualCloseOrderWdiget_OverOrder;
                    }
                }
                else
                {
                    if (GobalVariables.IsHaveTradingDay)//设置界面是否显示隔夜单表示，true不显示
                    {
                        // A position from the current trading day gets the day-position label, and
                        // any other day gets the overnight label. This is only when
                        // IsHaveTradingDay is set.
                        if (AppHost.TradingDay == pTrade.TradingDay)
                        {
                            pd.PositionType = CommonResource.AppHost_QryDayPosition;
                        }
                        else
                        {
                            pd.PositionType = CommonResource.ManualCloseOrderWdiget_OverOrder;
                        }
                    }
                    else
                    {
                        pd.PositionType = CommonResource.ManualCloseOrderWdiget_OverOrder;//隔夜单
                    }
                }
                // Every detail row gets the same contract-type label whatever its trading day.
                pd.ContractType = CommonResource.ManualCloseOrder_ContractType;//隔日成交
                pd.ExchangeID = pTrade.ExchangeID;
                pd.CapitalAccount = pTrade.InvestorID;
                List<InvestorPositionDetail> temp;
                // A row matches on contract, TradeID and LocalPositionNo together; a difference in
                // any of them adds a new row.
                if (positionDetails.ReplaceFirst(a => a.ContractCode == pTrade.InstrumentID && a.TradeID == pTrade.TradeID
                        && a.LocalPositionNo == pTrade.LocalPositionNo, pd, out temp))
                {
                    //如果已经存在
                    InvestorPositionDetail head = temp.FirstOrDefault(a => a.ExchangeID == pTrade.ExchangeID);
                    // The market-driven values (current price, profits, prompt date, option value)
                    // are copied from the old entry with the same exchange, so a refresh does not
                    // reset what market updates had filled in.
                    if (head != null)
                    {
                        //赋上旧值
                        pd.CurrentPrice = head.CurrentPrice;
                        pd.AllProfitAndLoss = head.AllProfitAndLoss;
                        pd.LastProfitAndLoss = head.LastProfitAndLoss;
                        pd.PromptDate = head.PromptDate;
                        pd.OptionValue = head.OptionValue;
                    }
                }
                else
                {
                    // A new row takes its price from the latest cached market data and falls back
                    // to the push's own LastPrice.
                    MarketData marketData = GobalVariables.FutureDataCache.GetLastMarketData(pd.ExchangeID, pd.ContractCode);
                    if (marketData != null)
                    {
                        pd.CurrentPrice = marketData.DepthData.LastPrice.ToString();
                    }
                    else
                    {
                        pd.CurrentPrice = pTrade.LastPrice.ToString();
                    }
                    pd.AllProfitAndLoss = CalculateDetailFloatProfit(pd, rspContract);
                    // Longs get current - open and shorts get open - current: open 100 and current
                    // 103 gives 3 for a buy and -3 for a sell. Convert.ToDecimal throws on a
                    // non-numeric price string.
                    pd.PriceDif = pd.TradeFlag == (string)localizer["InstrumentInfoDAL_Buy"] ? (Convert.ToDecimal(pd.CurrentPrice) - Convert.ToDecimal(pd.OpenAveragePrice)).ToString() : (Convert.ToDecimal(pd.OpenAveragePrice) - Convert.ToDecimal(pd.CurrentPrice)).ToString();
                    // Last profit, prompt date and option value start at "0" until market updates
                    // fill them.
                    pd.LastProfitAndLoss = 0.ToString();
                    pd.PromptDate = 0.ToString();
                    pd.OptionValue = 0.ToString();
                    positionDetails.Add(pd);
                }
            }
        }

    }
}
