/*
 * Builds and sends orders that close positions opened today, either from a summary row in
 * TakeTotalPosition or from a single lot row in TakeDetailPosition. Both methods first look up the
 * instrument through TradeSingleResource and then get a price type, volume and optional price from
 * an FrmKspc dialog. Each fills one ReqInputOrderField with today-close, IOC, any-volume and
 * immediate settings, and sets the side opposite to the held position. The price comes from the
 * dialog or from the cached last market data, and the request goes to a new TradeRequest. A
 * cancelled dialog or a missing quote returns without a message and without sending.
 */
using DevExpress.XtraEditors;
using ML.Common.Config;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Biz.Services.OrdersDataServiceReq;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;
using System;
using System.Windows.Forms;
namespace FENDEVEX.Lib.Trade
{

    /// <summary>
    /// 国际期货持仓查询
    /// </summary>
    public partial class TakePositionQueryInternationalFutures : XtraUserControl, IUserControlManager, IDelegateManager, IDataSourceChangedObserver, IRefreshProvider, IUIStyleRender
    {
        #region Internal Member Methods

        #region TakeTotalPosition
        /// <summary>
        /// 下单方法
        /// </summary>
        /// <param name="model">持仓汇总数据信息</param>
        private void TakeTotalPosition(InvestorPositionTotal model)
        {
            #region Validate

            // The instrument record supplies ProductID and OriginalInstrumentID for the request,
            // so without it nothing is built and an error box is shown.
            var instrumentField = TradeSingleResource.Default.GetInstrumentField(model.ContractCode, model.ExchangeID);
            if (instrumentField == null)
            {
                XtraMessageBox.Show(localizer["LBL_POSITION_ORDERCFM_M"], localizer["LBL_POSITION_ORDERCFM_T"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #endregion Validate

            var futureDataCache = GobalVariables.FutureDataCache;
            MarketData outValue = null;

            // The dialog is seeded with today's volume and the parsed MarketDot, with the flag
            // true here and false in the lot path; int.Parse throws if MarketDot is not an integer
            // string.
            var FENDEVEXPjc = new FrmKspc((decimal)model.TodayVol, int.Parse(model.MarketDot), true);
            #region 下单界面判断
            // When the dialog is turned off in config, the price type comes from PjcOrderType and
            // the volume is set to all of TodayVol, so the order closes every lot opened today.
            if (SystemConfig.Default.ShowPjcForm == true)
            {
                FENDEVEXPjc.ShowDialog();

                if (FENDEVEXPjc.DialogResult != DialogResult.OK)
                    return;
            }
            else
            {
                FENDEVEXPjc.PriceType = SystemConfig.Default.PjcOrderType;
                FENDEVEXPjc.Vol = (decimal)model.TodayVol;
            }
            #endregion 下单界面判断

            // This check runs after the dialog, so with the dialog on, the user confirms it first
            // and only then sees the message when there is nothing to close.
            if (model.TodayVol == 0)
            {
                XtraMessageBox.Show(localizer["MLCAF9681"], localizer["MLCAF9382"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var IxvaLorInputOrderFieldModel = new ReqInputOrderField();

            #region ValueAssign

            IxvaLorInputOrderFieldModel.CoverPositionType = MLCoverPositionType.ML_COVERPOSITION_TODAY;
            IxvaLorInputOrderFieldModel.ExchangeID = model.ExchangeID;
            IxvaLorInputOrderFieldModel.InvestorID = model.CapitalAccount;
            IxvaLorInputOrderFieldModel.ProductID = instrumentField.ProductID;
            IxvaLorInputOrderFieldModel.InstrumentID = instrumentField.OriginalInstrumentID;

            IxvaLorInputOrderFieldModel.OrderRef = "";
            // OrderLocalID is the local time as 14 digits from year down to second.
            IxvaLorInputOrderFieldModel.OrderLocalID = DateTime.Now.ToString("yyyyMMddHHmmss");
            IxvaLorInputOrderFieldModel.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
            // Price type 0 is sent as AnyPrice; any other value, whether 1 for the best opposite
            // quote or another value for the typed price, is sent as LimitPrice.
            if (FENDEVEXPjc.PriceType == 0)
                IxvaLorInputOrderFieldModel.OrderPriceType = CTPEntrustPriceType.AnyPrice;
            else
                IxvaLorInputOrderFieldModel.OrderPriceType = CTPEntrustPriceType.LimitPrice;
            IxvaLorInputOrderFieldModel.CombOffsetFlag = "";
            IxvaLorInputOrderFieldModel.CombHedgeFlag = "";
            // IOC with the AV volume condition and an Immediately contingent condition lets the
            // order fill what it can at once, and the rest is cancelled.
            IxvaLorInputOrderFieldModel.TimeCondition = IxvaLorTimeConditionType.IOC;
            IxvaLorInputOrderFieldModel.GTDDate = "";
            IxvaLorInputOrderFieldModel.VolumeCondition = CTPVolumeConditionType.AV;
            IxvaLorInputOrderFieldModel.ContingentCondition = CTPContingentConditionType.Immediately;
            IxvaLorInputOrderFieldModel.StopPrice = 0;

            #endregion ValueAssign

            // A long position is closed by selling; if both AllBuy and AllSale are positive, the
            // next block runs afterwards and its Buy direction and price replace these.
            if (model.AllBuy > 0)
            {
                #region ValueAssign

                IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Sell;
                // Vol is a decimal, so int.Parse of its text works for whole values such as 3 but
                // throws for a fractional value such as 2.5.
                IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(FENDEVEXPjc.Vol.ToString());

                // Price type 1 sells at the best bid in the last cached quote; with no cached
                // quote the method returns and sends nothing.
                if (FENDEVEXPjc.PriceType == 0)
                    IxvaLorInputOrderFieldModel.LimitPrice = 0;
                else if (FENDEVEXPjc.PriceType == 1)
                {
                    outValue = futureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, model.ContractCode);
                    if (outValue != null)
                    {
                        IxvaLorInputOrderFieldModel.LimitPrice = outValue.DepthData.BidPrice1;
                    }
                    else
                        return;
                }
                else
                {
                    IxvaLorInputOrderFieldModel.LimitPrice = FENDEVEXPjc.OrderPrice;
                }

                #endregion ValueAssign

            }

            // A short position is closed by buying, and for price type 1 it takes the best ask
            // instead of the bid.
            if (model.AllSale > 0)
            {
                #region ValueAssign

                IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Buy;
                IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(FENDEVEXPjc.Vol.ToString());
                if (FENDEVEXPjc.PriceType == 0)
                    IxvaLorInputOrderFieldModel.LimitPrice = 0;
                else if (FENDEVEXPjc.PriceType == 1)
                {
                    outValue = futureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, model.ContractCode);
                    if (outValue != null)
                    {
                        IxvaLorInputOrderFieldModel.LimitPrice = outValue.DepthData.AskPrice1;
                    }
                    else
                        return;
                }
                else
                {
                    IxvaLorInputOrderFieldModel.LimitPrice = FENDEVEXPjc.OrderPrice;

                }

                #endregion ValueAssign

            }

            #region ValueAssign

            // These are set after the direction blocks: no lock, and a position effect of closing
            // today that agrees with CoverPositionType.
            IxvaLorInputOrderFieldModel.LockPositionType = MLLockPositionType.ML_LOCK_NO;
            IxvaLorInputOrderFieldModel.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER_TODAY;

            #endregion ValueAssign

            // A new request object is made for each order, and the result of ReqOrderInsert is not
            // checked here.
            var orderDataServ = new TradeRequest();
            orderDataServ.ReqOrderInsert(IxvaLorInputOrderFieldModel);
        }
        #endregion TakeTotalPosition

        #region TakeDetailPosition
        /// <summary>
        /// 下单方法
        /// </summary>
        /// <param name="model"></param>
        private void TakeDetailPosition(InvestorPositionDetail model)
        {
            #region Validate

            // This is the same instrument check as in the summary path, with the same error box on
            // failure.
            var instrumentField = TradeSingleResource.Default.GetInstrumentField(model.ContractCode, model.ExchangeID);
            if (instrumentField == null)
            {
                XtraMessageBox.Show(localizer["LBL_POSITION_ORDERCFM_M"], localizer["LBL_POSITION_ORDERCFM_T"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #endregion Validate

            var futureDataCache = GobalVariables.FutureDataCache;
            MarketData outValue = null;
            // Here the dialog starts from the lot's UnitQty with the flag false, and it is shown
            // whatever ShowPjcForm says; UnitQty and MarketDot must be integer strings or
            // int.Parse throws.
            var FENDEVEXPjc = new FrmKspc(int.Parse(model.UnitQty), int.Parse(model.MarketDot), false);
            FENDEVEXPjc.ShowDialog();

            // Cancelling the dialog sends nothing, and unlike the summary path there is no
            // zero-volume check after it.
            if (FENDEVEXPjc.DialogResult != DialogResult.OK)
                return;

            #region ValueAssign

            var IxvaLorInputOrderFieldModel = new ReqInputOrderField();

            IxvaLorInputOrderFieldModel.CoverPositionType = MLCoverPositionType.ML_COVERPOSITION_TODAY;
            IxvaLorInputOrderFieldModel.ExchangeID = model.ExchangeID;
            IxvaLorInputOrderFieldModel.InvestorID = model.CapitalAccount;

            // LocalPositionNo ties the close order to this one lot; the summary path leaves it
            // unset.
            IxvaLorInputOrderFieldModel.LocalPositionNo = model.LocalPositionNo;
            IxvaLorInputOrderFieldModel.ProductID = instrumentField.ProductID;
            IxvaLorInputOrderFieldModel.InstrumentID = instrumentField.OriginalInstrumentID;
            IxvaLorInputOrderFieldModel.OrderRef = "";
            IxvaLorInputOrderFieldModel.OrderLocalID = DateTime.Now.ToString("yyyyMMddHHmmss");
            IxvaLorInputOrderFieldModel.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
            if (FENDEVEXPjc.PriceType == 0)
                IxvaLorInputOrderFieldModel.OrderPriceType = CTPEntrustPriceType.AnyPrice;
            else
                IxvaLorInputOrderFieldModel.OrderPriceType = CTPEntrustPriceType.LimitPrice;
            IxvaLorInputOrderFieldModel.CombOffsetFlag = "";
            IxvaLorInputOrderFieldModel.CombHedgeFlag = "";
            IxvaLorInputOrderFieldModel.TimeCondition = IxvaLorTimeConditionType.IOC;
            IxvaLorInputOrderFieldModel.GTDDate = "";
            IxvaLorInputOrderFieldModel.VolumeCondition = CTPVolumeConditionType.AV;
            IxvaLorInputOrderFieldModel.ContingentCondition = CTPContingentConditionType.Immediately;
            IxvaLorInputOrderFieldModel.StopPrice = 0;

            #endregion ValueAssign

            // The side is found by comparing TradeFlag with the localized text for buy and for
            // sell; if it matches neither, both blocks are skipped and the request is sent with
            // Direction, volume and LimitPrice at their defaults.
            if (model.TradeFlag == (string)localizer["买"])
            {
                #region ValueAssign

                IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Sell;
                // The volume sent is the volume in the dialog, so the user may close less than
                // the whole lot quantity.
                IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(FENDEVEXPjc.Vol.ToString());
                if (FENDEVEXPjc.PriceType == 0)
                    IxvaLorInputOrderFieldModel.LimitPrice = 0;
                else if (FENDEVEXPjc.PriceType == 1)
                {
                    // The quote is looked up by the request's ExchangeID and the row's
                    // ContractCode, and a missing quote ends the method silently.
                    outValue = futureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, model.ContractCode);
                    if (outValue != null)
                    {
                        IxvaLorInputOrderFieldModel.LimitPrice = outValue.DepthData.BidPrice1;
                    }
                    else
                        return;
                }
                else
                {
                    IxvaLorInputOrderFieldModel.LimitPrice = FENDEVEXPjc.OrderPrice;

                }

                #endregion ValueAssign

            }

            // A short lot is closed by buying, and for price type 1 it takes AskPrice1.
            if (model.TradeFlag == (string)localizer["卖"])
            {
                #region ValueAssign

                IxvaLorInputOrderFieldModel.Direction = IxvaLorDirectionType.Buy;
                IxvaLorInputOrderFieldModel.VolumeTotalOriginal = int.Parse(FENDEVEXPjc.Vol.ToString());

                if (FENDEVEXPjc.PriceType == 0)
                    IxvaLorInputOrderFieldModel.LimitPrice = 0;
                else if (FENDEVEXPjc.PriceType == 1)
                {
                    outValue = futureDataCache.GetLastMarketData(IxvaLorInputOrderFieldModel.ExchangeID, model.ContractCode);
                    if (outValue != null)
                    {
                        IxvaLorInputOrderFieldModel.LimitPrice = outValue.DepthData.AskPrice1;
                    }
                    else
                        return;
                }
                else
                {
                    IxvaLorInputOrderFieldModel.LimitPrice = FENDEVEXPjc.OrderPrice;
                }

                #endregion ValueAssign

            }

            #region ValueAssign

            // This is the same closing tail as the summary path, set after the side has been
            // chosen.
            IxvaLorInputOrderFieldModel.LockPositionType = MLLockPositionType.ML_LOCK_NO;
            IxvaLorInputOrderFieldModel.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER_TODAY;

            #endregion ValueAssign

            // The filled request is handed to a fresh TradeRequest for insertion.
            var orderDataServ = new TradeRequest();
            orderDataServ.ReqOrderInsert(IxvaLorInputOrderFieldModel);
        }
        #endregion TakeDetailPosition
        #endregion Internal Member Methods
    }
}
