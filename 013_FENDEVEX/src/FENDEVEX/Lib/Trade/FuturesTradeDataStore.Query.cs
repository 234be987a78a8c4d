/*
 * Builds the trade summary rows from the trade details, and turns an order response into an
 * entrust order row. BuildTradeTotals groups TradeDetails into one TradeTotal per distinct key and
 * hands the rebuilt list to tradeTotalRows. UpsertEntrustOrder looks up the instrument and, when
 * base-currency display is on, a currency rate. It then fills an EntrustOrder with localized texts
 * and stores it in EntrustOrders, keyed by the local order number.
 */
using System;
using System.Linq;
using ML.Common;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;

namespace FENDEVEX.Lib.Trade
{
    partial class FuturesTradeDataStore
    {
        #region 帮助方法
        /// <summary>
        /// 创建"成交汇总"数据
        /// </summary>
        private void BuildTradeTotals()
        {
            // The list is copied with ToList before grouping. Each distinct combination of the
            // nine key fields gives one summary row. TradingPrice is the quantity-weighted
            // average, rounded away from zero to MarketDot places. For example, fills of 2 at 10.5
            // and 3 at 11 give (21 + 33) / 5 = 10.8.
            var tradeTotals = TradeDetails.ToList()
                .GroupBy(p => new
                {
                    p.ContractCode,
                    p.ContractName,
                    p.TradeFlag,
                    p.LicenseFee,
                    p.ExchangeID,
                    p.Currency,
                    p.CapitalAccount,
                    p.PositionEffect,
                    p.MarketDot
                })
                .Select(g => new TradeTotal
                {
                    //投保,买卖 成交金额 成交均价 平仓盈亏 保证金金额 手续费，
                    PositionEffect = g.Key.PositionEffect,
                    ContractCode = g.Key.ContractCode,
                    ContractName = g.Key.ContractName,
                    TradeFlag = g.Key.TradeFlag,
                    TradingVolume = g.Sum(a => Convert.ToDouble(a.DealQty)).ToString(),
                    TradingPrice = (Math.Round(g.Sum(a => Convert.ToInt32(a.DealQty) * Convert.ToDecimal(a.DealPrice)) / g.Sum(a => Convert.ToInt32(a.DealQty)), g.Key.MarketDot, MidpointRounding.AwayFromZero)).ToString(),
                    ProcedureFee = Math.Round(g.Sum(a => Convert.ToDouble(a.ProcedureFee)), 2, MidpointRounding.AwayFromZero).ToString(),//2位
                    CloseProfit = (g.Sum(a => Convert.ToDouble(a.CloseProfit == "--" ? "0" : a.CloseProfit))).ToString() == "0" ? "--" : g.Sum(a => Convert.ToDouble(a.CloseProfit == "--" ? "0" : a.CloseProfit)).ToString(),
                    LicenseFee = g.Key.LicenseFee,
                    ExchangeID = g.Key.ExchangeID,
                    Currency = g.Key.Currency,
                    CapitalAccount = g.Key.CapitalAccount
                })
                .ToList();
            // The rebuilt totals are handed over as a whole list, so every row is derived again
            // from the current details on each call.
            tradeTotalRows.ResetList(tradeTotals);
        }

        /// <summary>
        /// 下单成功对报单进行基本数据处理
        /// </summary>
        /// <param name="pOrder">下单数据对象</param>
        void UpsertEntrustOrder(RspOrderField pOrder)
        {
            // Without an entrust order list there is nothing to update, so the method returns
            // before any instrument or currency lookup.
            if (EntrustOrders == null) return;
            //所有委托单也加上这次下单数据
            double haveMutilTradeMark = 1;
            //考虑农品,轨迹,交叉等多开出来的针对买该显示小数点后几位
            var instrumentField = TradeSingleResource.Default.GetInstrumentField(pOrder.InstrumentID, pOrder.ExchangeID);
            // The commission multiplier stays 1 unless base-currency display is on, the currency
            // list is not empty and the instrument is known.
            if (GobalVariables.ClientIsBaseCurrencyDisplay)
            {
                if (GobalVariables.listCurrency.Count != 0 && instrumentField != null)
                {
                    try
                    {
                        // Currency numbers are compared after trimming both sides. When no
                        // currency matches, the multiplier keeps its value of 1.
                        var currency = GobalVariables.listCurrency.FirstOrDefault(p => p.CurrencyNo.Trim() == instrumentField.CurrencyNo.Trim());
                        if (currency != null)
                            haveMutilTradeMark = currency.TradeRate;
                    }
                    catch (Exception)
                    {
                        haveMutilTradeMark = 1;
                        // A failed currency lookup is rethrown as a silent exception, so the
                        // order list is not updated for this order.
                        throw new MlSilentException("参考行情汇率设置排除此合约！");
                    }
                }
            }

            // When the instrument is unknown, the name, currency and jump value show "--" and the
            // limit price is left unformatted. Otherwise prices use MarketDot decimals, so a limit
            // price of 3.5 with MarketDot 2 becomes "3.50".
            var entrustOrder = new EntrustOrder
            {
                StopLossPoints = pOrder.StopLossPoints.ToString(),
                StopSurplusPoints = pOrder.StopSurplusPoints.ToString(),
                OrderSource = (string)localizer[pOrder.OrderSourceType.ToShowText()],
                CapitalAccount = pOrder.InvestorID,
                ContractCode = pOrder.InstrumentID,
                ContractName = instrumentField == null ? "--" : instrumentField.InstrumentName,
                Currency = instrumentField == null ? "--" : instrumentField.CurrencyNo,
                DisplayQty = 0.ToString(),
                EntrustDate = pOrder.InsertDate,
                EntrustPrice = instrumentField == null ? pOrder.LimitPrice.ToString() : pOrder.LimitPrice.ToString("F" + instrumentField.MarketDot),
                EntrustState = pOrder.OrderSubmitStatus.ToShowText(),
                EntrustTime = pOrder.InsertTime,
                EntrustVolume = pOrder.VolumeTotalOriginal.ToString(),
                ExchangeID = pOrder.ExchangeID,
                ExchangeName = pOrder.ExchangeName,
                Feedback = (string)localizer["正常"],
                JumpValue = instrumentField == null ? "--" : instrumentField.PriceTick.ToString("F" + instrumentField.MarketDot),
                LocalNo = pOrder.OrderLocalID,
                MinimumVolume = pOrder.MinVolume.ToString(),
                OrderNo = pOrder.OrderRef,
                OrderType = (string)localizer[pOrder.OrderPriceType.ToShowText()],
                PlaceOrderPeople = pOrder.UserID,
                PlaceOrderType = (string)localizer["手动"],
                Indate = (string)localizer[pOrder.TimeCondition.ToShowText()],
                PositionEffect = (string)localizer[pOrder.PositionEffect.ToShowText()],
            };

            // The state text is compared with the localized texts for "not traded" and "partly
            // traded". Only for these two states is the ordering user recorded as the one who can
            // revoke the order.
            if (entrustOrder.EntrustState == (string)localizer["未成交"] ||
                entrustOrder.EntrustState == (string)localizer["部分成交"])
            {
                entrustOrder.RevokePeople = pOrder.UserID;
            }
            else
            {
                entrustOrder.RevokePeople = "--";
            }
            // A cancel time that is null, empty or "0" is shown as "--".
            entrustOrder.RevokeTime = (null != pOrder.CancelTime && "" != pOrder.CancelTime && pOrder.CancelTime != "0") ? pOrder.CancelTime.ToString() : "--";
            entrustOrder.SystemNo = pOrder.OrderSysID;
            entrustOrder.TradeFlag = (string)localizer[pOrder.Direction.ToShowText()];
            entrustOrder.TradingPrice = pOrder.PriceTraded.ToString();
            entrustOrder.TradingVolume = pOrder.VolumeTraded.ToString();
            // The remaining quantity is the original quantity minus the traded quantity, so 10
            // ordered with 3 traded gives 7. Both values must parse as integers.
            entrustOrder.RemainingQty = int.Parse(entrustOrder.EntrustVolume) - int.Parse(entrustOrder.TradingVolume ?? "0");
            // The commission is scaled by the currency rate found above. For example, 2.5 at a
            // rate of 7.8 gives 19.5, and with no rate it is unchanged.
            entrustOrder.TransactionFee = ((double.Parse(pOrder.Commission) * haveMutilTradeMark).ToString());
            entrustOrder.TriggerPrice = "--";
            entrustOrder.FailReason = pOrder.FailReason;
            // The row replaces the first entry with the same local number, or is added if there is
            // none. Repeated responses for one order therefore update a single row.
            EntrustOrders.ReplaceFirstOrAdd(p => p.LocalNo == pOrder.OrderLocalID, entrustOrder);
        }
        #endregion
    }
}
