/*
 * Converts broker responses for one futures account into display rows and fund updates.
 * BuildConditionOrder turns a parked-order response into a ConditionOrder. It maps each enum to a
 * Chinese label, builds stop-loss and take-profit summary strings from the attached trigger
 * prices, and merges the row into the shared conditionOrders cache. HandleTradingAccount consumes
 * a stream of account records: it updates funds from each successful record, then finishes loading
 * and raises OnTradingAccount once the record flagged blsLast arrives. CreatePositionStopDetail
 * copies a position stop/profit check record into a ConditionOrderDetail, taking either its
 * stop-loss or its take-profit price as the entrust price.
 */
using System;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz.Services;
using FENDEVEX.Model.TradeModule;
using IXROREL.IFutureTrade.Models.Enums;
using FENDEVEX.Model;
using FENDEVEX.Hosting;
using BaseBiz = FENDEVEX.Biz;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 交易期货的数据管理器
    /// </summary>
    public partial class FuturesTradeDataStore : IFuturesTradeDataStore, IMessageReceiver, IDisposable, IDataSourceChangedObserver
    {
        /// <summary>
        /// 条件单缓存
        /// </summary>
        /// <param name="a"></param>
        private void BuildConditionOrder(RspParkedOrderField a)
        {
            // The contract is looked up by code and exchange. If it is unknown, the response is
            // dropped and no row is cached. Its PriceTick is also used below as a marker for an
            // unset stop or profit price.
            RspInstrumentField instrument =
                TradeSingleResource.Default.GetInstrumentField(a.InstrumentID, a.ExchangeID);//合约
            if (instrument == null) return;


            ConditionOrder conditionOrder = new ConditionOrder();

            // d holds the price-side prefix for the final TriggerCondition text. It stays empty if
            // ContingentCondition matches none of the six cases, and TriggerCondition then shows
            // only the price.
            string d = "";

            // Rows built here are tagged with ConditionType "1", and the cache merge at the end
            // only matches rows carrying that tag.
            conditionOrder.ConditionType = "1";

            conditionOrder.StopSurplusAndLossID = a.StopSurplusAndLossID;
            conditionOrder.Fkxx = a.ErrorMsg;
            conditionOrder.RelationID = a.RelationID;
            // Each case sets ConditionFlag and a provisional TriggerCondition. TriggerCondition is
            // later overwritten with d plus the stop price.
            switch (a.ContingentCondition)
            {
                case CTPContingentConditionType.LastPriceGreaterEqualStopPrice:
                    conditionOrder.ConditionFlag = ">=";//条件标志
                    conditionOrder.TriggerCondition = "最新价";//触发条件
                    d = "最新价>=";//通讯条件
                    break;
                case CTPContingentConditionType.LastPriceLesserEqualStopPrice:
                    conditionOrder.ConditionFlag = "<=";
                    conditionOrder.TriggerCondition = "最新价";
                    d = "最新价<=";
                    break;
                case CTPContingentConditionType.AskPriceGreaterEqualStopPrice:
                    conditionOrder.ConditionFlag = ">=";
                    conditionOrder.TriggerCondition = "卖一价";
                    d = "卖一价>=";
                    break;
                case CTPContingentConditionType.AskPriceLesserEqualStopPrice:
                    conditionOrder.ConditionFlag = "<=";
                    conditionOrder.TriggerCondition = "卖一价";
                    d = "卖一价<=";
                    break;
                case CTPContingentConditionType.BidPriceGreaterEqualStopPrice:
                    conditionOrder.ConditionFlag = ">=";
                    conditionOrder.TriggerCondition = "买一价";
                    d = "买一价>=";
                    break;
                case CTPContingentConditionType.BidPriceLesserEqualStopPrice:
                    conditionOrder.ConditionFlag = "<=";
                    conditionOrder.TriggerCondition = "买一价";
                    d = "买一价<=";
                    break;
            }


            //  bidOne买一 askOne卖一 newTick 最新价
            switch (a.TriggerPriceType)
            {
                // NONE is labelled the same as LAST here, but the stop-loss and take-profit
                // strings below treat NONE as the case without a bid/ask prefix. A LAST response
                // builds neither string.
                case MLTriggerPriceType.ML_TRIGGER_PRICE_LAST:
                    conditionOrder.TriggerType = "最新价";
                    break;
                case MLTriggerPriceType.ML_TRIGGER_PRICE_BUY:
                    conditionOrder.TriggerType = "买一价";
                    break;
                case MLTriggerPriceType.ML_TRIGGER_PRICE_SELL:
                    conditionOrder.TriggerType = "卖一价";
                    break;
                case MLTriggerPriceType.ML_TRIGGER_PRICE_NONE:
                    conditionOrder.TriggerType = "最新价";
                    break;
            }

            conditionOrder.InsertDateTime = a.InsertDateTime;//时间
            conditionOrder.ConditionOrderNo = a.ParkedOrderID;//编号
            // The stop price is cast from double to decimal. Its text is appended to d later, e.g.
            // d "最新价>=" with StopPrice 3500 gives "最新价>=3500".
            conditionOrder.ConditionPrice = (decimal)a.StopPrice;//条件值
            conditionOrder.ContractCode = a.InstrumentID;//合约代码
            conditionOrder.ContractName = instrument.InstrumentName;//合约名称

            //条件单处理方向
            // Buy  卖 Sell 买
            switch (a.Direction)
            {
                // Directions other than Buy and Sell leave DirectionTrade unset. Every later test
                // compares against "卖", so an unset direction follows the "买" branches.
                case IxvaLorDirectionType.Buy:
                    conditionOrder.DirectionTrade = "卖";
                    break;
                case IxvaLorDirectionType.Sell:
                    conditionOrder.DirectionTrade = "买";
                    break;
            }

            // The filled volume is not read from the response, so every row built here starts at
            // zero.
            conditionOrder.EntrustFactVolume = 0;//手数




            conditionOrder.EntrustPrice = (decimal)a.LimitPrice;//价格
            conditionOrder.EntrustVolume = (decimal)a.VolumeTotalOriginal;//下单手数
            conditionOrder.EntrustVolumeZhi = (decimal)a.StopSurplusAndLossVolume;//附带条件使用手数
            conditionOrder.ExchangeID = a.ExchangeID;
            conditionOrder.Exchange = a.ExchangeName;//交易所

            // Any TimeCondition outside these eight cases leaves ExpirationDate unset.
            switch (a.TimeCondition)
            {
                case IxvaLorTimeConditionType.DAY:
                    conditionOrder.ExpirationDate = "当日有效";
                    break;
                case IxvaLorTimeConditionType.GTC:
                    conditionOrder.ExpirationDate = "永久有效";
                    break;
                case IxvaLorTimeConditionType.GFA:
                    conditionOrder.ExpirationDate = "竞价结束前有效";
                    break;
                case IxvaLorTimeConditionType.OPG:
                    conditionOrder.ExpirationDate = "本节有效";
                    break;
                case IxvaLorTimeConditionType.GTD:
                    conditionOrder.ExpirationDate = "指定日期前有效";
                    break;
                case IxvaLorTimeConditionType.IOC:
                    conditionOrder.ExpirationDate = "立即完成否则撤销";
                    break;
                case IxvaLorTimeConditionType.FOK:
                    conditionOrder.ExpirationDate = "至交易日22:30时有效";
                    break;
                case IxvaLorTimeConditionType.FAK:
                    conditionOrder.ExpirationDate = "至交易日15:00时有效";
                    break;
            }

            // ExpirationDate1 describes the attached stop/profit part. It is reset to "无" further
            // down when neither a stop nor a profit description is built.
            switch (a.StopSurplusAndLossTimeCondition)
            {
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD:
                    conditionOrder.ExpirationDate1 = "当日有效";
                    break;
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTC:
                    conditionOrder.ExpirationDate1 = "永久有效";
                    break;
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_FAK:
                    conditionOrder.ExpirationDate1 = "至交易日22:30时有效";
                    break;
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_FOK:
                    conditionOrder.ExpirationDate1 = "至交易日15:00时有效";
                    break;
                case MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTD:
                    conditionOrder.ExpirationDate1 = "指定日期前有效";
                    break;
            }

            // ConditionOrderNo, Localno and SysNo all carry the same ParkedOrderID.
            conditionOrder.Localno = a.ParkedOrderID;//原跟踪编号
            //限价单 市价单

            // 50 限价 49 市价
            switch (a.OrderPriceType)
            {
                case CTPEntrustPriceType.LimitPrice://限价
                    conditionOrder.OrderType = "限价单";
                    break;
                case CTPEntrustPriceType.AnyPrice://市价
                    conditionOrder.OrderType = "市价单";
                    break;
            }

            // Each state label starts with a digit from 1 to 8 according to its case. An unmatched
            // Status leaves State unset.
            switch (a.Status)
            {
                case CTPParkedOrderStatusType.ML_CONDITIONSTATE_SEND:
                    conditionOrder.State = "1未触发";
                    break;
                case CTPParkedOrderStatusType.ML_CONDITIONSTATE_NONE:
                    conditionOrder.State = "2已提交";
                    break;
                case CTPParkedOrderStatusType.ML_CONDITIONSTATE_ORDER_SUCCESS:
                    conditionOrder.State = "3已发送";
                    break;
                case CTPParkedOrderStatusType.ML_CONDITIONSTATE_ORDER_FAIL:
                    conditionOrder.State = "4已撤销";
                    break;
                case CTPParkedOrderStatusType.ML_CONDITIONSTATE_SLEEP:
                    conditionOrder.State = "5时间条件触发";
                    break;
                case CTPParkedOrderStatusType.ML_CONDITIONSTATE_EXPIRED:
                    conditionOrder.State = "6价格条件触发";
                    break;
                case CTPParkedOrderStatusType.ML_CONDITIONSTATE_MATCH:
                    conditionOrder.State = "7正在触发";
                    break;
                case CTPParkedOrderStatusType.ML_CONDITIONSTATE_DELETE:
                    conditionOrder.State = "8已删除";
                    break;
            }






            conditionOrder.SysNo = a.ParkedOrderID;//长线三方编号
            conditionOrder.Account = a.InvestorID;


            // This replaces the label from the first switch. For example, d "卖一价<=" with
            // ConditionPrice 4120.5 gives "卖一价<=4120.5".
            conditionOrder.TriggerCondition = d + conditionOrder.ConditionPrice.ToString();//条件  大于等于

            // An unmatched TriggerControl leaves the field unset. It may also be reset to "无"
            // below.
            switch (a.TriggerControl)
            {
                case MLTriggerControlType.ML_TRIGGERCONTROL_NONE:
                    conditionOrder.TriggerControl = "立即触发";
                    break;
                case MLTriggerControlType.ML_TRIGGERCONTROL_POSITION:
                    conditionOrder.TriggerControl = "按时触发";
                    break;
                case MLTriggerControlType.ML_TRIGGERCONTROL_ORDER:
                    conditionOrder.TriggerControl = "止损触发价";
                    break;
            }
            // Example: limit order at 3500, DirectionTrade "卖", volume 2 gives "限价单3500卖2手". Any
            // OrderType other than "限价单", including an unset one, gives the market form, e.g.
            // "市价单卖2手".
            conditionOrder.TriggerPlaceOrder = conditionOrder.OrderType == "限价单" ? ("限价单" + conditionOrder.EntrustPrice + conditionOrder.DirectionTrade + conditionOrder.EntrustVolume.ToString() + "手") : ("市价单" + conditionOrder.DirectionTrade + conditionOrder.EntrustVolume.ToString() + "手");//触发委托下单



            switch (a.StopSurplusAndLossOrderType)
            {
                case MLOrderType.ML_ORDER_TYPE_LIMIT:
                    conditionOrder.ZhiOrderType = "限价单";
                    break;
                case MLOrderType.ML_ORDER_TYPE_MARKET:
                    conditionOrder.ZhiOrderType = "市价单";
                    break;
            }

            // The over-price points are kept as text and appended after ";时间条件:" in the stop and
            // profit strings.
            conditionOrder.ZsCjds = a.StopLossOverPricePoints.ToString();
            conditionOrder.ZyCjds = a.LevelOverPricePoints.ToString();

            string fc = "";
            string xx = "";



            // These are provisional text forms of the trigger prices. The checks below treat a
            // value as unset when its text equals the contract's PriceTick text, "0.0" or "0".
            conditionOrder.ZhisunPrice = a.StopLossTriggerPrice.ToString();
            conditionOrder.ZhiyingPrice = a.StopSurplusTriggerPrice.ToString();

            //止损触发条件  此时买卖相反
            if (conditionOrder.ZhisunPrice != instrument.PriceTick.ToString() && conditionOrder.ZhisunPrice != "0.0" && conditionOrder.ZhisunPrice != "0")
            {
                // For stop-loss, a "卖" row triggers on <= and any other row on >=. The side
                // written into the string is the opposite of DirectionTrade. Example: "卖", price
                // 3400, EntrustVolumeZhi 1, ZsCjds "2", bid trigger gives
                // "转委托条件:买一<=3400-3400买1手;时间条件:2".
                string xxx = (conditionOrder.DirectionTrade == "卖" ? "<=" : ">=");
                if (a.TriggerPriceType == MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)//止损 - 止损价
                {
                    fc = "转委托条件:"
                          + xxx + conditionOrder.ZhisunPrice + "-"
                        + conditionOrder.ZhisunPrice
                        + ((conditionOrder.DirectionTrade == "卖") ? "买" : "卖") + conditionOrder.EntrustVolumeZhi + "手"
                        + ";时间条件:" + conditionOrder.ZsCjds;
                }


                // Same shape as the NONE case, with the "买一" prefix ahead of the comparison.
                if (a.TriggerPriceType == MLTriggerPriceType.ML_TRIGGER_PRICE_BUY)//买一价
                {
                    fc = "转委托条件:"
                          + "买一" + xxx + conditionOrder.ZhisunPrice + "-"
                        + conditionOrder.ZhisunPrice
                        + ((conditionOrder.DirectionTrade == "卖") ? "买" : "卖") + conditionOrder.EntrustVolumeZhi + "手"
                        + ";时间条件:" + conditionOrder.ZsCjds;
                }


                // Same shape again, with the "卖一" prefix. If TriggerPriceType is LAST, none of the
                // three branches runs and fc stays empty.
                if (a.TriggerPriceType == MLTriggerPriceType.ML_TRIGGER_PRICE_SELL)//卖一价
                {
                    fc = "转委托条件:"
                          + "卖一" + xxx + conditionOrder.ZhisunPrice + "-"
                        + conditionOrder.ZhisunPrice
                        + ((conditionOrder.DirectionTrade == "卖") ? "买" : "卖") + conditionOrder.EntrustVolumeZhi + "手"
                        + ";时间条件:" + conditionOrder.ZsCjds;
                }


            }

            //止盈
            if (conditionOrder.ZhiyingPrice != instrument.PriceTick.ToString() && conditionOrder.ZhiyingPrice != "0.0" && conditionOrder.ZhiyingPrice != "0")
            {
                // Take-profit uses the comparison opposite to stop-loss: a "卖" row triggers on >=,
                // any other on <=.
                string xxx = (conditionOrder.DirectionTrade == "卖" ? ">=" : "<=");

                if (a.TriggerPriceType == MLTriggerPriceType.ML_TRIGGER_PRICE_NONE)//止盈 和止损一样的
                {
                    // xx is built the same way as fc but uses ZhiyingPrice and ZyCjds, e.g.
                    // "转委托条件:>=3600-3600买1手;时间条件:2" for a "卖" row.
                    xx = "转委托条件:"
                       + xxx + conditionOrder.ZhiyingPrice + "-"
                     + conditionOrder.ZhiyingPrice
                     + (conditionOrder.DirectionTrade == "卖" ? "买" : "卖") + conditionOrder.EntrustVolumeZhi + "手"
                     + ";时间条件:" + conditionOrder.ZyCjds;
                }

                if (a.TriggerPriceType == MLTriggerPriceType.ML_TRIGGER_PRICE_BUY)//买一价
                {
                    xx = "转委托条件:"
                           + "买一" + xxx + conditionOrder.ZhiyingPrice + "-"
                         + conditionOrder.ZhiyingPrice
                         + (conditionOrder.DirectionTrade == "卖" ? "买" : "卖") + conditionOrder.EntrustVolumeZhi + "手"
                         + ";时间条件:" + conditionOrder.ZyCjds;
                }

                if (a.TriggerPriceType == MLTriggerPriceType.ML_TRIGGER_PRICE_SELL)//卖一价
                {
                    xx = "转委托条件:"
                           + "卖一" + xxx + conditionOrder.ZhiyingPrice + "-"
                         + conditionOrder.ZhiyingPrice
                         + (conditionOrder.DirectionTrade == "卖" ? "买" : "卖") + conditionOrder.EntrustVolumeZhi + "手"
                         + ";时间条件:" + conditionOrder.ZyCjds;
                }

            }


            // The display prices are recomputed here. This check compares the double with
            // PriceTick numerically, whereas the string check above compared text, and unset
            // values show as "无".
            if (a.StopLossTriggerPrice != instrument.PriceTick && a.StopLossTriggerPrice.ToString() != "0.0" && a.StopLossTriggerPrice.ToString() != "0")
            {
                conditionOrder.ZhisunPrice = a.StopLossTriggerPrice.ToString();
            }
            else
            {
                conditionOrder.ZhisunPrice = "无";
            }

            if (a.StopSurplusTriggerPrice != instrument.PriceTick && a.StopSurplusTriggerPrice.ToString() != "0.0" && a.StopSurplusTriggerPrice.ToString() != "0")
            {
                conditionOrder.ZhiyingPrice = a.StopSurplusTriggerPrice.ToString();
            }
            else
            {
                conditionOrder.ZhiyingPrice = "无";
            }


            // An empty xx or fc means no description was built for that side, and it is shown as
            // "无".
            conditionOrder.PositionsSet = xx == "" ? "无" : xx;//止盈 触发条件
            conditionOrder.StopSet = fc == "" ? "无" : fc;//止损 触发条件



            // With neither side present, every attached-condition field is blanked to "无". This
            // includes TriggerType and TriggerControl, which were set earlier from the response.
            if (conditionOrder.PositionsSet == "无" && conditionOrder.StopSet == "无")
            {
                conditionOrder.ExpirationDate1 = "无";//附带条件过期时间
                conditionOrder.TriggerControl = "无";//触发控制
                conditionOrder.TriggerType = "无";//触发类型
                conditionOrder.ZhiOrderType = "无";//转委托方式
                conditionOrder.ZhisunPrice = "无";//止损触发价
                conditionOrder.ZhiyingPrice = "无";//止盈触发价
                conditionOrder.ZsCjds = "无";
                conditionOrder.ZyCjds = "无";
            }

            // Replaces the first cached entry of type "1" whose ConditionOrderNo equals this
            // response's ParkedOrderID and whose account maps to the same investor. It must
            // also either be the parent of this parked order (RelationID 0 on the response) or
            // share trigger type, entrust price, direction and volume. If nothing matches, the
            // record is appended, so a response that differs in any of these fields adds a new row
            // instead of updating the old one.
            conditionOrders.ReplaceFirstOrAdd(new Predicate<ConditionOrder>(b =>
                b.ConditionType == "1" && a.ParkedOrderID == b.ConditionOrderNo &&
                ((a.ParkedOrderID == b.RelationID && a.RelationID == "0") || ((b.TriggerType == conditionOrder.TriggerType && b.EntrustPrice == conditionOrder.EntrustPrice) && (b.DirectionTrade == conditionOrder.DirectionTrade) && b.EntrustVolume == conditionOrder.EntrustVolume)) &&
            a.InvestorID == NetUserSessionMemoryData.Default.GetMlUserByAccountNo(b.Account)), conditionOrder);//触发价格，委托价格，委托方向，委托手数



        }

        /// <summary>
        /// 响应者账户加载成功
        /// </summary>
        /// <param name="a"></param>
        private void HandleTradingAccount(object a)
        {
            // The argument is expected to be an RspTradingAccountField. Any other object yields
            // null here, and the ErrInfo access below then throws.
            RspTradingAccountField objTradingAccount = a as RspTradingAccountField;


            // Only successful, non-final records reach UpdateFund. The record flagged blsLast is
            // never passed to it, even when it carries data.
            if (objTradingAccount.ErrInfo.ErrorID == 0 && !objTradingAccount.blsLast)
            {
                UpdateFund(objTradingAccount);

            }

            // The final record ends the load whatever its ErrorID. Completion runs first, then
            // observers are notified with false.
            if (objTradingAccount.blsLast)
            {
                CompleteTradingAccountLoad();

                this.OnTradingAccount(this, false);
            }
        }

        /// <summary>
        /// isYinBlock selects which price becomes the entrust price: true takes the stop-loss
        /// trigger price, false the take-profit trigger price. The source record is kept on the
        /// detail as well.
        /// </summary>
        private ConditionOrderDetail CreatePositionStopDetail(InvestorPositionStopCheckSurplus investorPosition, bool isYinBlock)
        {

            ConditionOrderDetail item = new ConditionOrderDetail();
            item.InvestorPositionStopCheckSurplus = investorPosition;

            item.ContractCode = investorPosition.ContractCode;
            // CType "1" is fixed for every detail built here.
            item.CType = "1";
            // Only the exact string "Short" maps to "卖". Any other value, including null, maps to
            // "买".
            item.DirectionTrade = investorPosition.PositionDirection == "Short" ? "卖" : "买";
            if (isYinBlock)
            {
                item.EntrustPrice = decimal_Parse(investorPosition.StopLossTriggerPrice);//止损触发价格
                item.Remark = "生成止损单";
            }
            else
            {
                item.EntrustPrice = decimal_Parse(investorPosition.LevelTriggerPrice);//止盈触发价格
                item.Remark = "生成止盈单";

            }
            // OrderQty arrives as text and is converted through decimal_Parse, like both trigger
            // prices above.
            item.EntrustVolume = decimal_Parse(investorPosition.OrderQty);//下单数量


            item.ExchangeID = investorPosition.ExchangeID;
            item.ExpirationDate1 = investorPosition.ExpirationDate;

            // LocalNo takes the check record's CheckFullStopNumber, so the detail can be matched
            // back to the record it came from.
            item.LocalNo = investorPosition.CheckFullStopNumber;

            // The field names cross over: OrderType comes from TriggerTypeName, TriggerControl
            // from OrderControl, and TriggerType (below) from TriggerCondition.
            item.OrderType = investorPosition.TriggerTypeName;
            item.State = investorPosition.State;
            item.TriggerControl = investorPosition.OrderControl;

            item.TriggerType = investorPosition.TriggerCondition;
            item.InsertDateTime = investorPosition.InsertDateTime;

            return item;
        }
    }
}
