/*
 * Builds and sends orders that close or reverse the futures positions shown in this position-query
 * control, and opens a stop window for a grid row. Each submit method first looks up the contract
 * through TradeSingleResource; if the lookup fails, it shows an error box and stops. Otherwise it
 * fills a ReqInputOrderField with the account, product, instrument, a timestamp-based local ID and
 * the current user. It sets the side opposite the held position and a price taken from the latest
 * cached quote, a dialog or a fixed rule, then passes the order to a new TradeRequest. Settings in
 * SystemConfig.Default and the GobalVariables caches are read at call time, so a settings change
 * affects the next click.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ML.Common;
using ML.Common.Config;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Biz.Services.OrdersDataServiceReq;
using FENDEVEX.Formula;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using FENDEVEX.Lib.Interaction;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 持仓查询控件（期货）
    /// </summary>
    public partial class TakePositionQueryInternationalFutures : DevExpress.XtraEditors.XtraUserControl, IUserControlManager, IDelegateManager, IDataSourceChangedObserver, IRefreshProvider, IUIStyleRender
    {
        #region 一键反手
        /// <summary>
        /// Reverses a whole summary position in one order: it sells twice the long volume, or buys
        /// twice the short volume, flagged COVER_OPEN. If the latest quote is missing and the order
        /// is a limit order, it returns without sending anything.
        /// </summary>
        private void SubmitFullPositionOrder(InvestorPositionTotal t)
        {
            OrderContext inputOrderData = new OrderContext();
            IInternationalFutureDataCache futureData = GobalVariables.FutureDataCache;
            MarketData marketData = null;

            // The contract lookup supplies ProductID, OriginalInstrumentID and PriceTick; all
            // three are needed before any field can be filled.
            RspInstrumentField instrumentField = TradeSingleResource.Default.GetInstrumentField(t.ContractCode, t.ExchangeID);
            if (instrumentField == null)
            {
                XtraMessageBox.Show(localizer[$""], localizer[$""], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            inputOrderData.IxvaLorInputOrderFieldModel = new ReqInputOrderField();
            inputOrderData.IxvaLorInputOrderFieldModel.ExchangeID = t.ExchangeID;
            inputOrderData.IxvaLorInputOrderFieldModel.InvestorID = t.CapitalAccount;
            inputOrderData.IxvaLorInputOrderFieldModel.ProductID = instrumentField.ProductID;
            inputOrderData.IxvaLorInputOrderFieldModel.InstrumentID = instrumentField.OriginalInstrumentID;
            inputOrderData.IxvaLorInputOrderFieldModel.OrderRef = "";
            // The local order ID is the current time in DateTimeUtil.YMdHmsSssFormat, so two
            // clicks within the same format resolution get the same ID.
            inputOrderData.IxvaLorInputOrderFieldModel.OrderLocalID = DateTime.Now.ToString(DateTimeUtil.YMdHmsSssFormat);
            inputOrderData.IxvaLorInputOrderFieldModel.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
            // The order type is chosen from fskcmrxdfs, but the price formula further down is
            // chosen from cjdjzj. If fskcmrxdfs holds any other text, the order is AnyPrice and
            // can still be sent without a quote.
            if (SystemConfig.Default.fskcmrxdfs == "延追盘价" || SystemConfig.Default.fskcmrxdfs == "轮流买卖" || SystemConfig.Default.fskcmrxdfs == "最新成交价")
            {
                inputOrderData.IxvaLorInputOrderFieldModel.OrderPriceType = CTPEntrustPriceType.LimitPrice;
            }
            else
            {
                inputOrderData.IxvaLorInputOrderFieldModel.OrderPriceType = CTPEntrustPriceType.AnyPrice;
            }
            inputOrderData.IxvaLorInputOrderFieldModel.CombOffsetFlag = "";
            inputOrderData.IxvaLorInputOrderFieldModel.CombHedgeFlag = "";
            inputOrderData.IxvaLorInputOrderFieldModel.TimeCondition = IxvaLorTimeConditionType.DAY;
            inputOrderData.IxvaLorInputOrderFieldModel.GTDDate = "";
            inputOrderData.IxvaLorInputOrderFieldModel.VolumeCondition = CTPVolumeConditionType.AV;
            inputOrderData.IxvaLorInputOrderFieldModel.ContingentCondition = CTPContingentConditionType.Immediately;
            inputOrderData.IxvaLorInputOrderFieldModel.StopPrice = 0;

            // If both AllBuy and AllSale are positive, this block runs first and the AllSale block
            // then overwrites the direction, volume and price, so the buy side is what gets sent.
            if (t.AllBuy > 0)
            {
                // The sell offset is a tick count that defaults to -40, which places the price
                // below the reference quote. For example, with AskPrice1 100.0 and PriceTick 0.5,
                // the price is 100.0 + 0.5 × -40 = 80.0.
                var sellAddIndex = -40;
                // Per-product over-price settings are stored as grid data keyed by the exchange in
                // InteractionNotice.InstrumentKey, not by t.ExchangeID.
                var list = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                if (list.Count != 0)
                {
                    list = list.Where(s => inputOrderData.MatchesSpareBuyProduct(s)).ToList();
                    if (list.Count != 0)
                    {
                        // Only the first matching row is used; int.Parse throws FormatException if
                        // its OverSell text is not an integer.
                        sellAddIndex = int.Parse(list[0].OverSell);
                    }
                }

                inputOrderData.IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Sell;
                inputOrderData.IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse($"{t.AllBuy}");
                // Doubling the volume closes the long position and opens an equal short. For
                // example, a long of 3 lots becomes a sell of 6.
                inputOrderData.IxvaLorInputOrderFieldModel.VolumeTotalOriginal = inputOrderData.IxvaLorInputOrderFieldModel.VolumeTotalOriginal * 2;
                marketData = futureData.GetLastMarketData(inputOrderData.IxvaLorInputOrderFieldModel.ExchangeID, t.ContractCode);
                // Without market data a limit order is not submitted.
                if (marketData != null)
                {
                    // The reference quote depends on cjdjzj: ask for "轮流买卖", bid for "延追盘价", last
                    // price for "最新成交价", and ask for any other value; the tick offset is then
                    // added.
                    if (SystemConfig.Default.cjdjzj == "轮流买卖")
                    {
                        inputOrderData.IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.AskPrice1 + instrumentField.PriceTick * sellAddIndex;
                    }
                    else if (SystemConfig.Default.cjdjzj == "延追盘价")
                    {
                        inputOrderData.IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.BidPrice1 + instrumentField.PriceTick * sellAddIndex;
                    }
                    else if (SystemConfig.Default.cjdjzj == "最新成交价")
                    {
                        inputOrderData.IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.LastPrice + instrumentField.PriceTick * sellAddIndex;
                    }
                    else
                    {
                        inputOrderData.IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.AskPrice1 + instrumentField.PriceTick * sellAddIndex;
                    }
                }
                else if (inputOrderData.IxvaLorInputOrderFieldModel.OrderPriceType == CTPEntrustPriceType.LimitPrice)
                    return;
            }
            // This mirrors the long branch for a short holding: it buys twice AllSale, and the
            // default offset is +40 ticks above the reference quote.
            if (t.AllSale > 0)
            {
                // For example, with BidPrice1 100.0 and PriceTick 0.5, the default price is 100.0
                // + 0.5 × 40 = 120.0.
                var buyAddIndex = 40;
                var list = GobalVariables.UserConfigService.DeserializeGridData<OverPriceBase>(InteractionNotice.InstrumentKey.ExchangeID);
                if (list.Count != 0)
                {
                    list = list.Where(s => inputOrderData.MatchesSpareSaleProduct(s)).ToList();
                    if (list.Count != 0)
                    {
                        // The first row matched by MatchesSpareSaleProduct supplies OverBuy, which
                        // replaces the default of +40.
                        buyAddIndex = int.Parse(list[0].OverBuy);
                    }
                }

                inputOrderData.IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Buy;
                inputOrderData.IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse($"{t.AllSale}");
                inputOrderData.IxvaLorInputOrderFieldModel.VolumeTotalOriginal = inputOrderData.IxvaLorInputOrderFieldModel.VolumeTotalOriginal * 2;
                marketData = futureData.GetLastMarketData(inputOrderData.IxvaLorInputOrderFieldModel.ExchangeID, t.ContractCode);
                if (marketData != null)
                {
                    // For a buy, the quote mapping is the reverse of the sell side: bid for
                    // "轮流买卖", ask for "延追盘价", last price for "最新成交价", and bid for any other value.
                    if (SystemConfig.Default.cjdjzj == "轮流买卖")
                    {
                        inputOrderData.IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.BidPrice1 + instrumentField.PriceTick * buyAddIndex;
                    }
                    else if (SystemConfig.Default.cjdjzj == "延追盘价")
                    {
                        inputOrderData.IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.AskPrice1 + instrumentField.PriceTick * buyAddIndex;
                    }
                    else if (SystemConfig.Default.cjdjzj == "最新成交价")
                    {
                        inputOrderData.IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.LastPrice + instrumentField.PriceTick * buyAddIndex;
                    }
                    else
                    {
                        inputOrderData.IxvaLorInputOrderFieldModel.LimitPrice = marketData.DepthData.BidPrice1 + instrumentField.PriceTick * buyAddIndex;
                    }
                }
                else if (inputOrderData.IxvaLorInputOrderFieldModel.OrderPriceType == CTPEntrustPriceType.LimitPrice)
                    return;
            }
            inputOrderData.IxvaLorInputOrderFieldModel.LockPositionType = MLLockPositionType.ML_LOCK_NO; ;
            // COVER_OPEN marks the order as both closing and opening, which matches the doubled
            // volume above.
            inputOrderData.IxvaLorInputOrderFieldModel.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER_OPEN;
            TradeRequest tradeRequest = new TradeRequest();
            // The request goes out with no check of the result in this method.
            tradeRequest.ReqOrderInsert(inputOrderData.IxvaLorInputOrderFieldModel);
        }
        #endregion

        #region 汇总平仓
        /// <summary>
        /// Closes a whole summary position at market (AnyPrice) without asking the user or reading
        /// quotes; it sends the full long or short volume flagged COVER.
        /// </summary>
        private void SubmitTotalMarketOrder2(InvestorPositionTotal t)
        {
            RspInstrumentField instrumentField = TradeSingleResource.Default.GetInstrumentField(t.ContractCode, t.ExchangeID);
            if (instrumentField == null)
            {
                XtraMessageBox.Show(localizer[$""], localizer[$""], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ReqInputOrderField inputOrder = new ReqInputOrderField();
            inputOrder.ExchangeID = t.ExchangeID;
            inputOrder.InvestorID = t.CapitalAccount;
            inputOrder.InstrumentID = t.ContractCode;
            inputOrder.ProductID = instrumentField.ProductID;
            // The value sent is the instrument's OriginalInstrumentID from the lookup, which
            // replaces the ContractCode assigned just above.
            inputOrder.InstrumentID = instrumentField.OriginalInstrumentID;
            inputOrder.OrderRef = "";
            inputOrder.OrderLocalID = DateTime.Now.ToString(DateTimeUtil.YMdHmsSssFormat);
            inputOrder.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
            // AnyPrice with no LimitPrice set, so no market data is needed and the order is always
            // sent once the contract lookup succeeds.
            inputOrder.OrderPriceType = CTPEntrustPriceType.AnyPrice;
            inputOrder.CombOffsetFlag = "";
            inputOrder.CombHedgeFlag = "";
            inputOrder.TimeCondition = IxvaLorTimeConditionType.DAY;
            inputOrder.GTDDate = "";
            inputOrder.VolumeCondition = CTPVolumeConditionType.AV;
            inputOrder.ContingentCondition = CTPContingentConditionType.Immediately;
            inputOrder.StopPrice = 0;

            if (t.AllBuy > 0)
            {
                inputOrder.Direction = IxvaLorDirectionType.Sell;
                inputOrder.VolumeTotalOriginal = int.Parse($"{t.AllBuy}");
            }
            // As in the reverse method, a short volume seen after a long one overwrites the
            // direction and volume.
            if (t.AllSale > 0)
            {
                inputOrder.Direction = IxvaLorDirectionType.Buy;
                inputOrder.VolumeTotalOriginal = int.Parse($"{ t.AllSale}");
            }
            inputOrder.LockPositionType = MLLockPositionType.ML_LOCK_NO;
            inputOrder.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER;
            TradeRequest tradeRequest = new TradeRequest();
            tradeRequest.ReqOrderInsert(inputOrder);
        }
        #endregion
        
        #region 止损止赢

        /// <summary>
        /// Opens the stop-loss/take-profit window for one position row, reading its values straight
        /// from the grid cells by field name.
        /// </summary>
        private void ShowFullStopCheckForRow(GridView sender, int rowHandle)
        {
            string strTitle = "";
            string meg = "";
            string strContractCode = "";
            // The title is the opposite of the held side: a row whose TradeFlag is not BUY gets
            // the buy instruction title, and a BUY row gets the sell title.
            if (sender.GetRowCellValue(rowHandle, "TradeFlag").ToString() != FuturesDirectionType.BUY)
                strTitle = localizer[$"{InstrumentField.InstructionData.BuyInstruction}"];
            else
                strTitle = localizer[$"{InstrumentField.InstructionData.SellInstruction}"];

            // Only LocalPositionNo is null-checked; if TradeFlag, MarketNatrue, ExchangeID or
            // CurOpenOrdRefSrc is null, ToString throws.
            meg = sender.GetRowCellValue(rowHandle, "LocalPositionNo") == null ? "" : sender.GetRowCellValue(rowHandle, "LocalPositionNo").ToString();
            strContractCode = sender.GetRowCellValue(rowHandle, "MarketNatrue").ToString();
            string code = sender.GetRowCellValue(rowHandle, "ExchangeID").ToString();
            string orderNo = sender.GetRowCellValue(rowHandle, "CurOpenOrdRefSrc").ToString();
            // MarketNatrue is parsed with int.Parse before it is passed on, so non-numeric text
            // throws here.
            FrmCheckFullStopWholeNew.ShowFrm(strTitle, meg, int.Parse(strContractCode), orderNo, code);
        }
        #endregion

        /// <summary>
        /// Forwards the summary position to PlaceTotalOrder without adding anything.
        /// </summary>
        private void RequestTotalOrder2(InvestorPositionTotal t)
        {
            PlaceTotalOrder(t);
        }

        /// <summary>
        /// Forwards the detail row to PlaceDetailOrder without adding anything.
        /// </summary>
        private void RequestDetailOrder(InvestorPositionDetail t)
        {
            PlaceDetailOrder(t);
        }

        #region 汇总快速平仓
        /// <summary>
        /// Quick-closes a whole summary position. FrmKspc either asks the user for volume and price
        /// type, or takes them from settings, and the order is flagged COVER with today-first or no
        /// priority.
        /// </summary>
        private void SubmitTotalOrderViaKspc(InvestorPositionTotal t)
        {
            RspInstrumentField instrumentField = TradeSingleResource.Default.GetInstrumentField(t.ContractCode, t.ExchangeID);
            if (instrumentField == null)
            {
                XtraMessageBox.Show(localizer[$""], localizer[$""], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IInternationalFutureDataCache futureData = GobalVariables.FutureDataCache;
            MarketData marketData = null;
            // The dialog starts with the long volume if there is one, otherwise the short volume;
            // MarketDot is parsed with int.Parse and must be numeric.
            FrmKspc frmKspc = new FrmKspc(t.AllBuy > 0 ? t.AllBuy : t.AllSale, int.Parse(t.MarketDot), false);
            if (SystemConfig.Default.ShowKspcForm)
            {
                frmKspc.ShowDialog();
                // Any result other than OK, including closing the window, cancels without sending.
                if (!(frmKspc.DialogResult == DialogResult.OK))
                    return;
            }
            else
            {
                // With the dialog off, the configured KspcOrderType drives the price branch below
                // and the full position volume is used.
                frmKspc.PriceType = SystemConfig.Default.KspcOrderType;
                frmKspc.Vol = t.AllBuy > 0 ? t.AllBuy : t.AllSale;
            }

            ReqInputOrderField inputOrder = new ReqInputOrderField();

            #region 头寸优先顺序
            // Both "上期所优先" and "平今仓优先" map to TODAY priority; any other pcyxj value, including
            // null, gives NONE.
            switch (SystemConfig.Default.pcyxj)
            {
                case "上期所优先":
                    inputOrder.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_TODAY;
                    break;
                case "平今仓优先":
                    inputOrder.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_TODAY;
                    break;
                default:
                    inputOrder.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_NONE;
                    break;
            }
            #endregion

            inputOrder.ExchangeID = t.ExchangeID;
            inputOrder.InvestorID = t.CapitalAccount;
            inputOrder.ProductID = instrumentField.ProductID;
            inputOrder.InstrumentID = instrumentField.OriginalInstrumentID;
            inputOrder.OrderRef = "";
            inputOrder.OrderLocalID = DateTime.Now.ToString(DateTimeUtil.YMdHmsSssFormat);
            inputOrder.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
            // PriceType 0 is a market order; every other value is a limit order priced below from
            // a quote or from the dialog's OrderPrice.
            if (frmKspc.PriceType == 0)
            {
                inputOrder.OrderPriceType = CTPEntrustPriceType.AnyPrice;
            }
            else
            {
                inputOrder.OrderPriceType = CTPEntrustPriceType.LimitPrice;
            }
            inputOrder.CombOffsetFlag = "";
            inputOrder.CombHedgeFlag = "";
            inputOrder.TimeCondition = IxvaLorTimeConditionType.DAY;
            inputOrder.GTDDate = "";
            inputOrder.VolumeCondition = CTPVolumeConditionType.AV;
            inputOrder.ContingentCondition = CTPContingentConditionType.Immediately;
            inputOrder.StopPrice = 0;

            if (t.AllBuy > 0)
            {
                inputOrder.Direction = IxvaLorDirectionType.Sell;
                inputOrder.VolumeTotalOriginal = Convert.ToInt32(frmKspc.Vol);
                // PriceType 0 sends LimitPrice 0, 1 uses the best bid, and any other value uses
                // the price typed in the dialog.
                if (frmKspc.PriceType == 0)
                {
                    //市价单传0
                    inputOrder.LimitPrice = 0;
                }
                else if (frmKspc.PriceType == 1)
                {
                    //买卖自动选
                    marketData = futureData.GetLastMarketData(inputOrder.ExchangeID, t.ContractCode);
                    if (marketData != null)
                    {
                        // Closing a long at the best bid crosses the spread for an immediate fill.
                        // Without market data no order is sent.
                        inputOrder.LimitPrice = marketData.DepthData.BidPrice1;
                    }
                    else
                        return;
                }
                else
                {
                    //指定价
                    inputOrder.LimitPrice = frmKspc.OrderPrice;
                }
            }
            if (t.AllSale > 0)
            {
                inputOrder.Direction = IxvaLorDirectionType.Buy;
                // The volume is converted through its string form here, while the long branch uses
                // Convert.ToInt32; both take the dialog's Vol.
                inputOrder.VolumeTotalOriginal = int.Parse(frmKspc.Vol.ToString());
                if (frmKspc.PriceType == 0)
                {
                    inputOrder.LimitPrice = 0;
                }
                else if (frmKspc.PriceType == 1)
                {
                    marketData = futureData.GetLastMarketData(inputOrder.ExchangeID, t.ContractCode);
                    if (marketData != null)
                    {
                        // Closing a short at the best ask takes the opposite side of the book;
                        // without a quote the method returns and sends nothing.
                        inputOrder.LimitPrice = marketData.DepthData.AskPrice1;
                    }
                    else
                        return;
                }
                else
                {
                    // Any PriceType other than 0 or 1 uses the dialog's price unchanged, with no
                    // tick rounding here.
                    inputOrder.LimitPrice = frmKspc.OrderPrice;
                }
            }
            inputOrder.LockPositionType = MLLockPositionType.ML_LOCK_NO;
            // COVER only closes; no reverse position is opened, unlike SubmitFullPositionOrder.
            inputOrder.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER;
            TradeRequest tradeRequest = new TradeRequest();
            tradeRequest.ReqOrderInsert(inputOrder);
        }
        #endregion

        #region 持仓明细平仓
        /// <summary>
        /// Quick-closes one detail line. It follows the same steps as the summary version, but the
        /// volume comes from UnitQty and LocalPositionNo selects the line to close.
        /// </summary>
        private void SubmitDetailOrderViaKspc(InvestorPositionDetail t)
        {
            RspInstrumentField instrumentField = TradeSingleResource.Default.GetInstrumentField(t.ContractCode, t.ExchangeID);
            if (instrumentField == null)
            {
                XtraMessageBox.Show(localizer[$""], localizer[$""], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IInternationalFutureDataCache futureData = GobalVariables.FutureDataCache;
            MarketData marketData = null;
            // UnitQty and MarketDot are text, and int.Parse throws if either is not an integer.
            FrmKspc frmKspc = new FrmKspc(int.Parse(t.UnitQty), int.Parse(t.MarketDot), false);
            if (SystemConfig.Default.ShowKspcForm)
            {
                frmKspc.ShowDialog();
                if (!(frmKspc.DialogResult == DialogResult.OK))
                    return;
            }
            else
            {
                frmKspc.PriceType = SystemConfig.Default.KspcOrderType;
                // With the dialog off, the whole UnitQty of the line is closed.
                frmKspc.Vol = int.Parse(t.UnitQty);
            }

            ReqInputOrderField inputOrder = new ReqInputOrderField();

            #region 头寸优先顺序
            switch (SystemConfig.Default.pcyxj)
            {
                case "上期所优先":
                    inputOrder.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_TODAY;
                    break;
                case "平今仓优先":
                    inputOrder.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_TODAY;
                    break;
                default:
                    inputOrder.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_NONE;
                    break;
            }
            #endregion

            inputOrder.ExchangeID = t.ExchangeID;
            inputOrder.InvestorID = t.CapitalAccount;
            inputOrder.InstrumentID = t.ContractCode;
            // LocalPositionNo ties the close order to this specific detail line instead of the
            // whole contract.
            inputOrder.LocalPositionNo = t.LocalPositionNo;
            inputOrder.ProductID = instrumentField.ProductID;
            // As in the summary close, OriginalInstrumentID from the lookup replaces the
            // ContractCode just assigned.
            inputOrder.InstrumentID = instrumentField.OriginalInstrumentID;
            inputOrder.OrderRef = "";
            inputOrder.OrderLocalID = DateTime.Now.ToString(DateTimeUtil.YMdHmsSssFormat);
            inputOrder.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
            if (frmKspc.PriceType == 0)
            {
                inputOrder.OrderPriceType = CTPEntrustPriceType.AnyPrice;
            }
            else
            {
                inputOrder.OrderPriceType = CTPEntrustPriceType.LimitPrice;
            }
            inputOrder.CombOffsetFlag = "";
            inputOrder.CombHedgeFlag = "";
            inputOrder.TimeCondition = IxvaLorTimeConditionType.DAY;
            inputOrder.GTDDate = "";
            inputOrder.VolumeCondition = CTPVolumeConditionType.AV;
            inputOrder.ContingentCondition = CTPContingentConditionType.Immediately;
            inputOrder.StopPrice = 0;

            // Direction is decided by comparing TradeFlag with a localized label; a flag equal to
            // neither label leaves the direction and volume unset.
            if (t.TradeFlag == localizer[$""])
            {
                inputOrder.Direction = IxvaLorDirectionType.Sell;
                // Volume is taken from the dialog's Vol, so the user may close less than the
                // full line.
                inputOrder.VolumeTotalOriginal = Convert.ToInt32(frmKspc.Vol);
                if (frmKspc.PriceType == 0)
                {
                    inputOrder.LimitPrice = 0;
                }
                else if (frmKspc.PriceType == 1)
                {
                    marketData = futureData.GetLastMarketData(inputOrder.ExchangeID, t.ContractCode);
                    if (marketData != null)
                    {
                        // Sells the long line at the best bid; if there is no market data no
                        // order is sent.
                        inputOrder.LimitPrice = marketData.DepthData.BidPrice1;
                    }
                    else
                        return;
                }
                else
                {
                    inputOrder.LimitPrice = frmKspc.OrderPrice;
                }
            }
            // This block runs after the sell block and can overwrite it, so a later match decides
            // the direction that is sent.
            if (t.TradeFlag == localizer[$""])
            {
                inputOrder.Direction = IxvaLorDirectionType.Buy;
                inputOrder.VolumeTotalOriginal = Convert.ToInt32(frmKspc.Vol);
                if (frmKspc.PriceType == 0)
                {
                    inputOrder.LimitPrice = 0;
                }
                else if (frmKspc.PriceType == 1)
                {
                    marketData = futureData.GetLastMarketData(inputOrder.ExchangeID, t.ContractCode);
                    if (marketData != null)
                    {
                        // A buy to close uses the best ask; without a quote the method returns
                        // before sending.
                        inputOrder.LimitPrice = marketData.DepthData.AskPrice1;
                    }
                    else
                        return;
                }
                else
                {
                    inputOrder.LimitPrice = frmKspc.OrderPrice;
                }
            }
            // No lock, close only; the request is sent immediately after, with no confirmation.
            inputOrder.LockPositionType = MLLockPositionType.ML_LOCK_NO;
            inputOrder.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER;
            TradeRequest tradeRequest = new TradeRequest();
            tradeRequest.ReqOrderInsert(inputOrder);
        }
        #endregion
    }
}
