/*
 * Builds and sends orders that close international futures positions, and opens or removes stop
 * profit-and-loss settings, from the rows of this control's position grids. Each submit method
 * first looks up the instrument's metadata by contract code and exchange, and shows an error box
 * and sends nothing if it is missing. It then fills a ReqInputOrderField as an
 * immediate-or-cancel, any-volume, immediately triggered cover order, and hands it to a new
 * TradeRequest. Market variants use the any-price type; limit variants price at the cached best
 * bid or ask. The localizer and grid column fields come from the rest of this partial class.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ML.Common.Config;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Biz.Services.OrdersDataServiceReq;
using FENDEVEX.Formula;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using FENDEVEX.Model;
using IXROREL.TcpClient;
using IXROREL.IFutureTrade.Models.Enums;
using ML.Common.Config;
using ML.Common.Log;

using FENDEVEX.Lib.Interaction;

using OrdersDataServiceReq = FENDEVEX.Biz.Services.OrdersDataServiceReq;

namespace FENDEVEX.Lib.Trade
{
    public partial class TakePositionQueryInternationalFutures : DevExpress.XtraEditors.XtraUserControl, IUserControlManager, IDelegateManager,
       IDataSourceChangedObserver, IRefreshProvider, IUIStyleRender
    {
        /// <summary>
        /// Forwards the total-position row unchanged to PlaceTotalOrder, as RequestTotalOrderSecond
        /// also does.
        /// </summary>
        private void RequestTotalOrder(InvestorPositionTotal item)
        {
            PlaceTotalOrder(item);
        }

        private void SubmitTotalMarketOrder(InvestorPositionTotal item)
        {
            // The instrument lookup is needed for ProductID and the exchange-side instrument code;
            // without it the order cannot be filled, so the method stops after the error box.
            RspInstrumentField dataInstrumentField = TradeSingleResource.Default.GetInstrumentField(item.ContractCode, item.ExchangeID);
            if (dataInstrumentField == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(localizer["数据源为空"], localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ReqInputOrderField inputOrderField = new ReqInputOrderField();
            inputOrderField.ExchangeID = item.ExchangeID;//交易所    
            inputOrderField.InvestorID = item.CapitalAccount;//资金账号
            inputOrderField.InstrumentID = item.ContractCode;//合约代码            
            inputOrderField.ProductID = dataInstrumentField.ProductID;//产品类型
            // Overwrites the contract code set a few lines up, so the order carries the
            // instrument's OriginalInstrumentID rather than the grid's ContractCode.
            inputOrderField.InstrumentID = dataInstrumentField.OriginalInstrumentID; //合约代码
            inputOrderField.OrderRef = "";//报单引用
            // The local ID has one-second resolution, so two orders built within the same second
            // get the same value.
            inputOrderField.OrderLocalID = DateTime.Now.ToString("yyyyMMddHHmmss"); //报单标示
            inputOrderField.UserID = GobalVariables.TradeUser.CurrentUser.UserId;//用户代码
            // Any-price with IOC and AV lets the close fill whatever volume is available at once,
            // with the rest cancelled.
            inputOrderField.OrderPriceType = CTPEntrustPriceType.AnyPrice;//报单价格条件
            inputOrderField.CombOffsetFlag = ""; // 组合开平标志
            inputOrderField.CombHedgeFlag = "";//组合投机套保标志
            inputOrderField.TimeCondition = IxvaLorTimeConditionType.IOC;//有效期类型
            inputOrderField.GTDDate = "";//GTD 日期    
            inputOrderField.VolumeCondition = CTPVolumeConditionType.AV; //成交量类型
            inputOrderField.ContingentCondition = CTPContingentConditionType.Immediately;//触发条件
            
            inputOrderField.StopPrice = 0;//止损价

            // The close goes against the held side: long volume (AllBuy) is sold, short volume
            // (AllSale) is bought. If both are positive, the AllSale branch runs second and its
            // direction and volume are the ones sent. If neither is positive, Direction and
            // VolumeTotalOriginal keep whatever the new ReqInputOrderField started with.
            if (item.AllBuy > 0)
            {
                inputOrderField.Direction = IxvaLorDirectionType.Sell; //买卖方向
                // The volume goes through its string form; text that is not a plain integer, such
                // as "3.5", makes int.Parse throw FormatException.
                inputOrderField.VolumeTotalOriginal = int.Parse(item.AllBuy.ToString());//数量
            }
            if (item.AllSale > 0)
            {
                inputOrderField.Direction = IxvaLorDirectionType.Buy; //买卖方向
                inputOrderField.VolumeTotalOriginal = int.Parse(item.AllSale.ToString());//数量
            }

            inputOrderField.LockPositionType = MLLockPositionType.ML_LOCK_NO; //锁仓类型
            // Cover effect with no lock marks this as a position-closing order, not an opening or
            // locked one.
            inputOrderField.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER; //开平类型

            OrdersDataServiceReq.TradeRequest trade = new OrdersDataServiceReq.TradeRequest();
            // Each submit builds its own TradeRequest and sends the filled field through
            // ReqOrderInsert; nothing is kept afterwards.
            trade.ReqOrderInsert(inputOrderField);
        }

        /// <summary>
        /// Closes one detail position at any price. It has the same shape as the total market
        /// close, but it names the exact holding through LocalPositionNo and takes its side from
        /// the localized trade flag.
        /// </summary>
        private void SubmitDetailOrder(InvestorPositionDetail item)
        {
            RspInstrumentField dataInstrumentField = TradeSingleResource.Default.GetInstrumentField(item.ContractCode, item.ExchangeID);
            if (dataInstrumentField == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(localizer["数据源为空"], localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ReqInputOrderField inputOrderField = new ReqInputOrderField();

            inputOrderField.ExchangeID = item.ExchangeID;//交易所    
            inputOrderField.InvestorID = item.CapitalAccount;//资金账号
            inputOrderField.InstrumentID = item.ContractCode;//合约代码

            // LocalPositionNo ties the cover order to this specific detail row rather than to the
            // whole contract.
            inputOrderField.LocalPositionNo = item.LocalPositionNo;//持仓编号

            inputOrderField.ProductID = dataInstrumentField.ProductID;//产品类型
            inputOrderField.InstrumentID = dataInstrumentField.OriginalInstrumentID; //合约代码
            inputOrderField.OrderRef = "";//报单引用
            inputOrderField.OrderLocalID = DateTime.Now.ToString("yyyyMMddHHmmss"); //报单标示
            inputOrderField.UserID = GobalVariables.TradeUser.CurrentUser.UserId;//用户代码
            inputOrderField.OrderPriceType = CTPEntrustPriceType.AnyPrice;//报单价格条件
            inputOrderField.CombOffsetFlag = ""; // 组合开平标志
            inputOrderField.CombHedgeFlag = "";//组合投机套保标志
            inputOrderField.TimeCondition = IxvaLorTimeConditionType.IOC;//有效期类型
            inputOrderField.GTDDate = "";//GTD 日期                
            inputOrderField.VolumeCondition = CTPVolumeConditionType.AV; //成交量类型
            inputOrderField.ContingentCondition = CTPContingentConditionType.Immediately;//触发条件
            inputOrderField.StopPrice = 0;//止损价
            #region 买卖类型
            // TradeFlag is compared with the localized words for buy and sell. A flag matching
            // neither leaves direction and volume unset, and the order is still sent.
            if (item.TradeFlag == localizer["买"])
            {
                inputOrderField.Direction = IxvaLorDirectionType.Sell; //买卖方向
                // The whole UnitQty of the detail row is closed; it must parse as an integer or
                // int.Parse throws.
                inputOrderField.VolumeTotalOriginal = int.Parse(item.UnitQty.ToString());//数量

            }
            if (item.TradeFlag == localizer["卖"])
            {
                inputOrderField.Direction = IxvaLorDirectionType.Buy; //买卖方向
                inputOrderField.VolumeTotalOriginal = int.Parse(item.UnitQty.ToString());//数量
            }
            #endregion
            inputOrderField.LockPositionType = MLLockPositionType.ML_LOCK_NO; //锁仓类型
            inputOrderField.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER; //开平类型

            OrdersDataServiceReq.TradeRequest trade = new OrdersDataServiceReq.TradeRequest();
            trade.ReqOrderInsert(inputOrderField);
        }

        /// <summary>
        /// Closes a total position with an IOC limit order priced from the last cached quote for
        /// the contract. No order is sent when no quote is cached for the side being closed.
        /// </summary>
        private void SubmitTotalLimitOrder(InvestorPositionTotal item)
        {
            // The shared international futures quote cache supplies the depth data used for the
            // limit price.
            IInternationalFutureDataCache futureDataCache = GobalVariables.FutureDataCache;
            MarketData LastMarketData = null;

            RspInstrumentField dataInstrumentField = TradeSingleResource.Default.GetInstrumentField(item.ContractCode, item.ExchangeID);
            if (dataInstrumentField == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(localizer["数据源为空"], localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ReqInputOrderField inputOrderField = new ReqInputOrderField();

            inputOrderField.ExchangeID = item.ExchangeID;//交易所    
            inputOrderField.InvestorID = item.CapitalAccount;//资金账号
            #region 自动平仓优先级

            // The configured close priority maps "限高优先" to BEFORE and "限低优先" to TODAY. Any other
            // value, including empty, falls back to NONE. Only the limit-close paths set this
            // field.
            SystemConfig conf = SystemConfig.Default;
            string sss = conf.pcyxj;
            if (sss == "限高优先")
            {
                inputOrderField.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_BEFORE;
            }
            else if (sss == "限低优先")
            {
                inputOrderField.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_TODAY;
            }
            else
            {
                inputOrderField.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_NONE;
            }
            #endregion
            inputOrderField.ProductID = dataInstrumentField.ProductID;//产品类型
            inputOrderField.InstrumentID = dataInstrumentField.OriginalInstrumentID; //合约代码
            inputOrderField.OrderRef = "";//报单引用
            inputOrderField.OrderLocalID = DateTime.Now.ToString("yyyyMMddHHmmss"); //报单标示
            inputOrderField.UserID = GobalVariables.TradeUser.CurrentUser.UserId;//用户代码
            // A limit price type here means the LimitPrice filled in below decides the fill; AV
            // and IOC still let any part that does not fill at once be cancelled.
            inputOrderField.OrderPriceType = CTPEntrustPriceType.LimitPrice;//报单价格条件
            inputOrderField.CombOffsetFlag = ""; // 组合开平标志
            inputOrderField.CombHedgeFlag = "";//组合投机套保标志
            inputOrderField.TimeCondition = IxvaLorTimeConditionType.IOC;//有效期类型
            inputOrderField.GTDDate = "";//GTD 日期                
            inputOrderField.VolumeCondition = CTPVolumeConditionType.AV; //成交量类型
            inputOrderField.ContingentCondition = CTPContingentConditionType.Immediately;//触发条件
            inputOrderField.StopPrice = 0;//止损价

            if (item.AllBuy > 0)
            {
                inputOrderField.Direction = IxvaLorDirectionType.Sell; //买卖方向
                // With both AllBuy and AllSale positive, this sell is built first and then
                // overwritten by the buy branch, so the ask price and short volume win.
                inputOrderField.VolumeTotalOriginal = int.Parse(item.AllBuy.ToString());//数量
                // Closing a long total position sells at the best bid; if no quote is cached no
                // order is sent.
                LastMarketData = futureDataCache.GetLastMarketData(inputOrderField.ExchangeID, item.ContractCode);
                if (LastMarketData != null)
                {
                    inputOrderField.LimitPrice = LastMarketData.DepthData.BidPrice1;
                }
                else
                    return;
            }
            if (item.AllSale > 0)
            {
                inputOrderField.Direction = IxvaLorDirectionType.Buy; //买卖方向
                // Same integer parsing as the long branch; the volume comes from AllSale.
                inputOrderField.VolumeTotalOriginal = int.Parse(item.AllSale.ToString());//数量
                // Closing a short total position buys at the best ask; with no cached quote no
                // order is sent.
                LastMarketData = futureDataCache.GetLastMarketData(inputOrderField.ExchangeID, item.ContractCode);
                if (LastMarketData != null)
                {
                    inputOrderField.LimitPrice = LastMarketData.DepthData.AskPrice1;
                }
                else
                    return;
            }

            // These last fields are set only after a price was found; an early return above skips
            // them and the send.
            inputOrderField.LockPositionType = MLLockPositionType.ML_LOCK_NO; //锁仓类型
            inputOrderField.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER; //开平类型

            OrdersDataServiceReq.TradeRequest trade = new OrdersDataServiceReq.TradeRequest();
            trade.ReqOrderInsert(inputOrderField);
        }

        /// <summary>
        /// Limit-price close for a single detail position. It combines the detail market close
        /// (LocalPositionNo, trade-flag side) with the quote-priced IOC limit and the configured
        /// close priority.
        /// </summary>
        private void SubmitDetailLimitOrder(InvestorPositionDetail item)
        {
            IInternationalFutureDataCache futureDataCache = GobalVariables.FutureDataCache;
            MarketData LastMarketData = null;
            RspInstrumentField dataInstrumentField = TradeSingleResource.Default.GetInstrumentField(item.ContractCode, item.ExchangeID);
            if (dataInstrumentField == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(localizer["数据源为空"], localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ReqInputOrderField inputOrderField = new ReqInputOrderField();
            #region 自动平仓优先级

            // Same priority mapping as the total limit close: "限高优先" gives BEFORE, "限低优先" gives
            // TODAY, anything else gives NONE.
            SystemConfig conf = SystemConfig.Default;
            string sss = conf.pcyxj;
            if (sss == "限高优先")
            {
                inputOrderField.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_BEFORE;
            }
            else if (sss == "限低优先")
            {
                inputOrderField.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_TODAY;
            }
            else
            {
                inputOrderField.CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_NONE;
            }
            #endregion
            // LocalPositionNo is set before the common fields; the order of these assignments has
            // no effect on the request, since each sets a different field.
            inputOrderField.LocalPositionNo = item.LocalPositionNo;

            inputOrderField.ExchangeID = item.ExchangeID;//交易所    
            inputOrderField.InvestorID = item.CapitalAccount;//资金账号
            inputOrderField.ProductID = dataInstrumentField.ProductID;//产品类型
            inputOrderField.InstrumentID = dataInstrumentField.OriginalInstrumentID; //合约代码
            inputOrderField.OrderRef = "";//报单引用
            inputOrderField.OrderLocalID = DateTime.Now.ToString("yyyyMMddHHmmss"); //报单标示
            inputOrderField.UserID = GobalVariables.TradeUser.CurrentUser.UserId;//用户代码
            inputOrderField.OrderPriceType = CTPEntrustPriceType.LimitPrice;//报单价格条件
            inputOrderField.CombOffsetFlag = ""; // 组合开平标志
            inputOrderField.CombHedgeFlag = "";//组合投机套保标志
            inputOrderField.TimeCondition = IxvaLorTimeConditionType.IOC;//有效期类型
            inputOrderField.GTDDate = "";//GTD 日期                
            inputOrderField.VolumeCondition = CTPVolumeConditionType.AV; //成交量类型
            inputOrderField.ContingentCondition = CTPContingentConditionType.Immediately;//触发条件                
            inputOrderField.StopPrice = 0;//止损价

            // When TradeFlag is neither localized buy nor sell, no quote is read and the order
            // goes out with no direction, volume or limit price set here.
            if (item.TradeFlag == localizer["买"])
            {
                inputOrderField.Direction = IxvaLorDirectionType.Sell; //买卖方向
                inputOrderField.VolumeTotalOriginal = int.Parse(item.UnitQty.ToString());//数量
                // The quote is looked up with the order's ExchangeID and the grid's ContractCode,
                // not the OriginalInstrumentID sent in the order.
                LastMarketData = futureDataCache.GetLastMarketData(inputOrderField.ExchangeID, item.ContractCode);
                if (LastMarketData != null)
                {
                    // A long detail position is closed with a sell at the best bid, and a short
                    // one with a buy at the best ask, as in the total-position limit close.
                    inputOrderField.LimitPrice = LastMarketData.DepthData.BidPrice1;
                }
                else
                    return;
            }
            if (item.TradeFlag == localizer["卖"])
            {
                inputOrderField.Direction = IxvaLorDirectionType.Buy; //买卖方向
                inputOrderField.VolumeTotalOriginal = int.Parse(item.UnitQty.ToString());//数量
                // A missing quote for the short side returns without sending, the same as the long
                // side.
                LastMarketData = futureDataCache.GetLastMarketData(inputOrderField.ExchangeID, item.ContractCode);
                if (LastMarketData != null)
                {
                    inputOrderField.LimitPrice = LastMarketData.DepthData.AskPrice1;
                }
                else
                    return;
            }

            inputOrderField.LockPositionType = MLLockPositionType.ML_LOCK_NO; //锁仓类型
            inputOrderField.PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER; //开平类型

            OrdersDataServiceReq.TradeRequest trade = new OrdersDataServiceReq.TradeRequest();
            // The request is sent only after the price branch has set a limit price or returned
            // early.
            trade.ReqOrderInsert(inputOrderField);
        }

        /// <summary>
        /// Second entry point that forwards to the same PlaceTotalOrder as RequestTotalOrder.
        /// </summary>
        private void RequestTotalOrderSecond(InvestorPositionTotal item)
        {
            PlaceTotalOrder(item);
        }

        /// <summary>
        /// Opens the stop profit-and-loss window for a total-position row. It reads the trade
        /// column for the title, the contract code, and a side number taken from AllBuy. It then
        /// checks the row object and instrument metadata, stores the instrument key in
        /// InteractionNotice, and shows FrmCheckFullStopWholeNew.
        /// </summary>
        private void OpenFullStopCheck(GridView view, int index)
        {
            string title = "";
            string productID = "";
            string ChiCangLeiXing = "";
            // The title compares the raw trade cell with the unlocalized text "买": any other value
            // gives "多仓停盈损", and only an exact "买" gives "空仓停盈损".
            if (view.GetRowCellValue(index, f_colTrade.FieldName).ToString() != "买")
            {
                title = "多仓停盈损";
            }
            else
            {
                title = "空仓停盈损";
            }
            // A null contract cell gives an empty product ID; calling ToString on the null itself
            // would throw.
            if (view.GetRowCellValue(index, f_colContractCode.FieldName) == null)
                productID = "";
            else
                productID = view.GetRowCellValue(index, f_colContractCode.FieldName).ToString();
            // 持仓类型 of a total: its long or short side as an MLSideType number, from the held buy volume.
            ChiCangLeiXing = ((int)(Convert.ToDecimal(view.GetRowCellValue(index, nameof(InvestorPositionTotal.AllBuy))) > 0 ? MLSideType.ML_SIDE_BUY : MLSideType.ML_SIDE_SELL)).ToString();
            // The row must be an InvestorPositionTotal; any other row type stops here with the
            // error box.
            FENDEVEX.Model.TradeModule.InvestorPositionTotal t = view.GetRow(index) as FENDEVEX.Model.TradeModule.InvestorPositionTotal;
            if (t == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(localizer["数据源为空"], localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RspInstrumentField dataInstrumentField = TradeSingleResource.Default.GetInstrumentField(t.ContractCode, t.ExchangeID);
            if (dataInstrumentField == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(localizer["数据源为空"], localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The shared InstrumentKey is overwritten with this row's exchange, contract code and
            // name before the window opens, so other readers of InteractionNotice see the current
            // row. A null cell here throws on ToString.
            InteractionNotice.InstrumentKey.ExchangeID = view.GetRowCellValue(index, "ExchangeID").ToString();
            InteractionNotice.InstrumentKey.InstrumentID = view.GetRowCellValue(index, "ContractCode").ToString();
            InteractionNotice.InstrumentKey.InstrumentName = view.GetRowCellValue(index, "ContractName").ToString();
            // ChiCangLeiXing was built as a number string from the MLSideType value, so int.Parse
            // gets the enum value back as the window's position-type argument.
            FrmCheckFullStopWholeNew.ShowFrm(title, productID, int.Parse(ChiCangLeiXing), InteractionNotice.InstrumentKey.InstrumentID, InteractionNotice.InstrumentKey.ExchangeID);
        }

        /// <summary>
        /// Deletes a stop profit-and-loss setting. It only proceeds when the row is still waiting
        /// to trigger and the user confirms, then sends a removal request through the shared trade
        /// API.
        /// </summary>
        private void RemoveStopSurplusAndLoss(GridView view, int rowHandle)
        {
            // A status of anything other than 待触发 means the condition has already fired, so
            // deletion is refused.
            if (view.GetRowCellValue(rowHandle, f_colStatus.FieldName).ToString() != ConditionState.待触发.ToString())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(localizer["当前状态已被触发无法取消"], localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                // Cancel on the confirmation box aborts; only OK continues to the request.
                if (System.Windows.Forms.DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show(localizer["是否删除？"], localizer["提示"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    return;
            }

            // The setting ID is read from gridView2 at the given row handle, not from the view
            // passed in.
            string stopSurplusAndLossID = gridView2.GetRowCellValue(rowHandle, ColumnStopSurplusAndLossID.FieldName).ToString();
            //停盈损删除
            ReqRemoveStopSurplusAndLossField request = new ReqRemoveStopSurplusAndLossField();
            // The request ID is the current time as a yyMMddHHmmss number, reduced modulo
            // int.MaxValue. Twelve digits such as 991231235959 exceed 2147483647, so the modulo
            // keeps the cast inside the int range, and two requests in the same second share an
            // ID.
            request.RequestID = (int)(long.Parse(System.DateTime.Now.ToString("yyMMddHHmmss")) % int.MaxValue);
            request.StopSurplusAndLossID = stopSurplusAndLossID;
            // The request carries both the account number and the user ID of the signed-in trade
            // user.
            request.UserAccountNo = GobalVariables.TradeUser.CurrentUser.AccountID;
            request.UserID = GobalVariables.TradeUser.CurrentUser.UserId;

            // Sends the removal request through the shared trade API with 0 as the second
            // argument.
            GobalVariables.TradeApi.ReqRemoveStopSurplusAndLoss(request, 0);
        }

    }
}
