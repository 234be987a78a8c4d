/*
 * Builds and submits manual forced-close orders for international futures positions, from either
 * the aggregated position grid or the per-position detail grid. Each entry point looks up
 * instrument metadata and confirms with the user, showing a summary of the selected grid row. It
 * then fills a ReqInputOrderField with exchange, account, cover priority and fixed IOC timing,
 * plus a limit price built from the latest market depth and a per-product tick offset. That offset
 * comes from user-configured over-price rows, filtered by product through small context objects
 * that hold a reference to the same order model, so ProductID must be set before filtering. The
 * finished request goes to OrdersDataServiceReq.TradeRequest.ReqOrderInsert.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Model.TradeModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ML.Common;
using ML.Common.Config;
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.IFutureTrade.Models.Enums;

using FENDEVEX.Lib.Interaction;

using OrdersDataServiceReq = FENDEVEX.Biz.Services.OrdersDataServiceReq;

namespace FENDEVEX.Lib.Trade
{
    public partial class TakePositionQueryInternationalFutures : DevExpress.XtraEditors.XtraUserControl, IUserControlManager, IDelegateManager, IDataSourceChangedObserver, IRefreshProvider, IUIStyleRender
    {
        private sealed partial class DialogContext
        {
            /// <summary>
            /// Looks up a UI string through the owning control's localizer; the indexer result is
            /// cast, so a non-string value throws InvalidCastException while null passes through as
            /// null.
            /// </summary>
            private string Localize(string key)
            {
                return (string)Owner.localizer[key];
            }

            /// <summary>
            /// Closes the whole aggregated position p with one order: resolve the instrument,
            /// confirm with the user, build the order, take direction, volume and limit price from
            /// whichever side of p is positive, then submit. Cancel or an unknown instrument ends
            /// without sending anything.
            /// </summary>
            internal void TakeTotalPosition(FENDEVEX.Model.TradeModule.InvestorPositionTotal p)
            {
                // Holds a reference to the order model so the product predicates below compare
                // against its ProductID at the moment the query runs.
                TotalOverPriceFilterContext filter = new TotalOverPriceFilterContext();
                // Instrument metadata supplies ProductID, the exchange-side InstrumentID and the
                // PriceTick used for the price offset; without it no order is built.
                RspInstrumentField rspInstrumentField = TradeSingleResource.Default.GetInstrumentField(p.ContractCode, p.ExchangeID);
                if (rspInstrumentField == null)
                {
                    XtraMessageBox.Show(Localize("Notification"), Localize("挤仓确认"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MarketData marketData = null;
                GridView gridView = Owner.totalGridView;
                IInternationalFutureDataCache futureDataCache = GobalVariables.FutureDataCache;
                // The confirmation text is built from the grid's first selected row, not from p;
                // GetSelectedRows()[0] throws when nothing is selected, and the as cast yields
                // null, failing on the next line, if the row is not an InvestorPositionTotal.
                var investorPositionTotal = gridView.GetRow(gridView.GetSelectedRows()[0]) as FENDEVEX.Model.TradeModule.InvestorPositionTotal;
                // The quantity shown is AllBuy when AllBuy is positive, otherwise AllSale; the
                // finished text is kept in the context's msg field before the question is asked.
                msg = "合约代码：" + investorPositionTotal.ContractName + "\n" +
                    investorPositionTotal.ContractCode + "\r\n持仓方向：" +
                    (investorPositionTotal.AllBuy > 0 ? Localize("卖") : Localize("买")) + "\r\n" +
                    Localize("Text177412") + Localize("Text176866") + "\r\n" +
                    Localize("持仓数量：") + (investorPositionTotal.AllBuy > 0 ? investorPositionTotal.AllBuy.ToString() : investorPositionTotal.AllSale.ToString()) + " " +
                    Localize("手。");
                msg += "\r\n" + Localize("是否人工强平全部") + " " + Localize("持仓总量") + "？";
                // With an OKCancel box, closing the dialog also returns Cancel, so only OK goes on
                // to build and send the order.
                DialogResult dr = XtraMessageBox.Show(msg, Localize("确认"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                // The filter and the local variable refer to the same ReqInputOrderField, so every
                // field set through the local is visible to the filter's match methods.
                filter.IxvaLorInputOrderFieldModel = new ReqInputOrderField();
                ReqInputOrderField IxvaLorInputOrderFieldModel = filter.IxvaLorInputOrderFieldModel;
                IxvaLorInputOrderFieldModel.ExchangeID = p.ExchangeID;
                IxvaLorInputOrderFieldModel.InvestorID = p.CapitalAccount;
                SystemConfig systemConfig = SystemConfig.Default;
                // Cover priority comes from configuration: "OpenFirst" maps to NONE,
                // "CloseYesterdayFirst" to BEFORE, and any other value, including null or empty,
                // falls through to TODAY.
                if (systemConfig.pcyxj == "OpenFirst")
                {
                    IxvaLorInputOrderFieldModel.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_NONE;
                }
                else if (systemConfig.pcyxj == "CloseYesterdayFirst")
                {
                    IxvaLorInputOrderFieldModel.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_BEFORE;
                }
                else
                {
                    IxvaLorInputOrderFieldModel.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_TODAY;
                }
                IxvaLorInputOrderFieldModel.ProductID = rspInstrumentField.ProductID;
                // OriginalInstrumentID, not p.ContractCode, is the code placed on the order;
                // p.ContractCode is still used for the market-data lookup below.
                IxvaLorInputOrderFieldModel.InstrumentID = rspInstrumentField.OriginalInstrumentID;
                IxvaLorInputOrderFieldModel.OrderRef = "";
                // A 17-digit local timestamp down to milliseconds; two orders built within the
                // same millisecond get the same value.
                IxvaLorInputOrderFieldModel.OrderLocalID = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                IxvaLorInputOrderFieldModel.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
                // Price type, IOC time condition, volume condition and the Immediately contingency
                // are the same for every forced close; StopPrice is 0 because the order triggers
                // immediately.
                IxvaLorInputOrderFieldModel.OrderPriceType = CTPEntrustPriceType.AnyPrice;
                IxvaLorInputOrderFieldModel.CombOffsetFlag = "";
                IxvaLorInputOrderFieldModel.CombHedgeFlag = "";
                IxvaLorInputOrderFieldModel.TimeCondition = IxvaLorTimeConditionType.IOC;
                IxvaLorInputOrderFieldModel.GTDDate = "";
                IxvaLorInputOrderFieldModel.VolumeCondition = CTPVolumeConditionType.CV;
                IxvaLorInputOrderFieldModel.ContingentCondition = CTPContingentConditionType.Immediately;
                IxvaLorInputOrderFieldModel.StopPrice = 0.0;
                // A long holding (AllBuy > 0) is closed with a Sell. The default offset is -40
                // ticks, replaced by the first matching configured row's OverSell. Example: base
                // 100.0, PriceTick 0.5, spread -40 gives LimitPrice 100.0 + 0.5 × -40 = 80.0.
                if (p.AllBuy > 0)
                {
                    int priceSpread = -40;
                    // Over-price rows are loaded under InteractionNotice.InstrumentKey.ExchangeID
                    // rather than p.ExchangeID; an empty list keeps the default spread.
                    List<OverPriceBase> overPriceDataList = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                    if (overPriceDataList.Count > 0)
                    {
                        // This filter compares against IxvaLorInputOrderFieldModel.ProductID, so
                        // ProductID must be assigned before this query runs. ToList evaluates it
                        // here, so moving the ProductID assignment below this block would leave
                        // every row unmatched.
                        overPriceDataList = (from a in overPriceDataList
                                             where filter.MatchesTotalBuyProduct(a)
                                             select a).ToList();
                        if (overPriceDataList.Count > 0)
                        {
                            // Only the first matching row counts; int.Parse throws FormatException
                            // on empty or non-integer OverSell text, which stops the method before
                            // the order is sent.
                            priceSpread = int.Parse(overPriceDataList[0].OverSell);
                        }
                    }
                    IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Sell;
                    // The whole long quantity is closed; converting through its string form
                    // requires it to print as an integer within Int32 range.
                    IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(p.AllBuy.ToString());
                    // When no market data is cached, LimitPrice stays unassigned and the order is
                    // still submitted with whatever value the model already holds.
                    marketData = futureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, p.ContractCode);
                    if (marketData != null)
                    {
                        // For a sell, the "BidPrice1" setting and the fallback both use AskPrice1
                        // as the base, "AskPrice1" uses BidPrice1, and "AVGPrice" uses LastPrice;
                        // the tick offset is added in every case.
                        if (SystemConfig.Default.cjdjzj == "BidPrice1")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.AskPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else if (SystemConfig.Default.cjdjzj == "AskPrice1")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.BidPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else if (SystemConfig.Default.cjdjzj == "AVGPrice")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.LastPrice + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.AskPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                    }
                }
                // Checked independently of the long branch: a short holding is closed with a Buy
                // at a default +40 ticks or the configured OverBuy. If both sides are positive,
                // this block runs second and overwrites Direction, volume and LimitPrice, so only
                // the short side is sent; if neither is positive, no direction or volume is set.
                if (p.AllSale > 0)
                {
                    int priceSpread = 40;
                    List<OverPriceBase> overPriceDataList = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                    if (overPriceDataList.Count > 0)
                    {
                        // Same product match as the long side; ProductID was already assigned
                        // above, so the predicate sees it.
                        overPriceDataList = (from a in overPriceDataList
                                             where filter.MatchesTotalSaleProduct(a)
                                             select a).ToList();
                        if (overPriceDataList.Count > 0)
                        {
                            // OverBuy, not OverSell, feeds buy orders, and a parse failure throws
                            // as on the long side. Example: PriceTick 0.01, OverBuy "3", BidPrice1
                            // 10.00 gives 10.03 under the fallback setting.
                            priceSpread = int.Parse(overPriceDataList[0].OverBuy);
                        }
                    }
                    IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Buy;
                    IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(p.AllSale.ToString());
                    marketData = futureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, p.ContractCode);
                    if (marketData != null)
                    {
                        // For a buy, each setting reads its same-named depth field: "BidPrice1"
                        // and the fallback use BidPrice1, "AskPrice1" uses AskPrice1, and
                        // "AVGPrice" uses LastPrice.
                        if (SystemConfig.Default.cjdjzj == "BidPrice1")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.BidPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else if (SystemConfig.Default.cjdjzj == "AskPrice1")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.AskPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else if (SystemConfig.Default.cjdjzj == "AVGPrice")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.LastPrice + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.BidPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                    }
                }
                // These mark the order as covering an existing position without locking; they are
                // set after both branches so they apply whichever direction was chosen.
                IxvaLorInputOrderFieldModel.LockPositionType = MLLockPositionType.ML_LOCK_NO;
                IxvaLorInputOrderFieldModel.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER;
                // A fresh TradeRequest is created per order; ReqOrderInsert is called once and
                // nothing here inspects its outcome.
                OrdersDataServiceReq.TradeRequest tm = new OrdersDataServiceReq.TradeRequest();
                tm.ReqOrderInsert(IxvaLorInputOrderFieldModel);
            }

            /// <summary>
            /// Closes one position-detail row with one order, following the same steps as
            /// TakeTotalPosition. The differences are that direction comes from TradeFlag, volume
            /// comes from UnitQty, and the row's LocalPositionNo is copied onto the order.
            /// </summary>
            internal void TakeDetailPosition(FENDEVEX.Model.TradeModule.InvestorPositionDetail p)
            {
                // Detail-side predicate holder, sharing the order model reference exactly as the
                // total path does.
                DetailOverPriceFilterContext filter = new DetailOverPriceFilterContext();
                RspInstrumentField rspInstrumentField = TradeSingleResource.Default.GetInstrumentField(p.ContractCode, p.ExchangeID);
                if (rspInstrumentField == null)
                {
                    XtraMessageBox.Show(Localize("Notification"), Localize("挤仓确认"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MarketData marketData = null;
                GridView gridView = Owner.detailGridView;
                IInternationalFutureDataCache futureDataCache = GobalVariables.FutureDataCache;
                // As on the total path, the dialog text comes from the detail grid's first
                // selected row, so an empty selection throws here.
                var investorPositionDetail = gridView.GetRow(gridView.GetSelectedRows()[0]) as FENDEVEX.Model.TradeModule.InvestorPositionDetail;
                msg = "确认合约当前持仓明细：\r\n" +
                    Localize("合约代码：") + investorPositionDetail.ContractName + "\n" +
                    investorPositionDetail.ContractCode + "\r\n" +
                    Localize("持仓方向：") + (investorPositionDetail.TradeFlag == Localize("买") ? Localize("卖") : Localize("买")) + "\r\n" +
                    Localize("Text177412") + Localize("Text176866") + "\r\n" +
                    Localize("持仓数量：") + investorPositionDetail.UnitQty.ToString() + " " +
                    Localize("手。");
                msg += "\r\n" + Localize("是否人工强平全部") + " " + Localize("持仓总量") + "？";
                DialogResult dr = XtraMessageBox.Show(msg, Localize("确认"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                filter.IxvaLorInputOrderFieldModel = new ReqInputOrderField();
                ReqInputOrderField IxvaLorInputOrderFieldModel = filter.IxvaLorInputOrderFieldModel;
                // LocalPositionNo ties the close to this specific position record; the total path
                // leaves it unset.
                IxvaLorInputOrderFieldModel.LocalPositionNo = p.LocalPositionNo;
                IxvaLorInputOrderFieldModel.ExchangeID = p.ExchangeID;
                IxvaLorInputOrderFieldModel.InvestorID = p.CapitalAccount;
                SystemConfig systemConfig = SystemConfig.Default;
                if (systemConfig.pcyxj == "OpenFirst")
                {
                    IxvaLorInputOrderFieldModel.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_NONE;
                }
                else if (systemConfig.pcyxj == "CloseYesterdayFirst")
                {
                    IxvaLorInputOrderFieldModel.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_BEFORE;
                }
                else
                {
                    IxvaLorInputOrderFieldModel.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_TODAY;
                }
                IxvaLorInputOrderFieldModel.ProductID = rspInstrumentField.ProductID;
                IxvaLorInputOrderFieldModel.InstrumentID = rspInstrumentField.OriginalInstrumentID;
                IxvaLorInputOrderFieldModel.OrderRef = "";
                IxvaLorInputOrderFieldModel.OrderLocalID = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                IxvaLorInputOrderFieldModel.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
                IxvaLorInputOrderFieldModel.OrderPriceType = CTPEntrustPriceType.AnyPrice;
                IxvaLorInputOrderFieldModel.CombOffsetFlag = "";
                IxvaLorInputOrderFieldModel.CombHedgeFlag = "";
                IxvaLorInputOrderFieldModel.TimeCondition = IxvaLorTimeConditionType.IOC;
                IxvaLorInputOrderFieldModel.GTDDate = "";
                IxvaLorInputOrderFieldModel.VolumeCondition = CTPVolumeConditionType.CV;
                IxvaLorInputOrderFieldModel.ContingentCondition = CTPContingentConditionType.Immediately;
                IxvaLorInputOrderFieldModel.StopPrice = 0.0;
                // TradeFlag must equal the localized key exactly; text that matches neither key
                // enters no branch, leaving Direction and volume unset while the order is still
                // submitted below.
                if (p.TradeFlag == Localize("买"))
                {
                    int priceSpread = -40;
                    List<OverPriceBase> overPriceDataList = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                    if (overPriceDataList.Count > 0)
                    {
                        overPriceDataList = (from a in overPriceDataList
                                             where filter.MatchesDetailBuyProduct(a)
                                             select a).ToList();
                        if (overPriceDataList.Count > 0)
                        {
                            // The first matching row's OverSell drives the sell-side offset, as
                            // for totals; parse failure throws.
                            priceSpread = int.Parse(overPriceDataList[0].OverSell);
                        }
                    }
                    IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Sell;
                    // The whole UnitQty of this single detail row is closed, converted through its
                    // string form.
                    IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(p.UnitQty.ToString());
                    marketData = futureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, p.ContractCode);
                    if (marketData != null)
                    {
                        // Base-price choice mirrors the total sell path: "BidPrice1" and the
                        // fallback read AskPrice1, "AskPrice1" reads BidPrice1, and "AVGPrice"
                        // reads LastPrice.
                        if (SystemConfig.Default.cjdjzj == "BidPrice1")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.AskPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else if (SystemConfig.Default.cjdjzj == "AskPrice1")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.BidPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else if (SystemConfig.Default.cjdjzj == "AVGPrice")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.LastPrice + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.AskPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                    }
                }
                // A row carrying the other key is closed with a Buy at a default +40 ticks or the
                // product's configured OverBuy. Only one of the two branches can match unless both
                // keys localize to the same text.
                if (p.TradeFlag == Localize("卖"))
                {
                    int priceSpread = 40;
                    List<OverPriceBase> overPriceDataList = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                    if (overPriceDataList.Count > 0)
                    {
                        overPriceDataList = (from a in overPriceDataList
                                             where filter.MatchesDetailSaleProduct(a)
                                             select a).ToList();
                        if (overPriceDataList.Count > 0)
                        {
                            priceSpread = int.Parse(overPriceDataList[0].OverBuy);
                        }
                    }
                    IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Buy;
                    IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(p.UnitQty.ToString());
                    marketData = futureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, p.ContractCode);
                    if (marketData != null)
                    {
                        // Buy-side base mirrors the total buy path: each setting reads its
                        // same-named depth field, with BidPrice1 as the fallback.
                        if (SystemConfig.Default.cjdjzj == "BidPrice1")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.BidPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else if (SystemConfig.Default.cjdjzj == "AskPrice1")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.AskPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else if (SystemConfig.Default.cjdjzj == "AVGPrice")
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.LastPrice + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                        else
                        {
                            IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.BidPrice1 + rspInstrumentField.PriceTick * (double)priceSpread;
                        }
                    }
                }
                // Set after both direction branches so they apply whichever one ran.
                IxvaLorInputOrderFieldModel.LockPositionType = MLLockPositionType.ML_LOCK_NO;
                IxvaLorInputOrderFieldModel.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER;
                OrdersDataServiceReq.TradeRequest tm = new OrdersDataServiceReq.TradeRequest();
                // Submission happens even when no direction branch matched or no market data was
                // found.
                tm.ReqOrderInsert(IxvaLorInputOrderFieldModel);
            }
        }

        /// <summary>
        /// Predicate holder for the total path. Both methods compare a configured row's ProductID
        /// with the order's ProductID, read when the predicate runs, so the field must be assigned
        /// before any call or it throws NullReferenceException.
        /// </summary>
        private sealed class TotalOverPriceFilterContext
        {
            /// <summary>
            /// TakePositionQueryInternationalFutures assigns this to the same object it goes on to
            /// fill.
            /// </summary>
            public ReqInputOrderField IxvaLorInputOrderFieldModel;

            internal bool MatchesTotalBuyProduct(OverPriceBase overPrice)
            {
                return overPrice.ProductID == IxvaLorInputOrderFieldModel.ProductID;
            }

            internal bool MatchesTotalSaleProduct(OverPriceBase overPrice)
            {
                return overPrice.ProductID == IxvaLorInputOrderFieldModel.ProductID;
            }
        }

        /// <summary>
        /// Same product predicates for the detail path; the buy and sale methods are identical and
        /// differ only in which branch calls them.
        /// </summary>
        private sealed class DetailOverPriceFilterContext
        {
            public ReqInputOrderField IxvaLorInputOrderFieldModel;

            internal bool MatchesDetailBuyProduct(OverPriceBase overPrice)
            {
                return overPrice.ProductID == IxvaLorInputOrderFieldModel.ProductID;
            }

            internal bool MatchesDetailSaleProduct(OverPriceBase overPrice)
            {
                return overPrice.ProductID == IxvaLorInputOrderFieldModel.ProductID;
            }
        }

        /// <summary>
        /// Another pair of identical product-match predicates; IxvaLorInputOrderFieldModel must be
        /// assigned before either is called.
        /// </summary>
        private sealed class OrderContext
        {
            public ReqInputOrderField IxvaLorInputOrderFieldModel;

            internal bool MatchesSpareBuyProduct(OverPriceBase overPrice)
            {
                return overPrice.ProductID == IxvaLorInputOrderFieldModel.ProductID;
            }

            internal bool MatchesSpareSaleProduct(OverPriceBase overPrice)
            {
                return overPrice.ProductID == IxvaLorInputOrderFieldModel.ProductID;
            }
        }

        private sealed partial class OrderPlacer
        {
            /// <summary>
            /// Back-reference to the control that owns this helper.
            /// </summary>
            public TakePositionQueryInternationalFutures Owner;
            public GridView gridView;
            public string msg;
        }
    }
}
