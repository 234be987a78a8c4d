/*
 * Closes international-futures positions by turning grid rows into close orders and sending each
 * one through a new TradeRequest. The batch handler closes every total row after the user
 * confirms, and the single-row methods close one total or detail row. Both read the instrument
 * from TradeSingleResource, the latest quote from GobalVariables.FutureDataCache and the pricing
 * switches from SystemConfig.Default. The same switches can produce different prices in the two
 * paths, because the batch path adds a tick offset and the single-row path does not. The other
 * handlers pass selected grid rows to helpers, size the grid columns and request the
 * stop-profit/stop-loss list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using ML.Common;
using ML.Common.Config;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Biz.Services.OrdersDataServiceReq;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;
using FENDEVEX.Lib.GridExt;
using FENDEVEX.Lib.Interaction;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.Lib.Trade
{
    public partial class TakePositionQueryInternationalFutures : DevExpress.XtraEditors.XtraUserControl, IUserControlManager, IDelegateManager, IDataSourceChangedObserver, IRefreshProvider, IUIStyleRender
    {
        private void OnTakeAllPositionsClick(object sender, EventArgs e)
        {
            // Cancel returns before the refresh delay or any order is sent. OK goes on to close
            // every total row.
            if (XtraMessageBox.Show(localizer["确定全部竞价平仓吗？"], localizer["询问"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;
            // The null-conditional call passes 1200 only when a delegate is attached. Nothing else
            // in this method depends on it.
            DelayRefreshByTempMilliseconds?.Invoke(1200);

            MarketData tick = null;
            IInternationalFutureDataCache dataCache = GobalVariables.FutureDataCache;
            List<InvestorPositionTotal> investorPositions;
            // The rows are copied under the lock from GetSyncRoot, so the loop works on a snapshot
            // and not on the live collection.
            lock (GetSyncRoot())
            {
                 investorPositions = positionTotals.ToList();
            }
            TradeTotal tradeTotal = null;
            // Each row yields at most one order. A row with no instrument, or with no cached quote
            // in limit mode, is skipped without a message, unlike PlaceTotalOrder, which shows an
            // error when the instrument is missing.
            foreach (InvestorPositionTotal investorPosition in investorPositions)
            {
                tradeTotal = new TradeTotal();
                tradeTotal.ContractCode = investorPosition.ContractCode;
                tradeTotal.ContractName = investorPosition.ContractName;

                RspInstrumentField rspInstrumentField = TradeSingleResource.Default.GetInstrumentField(
                    investorPosition.ContractCode, investorPosition.ExchangeID);
                if (rspInstrumentField == null)
                {
                    continue;
                }
                var reqParam = new ReqInputOrderField();
                SystemConfig systemConfig = SystemConfig.Default;
                // Only pcyxj == "2" selects the TODAY priority. "1", an empty value and anything
                // else all fall back to BEFORE.
                if (systemConfig.pcyxj == "1")
                {
                    reqParam.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_BEFORE;
                }
                else if (systemConfig.pcyxj == "2")
                {
                    reqParam.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_TODAY;
                }
                else
                {
                    reqParam.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_BEFORE;
                }

                reqParam.ExchangeID = investorPosition.ExchangeID;

                reqParam.ProductID = rspInstrumentField.ProductID;

                reqParam.InstrumentID = rspInstrumentField.OriginalInstrumentID;

                reqParam.OrderRef = "";
                // OrderLocalID is the wall-clock time down to milliseconds, for example
                // "14:03:27.518". OrderRef is left empty.
                reqParam.OrderLocalID = DateTime.Now.ToString("HH:mm:ss.fff");
                reqParam.UserID = GobalVariables.TradeUser.CurrentUser.UserId;

                // When zhqcxdfs is "1" the order is AnyPrice and both sides below set LimitPrice
                // to 0 without reading a quote. Any other value makes a LimitPrice order that
                // needs a cached quote.
                if (ML.Common.Config.SystemConfig.Default.zhqcxdfs == "1")
                {
                    reqParam.OrderPriceType = IXROREL.IFutureTrade.Models.Enums.CTPEntrustPriceType.AnyPrice;
                }
                else
                {
                    reqParam.OrderPriceType = IXROREL.IFutureTrade.Models.Enums.CTPEntrustPriceType.LimitPrice;
                }

                reqParam.CombOffsetFlag = "";
                reqParam.CombHedgeFlag = "";
                // IOC with the AV volume condition lets any partial fill stand and cancels the
                // rest immediately, so nothing rests in the book.
                reqParam.TimeCondition = IxvaLorTimeConditionType.IOC;
                reqParam.GTDDate = "";
                reqParam.VolumeCondition = CTPVolumeConditionType.AV;
                reqParam.ContingentCondition = CTPContingentConditionType.Immediately;
                reqParam.StopPrice = 0;
                
                if (investorPosition.AllBuy > 0)
                {
                    if (ML.Common.Config.SystemConfig.Default.zhqcxdfs == "1")
                    {
                        reqParam.LimitPrice = 0;
                    }
                    else
                    {
                        // The sell side defaults to 40 ticks below the chosen book price. The
                        // default is replaced by OverSell from the first saved entry whose
                        // InstrumentID matches. The saved list is looked up by
                        // InteractionNotice.InstrumentKey.ExchangeID, not by this row's exchange.
                        int overSell = -40;
                        var overPrice = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                        if (overPrice.Count != 0)
                        {
                            overPrice = overPrice.Where(m => m.InstrumentID == reqParam.InstrumentID).ToList();
                            if (overPrice.Count != 0)
                            {
                                // int.Parse throws on a non-integer OverSell, and the exception
                                // ends the whole loop, so later rows get no order.
                                overSell = int.Parse(overPrice[0].OverSell);
                            }
                        }
                        // When no quote is cached, the position is skipped and no order is sent.
                        tick = dataCache.GetLastMarketData(reqParam.ExchangeID, investorPosition.ContractCode);
                        if (tick != null)
                        {
                            // For the sell, cjdjzj "1", "2" and "3" choose AskPrice1, BidPrice1
                            // and LastPrice, and any other value also uses AskPrice1. For example,
                            // with AskPrice1 100.50, PriceTick 0.25, overSell -40 and MarketDot
                            // "2", the price is 100.50 - 10 = 90.50.
                            if (SystemConfig.Default.cjdjzj == "1")
                            {
                                // MarketDot sets the number of decimal places. AwayFromZero rounds
                                // a midpoint such as 90.125 at two places up to 90.13.
                                reqParam.LimitPrice = Math.Round(tick.DepthData.AskPrice1 + rspInstrumentField.PriceTick * overSell,
                                    int.Parse(investorPosition.MarketDot), MidpointRounding.AwayFromZero);
                            }
                            else if (SystemConfig.Default.cjdjzj == "2")
                            {
                                reqParam.LimitPrice = Math.Round(tick.DepthData.BidPrice1 + rspInstrumentField.PriceTick * overSell,
                                    int.Parse(investorPosition.MarketDot), MidpointRounding.AwayFromZero);
                            }
                            else if (SystemConfig.Default.cjdjzj == "3")
                            {
                                reqParam.LimitPrice = Math.Round(tick.DepthData.LastPrice + rspInstrumentField.PriceTick * overSell,
                                    int.Parse(investorPosition.MarketDot), MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                reqParam.LimitPrice = Math.Round(tick.DepthData.AskPrice1 + rspInstrumentField.PriceTick * overSell,
                                    int.Parse(investorPosition.MarketDot), MidpointRounding.AwayFromZero);
                            }

                        }
                        else
                            continue;
                    }
                    // A long position is closed by selling it.
                    reqParam.Direction = IxvaLorDirectionType.Sell;
                    // AllBuy is cast to int, so any fraction is dropped.
                    reqParam.VolumeTotalOriginal = (int)investorPosition.AllBuy;
                }
                // This is checked after the long branch, so a row with both AllBuy and AllSale
                // above zero ends up as one buy order; the sell settings are overwritten.
                if (investorPosition.AllSale > 0)
                {
                    if (ML.Common.Config.SystemConfig.Default.zhqcxdfs == "1")
                    {
                        reqParam.LimitPrice = 0;
                    }
                    else
                    {
                        // The buy side defaults to 40 ticks above the price and reads OverBuy into
                        // the same overSell variable.
                        int overSell = 40;
                        var overPrice = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                        if (overPrice.Count != 0)
                        {
                            overPrice = overPrice.Where(m => m.InstrumentID == reqParam.InstrumentID).ToList();
                            if (overPrice.Count != 0)
                            {
                                overSell = int.Parse(overPrice[0].OverBuy);
                            }
                        }
                        tick = dataCache.GetLastMarketData(reqParam.ExchangeID, investorPosition.ContractCode);
                        if (tick != null)
                        {
                            // The mapping is mirrored for the buy: "1" uses BidPrice1, "2" uses
                            // AskPrice1 and any unknown value uses BidPrice1. For example, with
                            // BidPrice1 100.25, PriceTick 0.25 and 40 ticks, the price is 110.25.
                            if (SystemConfig.Default.cjdjzj == "1")
                            {
                                reqParam.LimitPrice = Math.Round(tick.DepthData.BidPrice1 + rspInstrumentField.PriceTick * overSell,
                                    int.Parse(investorPosition.MarketDot), MidpointRounding.AwayFromZero);
                            }
                            else if (SystemConfig.Default.cjdjzj == "2")
                            {
                                reqParam.LimitPrice = Math.Round(tick.DepthData.AskPrice1 + rspInstrumentField.PriceTick * overSell,
                                    int.Parse(investorPosition.MarketDot), MidpointRounding.AwayFromZero);
                            }
                            else if (SystemConfig.Default.cjdjzj == "3")
                            {
                                reqParam.LimitPrice = Math.Round(tick.DepthData.LastPrice + rspInstrumentField.PriceTick * overSell,
                                    int.Parse(investorPosition.MarketDot), MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                reqParam.LimitPrice = Math.Round(tick.DepthData.BidPrice1 + rspInstrumentField.PriceTick * overSell,
                                    int.Parse(investorPosition.MarketDot), MidpointRounding.AwayFromZero);
                            }

                        }
                        else
                            continue;
                    }
                    reqParam.Direction = IxvaLorDirectionType.Buy;
                    // AllSale goes through ToString and int.Parse, which throws when the value has
                    // a fractional part.
                    reqParam.VolumeTotalOriginal = int.Parse(investorPosition.AllSale.ToString());
                }
                reqParam.LockPositionType = MLLockPositionType.ML_LOCK_NO;
                // The batch path sends PositionEffect NONE, while PlaceTotalOrder and
                // PlaceDetailOrder send COVER.
                reqParam.PositionEffectType = MLPositionEffectType.ML_PositionEffect_NONE;

                TradeRequest OrdersDataService = new TradeRequest();
                // A new TradeRequest is built for every order. Nothing is kept between iterations
                // except the reused tick variable.
                OrdersDataService.ReqOrderInsert(reqParam);
            }
        }
        private void OnTabActionClick(object sender, EventArgs e)
        {
            // Only one tab page is selected at a time, so at most one of the two blocks runs. Each
            // block passes its grid's selected rows, a localized title and true to the grid
            // extension.
            if (tabControl.SelectedTabPage == totalTabPage)
            {
                totalGridView.ApplyToSelectedRows<InvestorPositionTotal>(SubmitTotalMarketOrder, localizer["导出合计持仓表"], true);
            }
            if (tabControl.SelectedTabPage == detailTabPage)
            {
                detailGridView.ApplyToSelectedRows<InvestorPositionDetail>(SubmitDetailOrder, localizer["导出持仓明细表"], true);
            }
        }
        private void OnTabSecondaryActionClick(object sender, EventArgs e)
        {
            if (tabControl.SelectedTabPage == totalTabPage)
            {
                // This mirrors OnTabActionClick with the limit-order handlers. Both tabs use the
                // same localized title.
                totalGridView.ApplyToSelectedRows<InvestorPositionTotal>(SubmitTotalLimitOrder, localizer["盈损持仓表"], true);
            }
            if (tabControl.SelectedTabPage == detailTabPage)
            {
                detailGridView.ApplyToSelectedRows<InvestorPositionDetail>(SubmitDetailLimitOrder, localizer["盈损持仓表"], true);
            }
        }
        private void OnTotalGridActionClick(object sender, EventArgs e)
        {
            // This works on the total grid alone, whichever tab is showing.
            totalGridView.ApplyToSelectedRows<InvestorPositionTotal>(RequestTotalOrderSecond, localizer["止盈止损表"], true);
        }
        /// <summary>
        /// 一键平仓
        /// </summary>
        /// <param name="investorPosition"></param>
        void PlaceTotalOrder(InvestorPositionTotal investorPosition)
        {
            IInternationalFutureDataCache dataCache = GobalVariables.FutureDataCache;
            MarketData tick = null;

            // A failed instrument lookup shows an error box and sends nothing. The instrument
            // supplies ProductID and OriginalInstrumentID for the request.
            RspInstrumentField rspInstrumentField = TradeSingleResource.Default.GetInstrumentField(
            investorPosition.ContractCode, investorPosition.ExchangeID);
            if (rspInstrumentField == null)
            {
                XtraMessageBox.Show(localizer["未获取到合约！"], localizer["错误"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TradeTotal tradeTotal = null;
            tradeTotal = new TradeTotal();
            tradeTotal.ContractCode = investorPosition.ContractCode;
            tradeTotal.ContractName = investorPosition.ContractName;

            ReqInputOrderField reqParam = new ReqInputOrderField();
            reqParam.ExchangeID = investorPosition.ExchangeID;
            // The account comes from the row's CapitalAccount. The batch path does not set
            // InvestorID.
            reqParam.InvestorID = investorPosition.CapitalAccount;

            reqParam.ProductID = rspInstrumentField.ProductID;

            reqParam.InstrumentID = rspInstrumentField.OriginalInstrumentID;
            reqParam.OrderRef = "";
            reqParam.OrderLocalID = DateTime.Now.ToString("HH:mm:ss.fff");
            reqParam.UserID = GobalVariables.TradeUser.CurrentUser.UserId;

            // Only the exact values "bid", "ask" and "last" give a LimitPrice order. Any other
            // value, empty included, gives AnyPrice.
            if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "bid"
                || ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "ask"
                || ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "last")
            {
                reqParam.OrderPriceType = IXROREL.IFutureTrade.Models.Enums.CTPEntrustPriceType.LimitPrice;
            }
            else//阿里价
            {
                reqParam.OrderPriceType = IXROREL.IFutureTrade.Models.Enums.CTPEntrustPriceType.AnyPrice;
            }
            reqParam.CombOffsetFlag = "";
            reqParam.CombHedgeFlag = "";
            reqParam.TimeCondition = IxvaLorTimeConditionType.IOC;
            reqParam.GTDDate = "";
            reqParam.VolumeCondition = CTPVolumeConditionType.AV;
            reqParam.ContingentCondition = CTPContingentConditionType.Immediately;
            reqParam.StopPrice = 0;
            if (investorPosition.AllBuy > 0)
            {
                // A long position is closed by selling the held volume.
                reqParam.Direction = IxvaLorDirectionType.Sell;
                reqParam.VolumeTotalOriginal = int.Parse(investorPosition.AllBuy.ToString());
                // When no quote is cached, a limit order is dropped without a message. An AnyPrice
                // order is still sent with LimitPrice left unset.
                tick = dataCache.GetLastMarketData(reqParam.ExchangeID, investorPosition.ContractCode);
                if (tick != null)
                {
                    // The raw book price is used with no tick offset or rounding. For the sell,
                    // "bid" takes BidPrice1 and "ask" takes AskPrice1, and "last" or an AnyPrice
                    // setting takes LastPrice.
                    if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "bid")
                    {
                        reqParam.LimitPrice = tick.DepthData.BidPrice1;
                    }
                    else if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "ask")
                    {
                        reqParam.LimitPrice = tick.DepthData.AskPrice1;
                    }
                    else
                    {
                        reqParam.LimitPrice = tick.DepthData.LastPrice;
                    }

                }
                else if (reqParam.OrderPriceType == CTPEntrustPriceType.LimitPrice)
                    return;
            }
            // As in the batch close, a row with both sides above zero ends as a single buy order.
            if (investorPosition.AllSale > 0)
            {
                // A short position is closed by buying the held volume.
                reqParam.Direction = IxvaLorDirectionType.Buy;
                reqParam.VolumeTotalOriginal = int.Parse(investorPosition.AllSale.ToString());
                tick = dataCache.GetLastMarketData(reqParam.ExchangeID, investorPosition.ContractCode);
                if (tick != null)
                {
                    // For a buy "bid" maps to AskPrice1 and "ask" to BidPrice1, the reverse of the
                    // sell branch.
                    if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "bid")
                    {
                        reqParam.LimitPrice = tick.DepthData.AskPrice1;
                    }
                    else if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "ask")
                    {
                        reqParam.LimitPrice = tick.DepthData.BidPrice1;
                    }
                    else
                    {
                        reqParam.LimitPrice = tick.DepthData.LastPrice;
                    }

                }
                else if (reqParam.OrderPriceType == CTPEntrustPriceType.LimitPrice)
                    return;
            }
            reqParam.LockPositionType = MLLockPositionType.ML_LOCK_NO;
            // Unlike the batch path, the single-row close is marked as a COVER.
            reqParam.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER;
            TradeRequest OrdersDataService = new TradeRequest();
            OrdersDataService.ReqOrderInsert(reqParam);
        }

        /// <summary>
        /// 一键平仓持仓明细
        /// </summary>
        /// <param name="InvestorPositionDetail"></param>
        void PlaceDetailOrder(InvestorPositionDetail InvestorPositionDetail)
        {
            IInternationalFutureDataCache dataCache = GobalVariables.FutureDataCache;
            MarketData tick = null;
            RspInstrumentField rspInstrumentField = TradeSingleResource.Default.GetInstrumentField(
            InvestorPositionDetail.ContractCode, InvestorPositionDetail.ExchangeID);
            if (rspInstrumentField == null)
            {
                XtraMessageBox.Show(localizer["未获取到合约！"], localizer["错误"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TradeTotal tradeTotal = null;
            tradeTotal = new TradeTotal();
            tradeTotal.ContractCode = InvestorPositionDetail.ContractCode;
            tradeTotal.ContractName = InvestorPositionDetail.ContractName;

            ReqInputOrderField reqParam = new ReqInputOrderField();
            reqParam.ExchangeID = InvestorPositionDetail.ExchangeID;
            reqParam.InvestorID = InvestorPositionDetail.CapitalAccount;
            // LocalPositionNo ties the close to this one detail row rather than to the contract's
            // total.
            reqParam.LocalPositionNo = InvestorPositionDetail.LocalPositionNo;

            reqParam.ProductID = rspInstrumentField.ProductID;

            reqParam.InstrumentID = rspInstrumentField.OriginalInstrumentID;


            reqParam.OrderRef = "";
            reqParam.OrderLocalID = DateTime.Now.ToString("HH:mm:ss.fff");
            reqParam.UserID = GobalVariables.TradeUser.CurrentUser.UserId;

            if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "bid"
                || ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "ask"
                || ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "last")
            {
                reqParam.OrderPriceType = IXROREL.IFutureTrade.Models.Enums.CTPEntrustPriceType.LimitPrice;
            }
            else//阿里价
            {
                reqParam.OrderPriceType = IXROREL.IFutureTrade.Models.Enums.CTPEntrustPriceType.AnyPrice;
            }
            reqParam.CombOffsetFlag = "";
            reqParam.CombHedgeFlag = "";
            reqParam.TimeCondition = IxvaLorTimeConditionType.IOC;
            reqParam.GTDDate = "";
            reqParam.VolumeCondition = CTPVolumeConditionType.AV;
            reqParam.ContingentCondition = CTPContingentConditionType.Immediately;
            reqParam.StopPrice = 0;
            // TradeFlag is compared with localized text, so the match depends on the grid holding
            // the same language's strings as the localizer returns.
            if (InvestorPositionDetail.TradeFlag == (string)localizer["BuyClosed"])
            {
                // A long position is closed by selling the held volume.
                reqParam.Direction = IxvaLorDirectionType.Sell;
                // The whole UnitQty of the detail row is closed. int.Parse on its string form
                // throws if it is not an integer.
                reqParam.VolumeTotalOriginal = int.Parse(InvestorPositionDetail.UnitQty.ToString());
                tick = dataCache.GetLastMarketData(reqParam.ExchangeID, InvestorPositionDetail.ContractCode);
                if (tick != null)
                {
                    if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "bid")
                    {
                        reqParam.LimitPrice = tick.DepthData.BidPrice1;
                    }
                    else if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "ask")
                    {
                        reqParam.LimitPrice = tick.DepthData.AskPrice1;
                    }
                    else
                    {
                        reqParam.LimitPrice = tick.DepthData.LastPrice;
                    }

                }
                else if (reqParam.OrderPriceType == CTPEntrustPriceType.LimitPrice)
                    return;
            }
            if (InvestorPositionDetail.TradeFlag == (string)localizer["SellClosed"])
            {
                // A short position is closed by buying the held volume.
                reqParam.Direction = IxvaLorDirectionType.Buy;
                reqParam.VolumeTotalOriginal = int.Parse(InvestorPositionDetail.UnitQty.ToString());
                tick = dataCache.GetLastMarketData(reqParam.ExchangeID, InvestorPositionDetail.ContractCode);
                if (tick != null)
                {
                    // For a buy (closing a short detail row) "bid" maps to AskPrice1, as for a
                    // total row.
                    if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "bid")
                    {
                        reqParam.LimitPrice = tick.DepthData.AskPrice1;
                    }
                    else if (ML.Common.Config.SystemConfig.Default.fskcmrxdfs == "ask")
                    {
                        reqParam.LimitPrice = tick.DepthData.BidPrice1;
                    }
                    else
                    {
                        reqParam.LimitPrice = tick.DepthData.LastPrice;
                    }

                }
                else if (reqParam.OrderPriceType == CTPEntrustPriceType.LimitPrice)
                    return;
            }
            reqParam.LockPositionType = MLLockPositionType.ML_LOCK_NO;
            reqParam.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER;
            TradeRequest OrdersDataService = new TradeRequest();
            OrdersDataService.ReqOrderInsert(reqParam);
        }
        void RunOnFirstSelectedRow(DevExpress.XtraGrid.Views.Grid.GridView gridView, Action<GridView, int> action)
        {
            // With no row selected the user gets a prompt and the action is not invoked.
            if (gridView.GetSelectedRows().Count() == 0)
            {
                XtraMessageBox.Show(localizer["请先选择一条记录进行操作"], localizer["询问"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the first selected handle is passed, even when several rows are selected.
            int rowHandle = gridView.GetSelectedRows()[0];
            action.Invoke(gridView, rowHandle);
        }
        private void OnTotalRowActionClick(object sender, EventArgs e)
        {
            // OpenFullStopCheck gets the total grid and the first selected row handle.
            RunOnFirstSelectedRow(totalGridView, OpenFullStopCheck);
        }
        private void OnNoOpClick(object sender, EventArgs e)
        {

        }

        private void OnStopLossRowActionClick(object sender, EventArgs e)
        {
            // This runs on gridView2 rather than on the total or detail grid.
            RunOnFirstSelectedRow(gridView2, RemoveStopSurplusAndLoss);
        }

        private void FitGridColumns(object sender, EventArgs e)
        {
            // BestFitColumns sizes each column to its content. Turning ColumnAutoWidth off
            // afterwards keeps those widths instead of squeezing them to the view width, and the
            // horizontal scrollbar, shown at all times, reaches the overflow.
            totalGridView.BestFitColumns();
            totalGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            totalGridView.OptionsView.ColumnAutoWidth = false;

            detailGridView.BestFitColumns();
            detailGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            detailGridView.OptionsView.ColumnAutoWidth = false;
            gridView2.BestFitColumns();
            gridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView2.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// 止盈止损
        /// </summary>
        void QueryStopSurplusAndLoss()
        {
            // The request carries the current user's AccountID and UserId.
            ReqQryStopSurplusAndLossField userinfo = new ReqQryStopSurplusAndLossField
            {
                UserAccountNo = GobalVariables.TradeUser.CurrentUser.AccountID,
                UserID = GobalVariables.TradeUser.CurrentUser.UserId
            };
            // The second argument is passed as 0. No return value is read, so the reply does not
            // come back through this method.
            GobalVariables.TradeApi.ReqQryStopSurplusAndLoss(userinfo, 0);
        }
    }
}
