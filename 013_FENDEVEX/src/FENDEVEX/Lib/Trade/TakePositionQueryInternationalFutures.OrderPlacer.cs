/*
 * Closes an international futures position from the position grid with one limit order, built and
 * sent by PlaceOrderFromPosition. The method looks up the instrument, builds a summary of the
 * selected grid row, and asks for confirmation when SystemConfig.Default.sjcchgdlbdczqr is set. It
 * then fills a ReqInputOrderField whose direction is opposite to the position's TradeFlag, and
 * prices it from the cached quote offset by a configurable number of price ticks. The finished
 * order goes to TradeRequest.ReqOrderInsert. OrderInputContext carries the order model so its
 * ProductID can filter the per-product tick offsets.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Biz.Services.OrdersDataServiceReq;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;
using ML.Common.Config;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;

using FENDEVEX.Lib.Interaction;

namespace FENDEVEX.Lib.Trade
{
    public partial class TakePositionQueryInternationalFutures : DevExpress.XtraEditors.XtraUserControl, IUserControlManager, IDelegateManager, IDataSourceChangedObserver, IRefreshProvider, IUIStyleRender
    {
        private sealed partial class OrderPlacer
        {
            /// <summary>
            /// The order fields come from p, but the confirmation text comes from the grid's first
            /// selected row. Each early return leaves without sending anything: a missing
            /// instrument, a cancelled prompt, or no cached quote.
            /// </summary>
            internal void PlaceOrderFromPosition(FENDEVEX.Model.TradeModule.InvestorPositionDetail p)
            {
                IStringLocalizer StringLocalizer = Owner.localizer;
                OrderInputContext inputContext = new OrderInputContext();

                // The instrument supplies ProductID, OriginalInstrumentID and PriceTick for the
                // order. Without it no price or instrument code can be set, so the method shows an
                // error and stops.
                RspInstrumentField HSInstrumentModel = TradeSingleResource.Default.GetInstrumentField(p.ContractCode, p.ExchangeID);
                if (HSInstrumentModel == null)
                {
                    XtraMessageBox.Show(StringLocalizer["MLCHOSTFORM_TRADEMODULE_CJDJ_MSG_014"], StringLocalizer["MLCHOSTFORM_TRADEMODULE_YPPT_NOTICE"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                FENDEVEX.Biz.Services.MarketData _MarketData = null;
                IInternationalFutureDataCache FutureDataCache = GobalVariables.FutureDataCache;

                // This indexes [0], so at least one row must be selected. A row that is not an
                // InvestorPositionDetail makes _position null, and the message build below then
                // throws.
                int selectedrow = gridView.GetSelectedRows()[0];
                FENDEVEX.Model.TradeModule.InvestorPositionDetail _position = gridView.GetRow(selectedrow) as FENDEVEX.Model.TradeModule.InvestorPositionDetail;

                // The direction text is the opposite of the row's TradeFlag: a flag equal to the
                // COLUMN_009 text shows COLUMN_011, and any other flag shows COLUMN_009. This
                // mirrors how the branches below choose Sell or Buy.
                msg = StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_000"] + ": " +
                    StringLocalizer["MLCHOSTFORM_TRADEMODULE_TAKEPOSITION_LABEL_A"] + _position.ContractName + "\t" +
                    StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_031"] + _position.ContractCode + "\t" +
                    StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_022"] + (_position.TradeFlag == StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_009"] ? StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_011"] : StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_009"]) + "\t" +
                    StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_046"] + "\t" +
                    StringLocalizer["MLCHOSTFORM_TRADEMODULE_TAKEPOSITION_LABEL_B"] + StringLocalizer["MLCHOSTFORM_TRADEMODULE_TAKEPOSITION_LABEL_C"] + "\t" +
                    StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_045"] + _position.UnitQty.ToString();


                msg = msg + "\t\n" + StringLocalizer["MLCHOSTFORM_TRADEMODULE_CONFIRM_MSG_002"] + "\t\n" + StringLocalizer["MLCHOSTFORM_TRADEMODULE_CONFIRM_MSG_003"];


                // When sjcchgdlbdczqr is false, no prompt appears and msg is built but not shown.
                if (SystemConfig.Default.sjcchgdlbdczqr)
                {
                    if (DialogResult.Cancel == XtraMessageBox.Show(msg, StringLocalizer["MLCHOSTFORM_TRADEMODULE_CONFIRM"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    {
                        return;
                    }
                }


                // The model is attached to inputContext before ProductID is set, and the
                // MatchSellOverPrice and MatchBuyOverPrice filters read it through that reference.
                ReqInputOrderField IxvaLorInputOrderFieldModel = new ReqInputOrderField();
                inputContext.IxvaLorInputOrderFieldModel = IxvaLorInputOrderFieldModel;

                IxvaLorInputOrderFieldModel.LocalPositionNo = p.LocalPositionNo;
                IxvaLorInputOrderFieldModel.ExchangeID = p.ExchangeID;
                IxvaLorInputOrderFieldModel.InvestorID = p.CapitalAccount;
                IxvaLorInputOrderFieldModel.ProductID = HSInstrumentModel.ProductID;
                IxvaLorInputOrderFieldModel.InstrumentID = HSInstrumentModel.OriginalInstrumentID;
                IxvaLorInputOrderFieldModel.OrderRef = "";
                // The timestamp has one-second resolution, so two orders placed within the same
                // second get the same OrderLocalID.
                IxvaLorInputOrderFieldModel.OrderLocalID = DateTime.Now.ToString("yyyyMMddHHmmss");
                IxvaLorInputOrderFieldModel.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
                IxvaLorInputOrderFieldModel.OrderPriceType = CTPEntrustPriceType.LimitPrice;
                IxvaLorInputOrderFieldModel.CombOffsetFlag = "";
                IxvaLorInputOrderFieldModel.CombHedgeFlag = "";
                // The order is a limit order with immediate-or-cancel timing, so any part not
                // filled at LimitPrice is not left resting.
                IxvaLorInputOrderFieldModel.TimeCondition = IxvaLorTimeConditionType.IOC;
                IxvaLorInputOrderFieldModel.GTDDate = "";
                IxvaLorInputOrderFieldModel.VolumeCondition = CTPVolumeConditionType.AV;
                IxvaLorInputOrderFieldModel.ContingentCondition = CTPContingentConditionType.Immediately;
                IxvaLorInputOrderFieldModel.StopPrice = 0;

                TradeRequest tradeRequest;

                // A position whose TradeFlag equals the COLUMN_009 text is closed by selling. If
                // TradeFlag matches neither this text nor the one at 139, neither block runs, and
                // Direction, volume and LimitPrice are not assigned in this method before the
                // order is sent.
                if (p.TradeFlag == StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_009"])
                {
                    // The offset is -40 ticks unless a configured row for this product overrides
                    // it. A negative offset puts the sell price below the reference price.
                    int OverSell = -40;
                    // The offset table is keyed by InteractionNotice.InstrumentKey.ExchangeID, not
                    // by p.ExchangeID, so it follows the instrument currently selected elsewhere
                    // in the UI.
                    List<OverPriceBase> OverPriceBaseList = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                    if (OverPriceBaseList.Count != 0)
                    {
                        // The filter reads inputContext.IxvaLorInputOrderFieldModel.ProductID, so it
                        // only works because the order model was attached to the context and given
                        // its ProductID above; moving this lookup earlier would match against a
                        // null or empty ProductID.
                        OverPriceBaseList = OverPriceBaseList.Where(inputContext.MatchSellOverPrice).ToList();
                        if (OverPriceBaseList.Count != 0)
                        {
                            // Only the first matching row is used. int.Parse throws if OverSell is
                            // not an integer string.
                            OverSell = int.Parse(OverPriceBaseList[0].OverSell);
                        }
                    }


                    IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Sell;
                    // UnitQty is round-tripped through a string, so it must print as a plain
                    // integer or int.Parse throws.
                    IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(p.UnitQty.ToString());
                    // If no quote is cached, LimitPrice is never set, so the order is not
                    // submitted.
                    _MarketData = FutureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, p.ContractCode);
                    if (_MarketData != null)
                    {
                        if (SystemConfig.Default.cjdjzj == "price_a1")//对手价
                        {
                            // For example, AskPrice1 100.5, PriceTick 0.5 and OverSell -40 give
                            // 100.5 + 0.5 × -40 = 80.5, which is then rounded to MarketDot decimal
                            // places with halves away from zero.
                            IxvaLorInputOrderFieldModel.LimitPrice = Math.Round(_MarketData.DepthData.AskPrice1 + HSInstrumentModel.PriceTick * OverSell, int.Parse(p.MarketDot), MidpointRounding.AwayFromZero);
                        }
                        else if (SystemConfig.Default.cjdjzj == "price_b1")//最优价
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = Math.Round(_MarketData.DepthData.BidPrice1 + HSInstrumentModel.PriceTick * OverSell, int.Parse(p.MarketDot), MidpointRounding.AwayFromZero);
                        }
                        else if (SystemConfig.Default.cjdjzj == "price_last")//最新价
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = Math.Round(_MarketData.DepthData.LastPrice + HSInstrumentModel.PriceTick * OverSell, int.Parse(p.MarketDot), MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Any other cjdjzj value falls back to AskPrice1, the same source as
                            // "price_a1" on the sell side.
                            IxvaLorInputOrderFieldModel.LimitPrice = Math.Round(_MarketData.DepthData.AskPrice1 + HSInstrumentModel.PriceTick * OverSell, int.Parse(p.MarketDot), MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // This is checked separately, not with else-if, and closes the position by buying.
                if (p.TradeFlag == StringLocalizer["MLCHOSTFORM_TRADEMODULE_POSITION_COLUMN_011"])
                {
                    // The default offset is +40 ticks, so the buy price sits above the reference
                    // price, mirroring the sell side.
                    int OverBuy = 40;
                    List<OverPriceBase> OverPriceBaseList = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                    if (OverPriceBaseList.Count != 0)
                    {
                        OverPriceBaseList = OverPriceBaseList.Where(inputContext.MatchBuyOverPrice).ToList();
                        if (OverPriceBaseList.Count != 0)
                        {
                            OverBuy = int.Parse(OverPriceBaseList[0].OverBuy);
                        }
                    }


                    IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Buy;
                    IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(p.UnitQty.ToString());
                    // As on the sell side, a missing quote returns before LimitPrice is set or the
                    // order is sent.
                    _MarketData = FutureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, p.ContractCode);
                    if (_MarketData != null)
                    {
                        if (SystemConfig.Default.cjdjzj == "price_a1")//对手价
                        {
                            // The buy side swaps sources: "price_a1" uses BidPrice1 and "price_b1"
                            // uses AskPrice1. For example, BidPrice1 80 with PriceTick 0.25 and
                            // OverBuy 40 gives 80 + 10 = 90.
                            IxvaLorInputOrderFieldModel.LimitPrice = Math.Round(_MarketData.DepthData.BidPrice1 + HSInstrumentModel.PriceTick * OverBuy, int.Parse(p.MarketDot), MidpointRounding.AwayFromZero);
                        }
                        else if (SystemConfig.Default.cjdjzj == "price_b1")//最优价
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = Math.Round(_MarketData.DepthData.AskPrice1 + HSInstrumentModel.PriceTick * OverBuy, int.Parse(p.MarketDot), MidpointRounding.AwayFromZero);
                        }
                        else if (SystemConfig.Default.cjdjzj == "price_last")//最新价
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = Math.Round(_MarketData.DepthData.LastPrice + HSInstrumentModel.PriceTick * OverBuy, int.Parse(p.MarketDot), MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // The fallback uses BidPrice1, matching "price_a1" for buys.
                            IxvaLorInputOrderFieldModel.LimitPrice = Math.Round(_MarketData.DepthData.BidPrice1 + HSInstrumentModel.PriceTick * OverBuy, int.Parse(p.MarketDot), MidpointRounding.AwayFromZero);
                        }

                    }
                    else
                    {
                        return;
                    }
                }

                IxvaLorInputOrderFieldModel.LockPositionType = MLLockPositionType.ML_LOCK_NO;
                // The order is marked as covering an existing position rather than opening a new
                // one, and LocalPositionNo ties it to p.
                IxvaLorInputOrderFieldModel.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER;
                tradeRequest = new TradeRequest();
                // A new TradeRequest is created per order, and nothing here reads a result, so the
                // outcome is not checked in this method.
                tradeRequest.ReqOrderInsert(IxvaLorInputOrderFieldModel);
            }
        }

        /// <summary>
        /// Holds the order being built so the two filter methods can be passed to Where as
        /// predicates that compare each row's ProductID with the order's. Both filters compare the
        /// same field, and they throw if IxvaLorInputOrderFieldModel has not been assigned.
        /// </summary>
        private sealed class OrderInputContext
        {
            public ReqInputOrderField IxvaLorInputOrderFieldModel;

            internal bool MatchSellOverPrice(OverPriceBase a) => a.ProductID == IxvaLorInputOrderFieldModel.ProductID;

            internal bool MatchBuyOverPrice(OverPriceBase a) => a.ProductID == IxvaLorInputOrderFieldModel.ProductID;
        }
    }
}
