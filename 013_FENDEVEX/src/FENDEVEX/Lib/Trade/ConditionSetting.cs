/*
 * Handles confirmation of a conditional order dialog. OnConfirmClick validates the form controls,
 * checks the base price and the stop-loss and take-profit values, builds a summary of the stop
 * settings, and asks the user to confirm before dispatching. Depending on SubmitModeGroup and the
 * form's open mode, it either builds a ReqParkedOrderField and sends it through
 * GobalVariables.TradeApi, or updates or adds a local condition. BuildInternationalParkedOrder
 * fills that request from the looked-up instrument, the internationalFuturesCondition record and
 * the form controls, mapping localized combo-box texts to ML enum values. Exceptions are rethrown
 * as MlSilentException, and the current contract is added to favourites on every exit path.
 */
using System;
using System.Windows.Forms;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.Interaction;
using FENDEVEX.Lib.Utils;
using FENDEVEX.Biz;
using FENDEVEX.Model.TradeModule;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using ML.Common;
using FENDEVEX.Biz.Services;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using IXROREL.IFutureTrade.Models;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 条件单下单
    /// </summary>
    public partial class ConditionSetting : FrmBase, IDataSourceChangedObserver
    {
        /// <summary>
        /// 确认下单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmClick(object sender, EventArgs e)
        {
            // Holds the optional stop-loss and take-profit summary; it stays empty when no stop
            // volume or stop price is set, so the confirmation text then shows nothing for it.
            string strZH = "";
            try
            {
                // rus_Validate_Controls returns whether validation passed and, on failure, the
                // control at fault; the control's name selects which message is shown, and focus
                // moves to that control before returning.
                Tuple<bool, Control> validate = rus_Validate_Controls();
                if (validate.Item1 == false)
                {
                    if (validate.Item2.Name == "zsEditor")
                    {
                        XtraMessageBox.Show((string)Localizer["请输入止损触发价格"], (string)Localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The trigger-condition message is skipped while OrderTypeBox still shows its
                    // placeholder text, but the control still gets focus below.
                    if (validate.Item2.Name == "zsCond" && OrderTypeBox.Text != (string)Localizer["请选方向"])
                    {
                        XtraMessageBox.Show((string)Localizer["请输入止损触发的条件"], (string)Localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (validate.Item2.Name == "zyEditor")
                    {
                        XtraMessageBox.Show((string)Localizer["请输入止赢触发价格"], (string)Localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    validate.Item2.Focus();
                    return;
                }
             
                //验证止损止赢的偏移是否大于止赢的触发价格
                decimal enteredBasePrice;
                // A base price that isn't a decimal stops the submit here, before the offset check
                // that depends on it.
                if (!decimal.TryParse(BasePriceTextBox.Text, out enteredBasePrice))
                {
                    XtraMessageBox.Show((string)Localizer["请输入正确的基准价格"], (string)Localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The offset limit is one hundred times the base price: with a base price of 12.5,
                // a stop price of 1300 exceeds 1250 and is rejected.
                if (StopPriceSpin.Value > enteredBasePrice * 100)
                {
                    XtraMessageBox.Show((string)Localizer["止损止赢的偏移不能大于止赢的触发价格"], (string)Localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    StopPriceSpin.Focus();
                    return;
                }
                // The ordering check runs only when both stop-loss and take-profit prices are
                // non-zero; for a buy, a stop-loss above the take-profit asks for confirmation,
                // for any other direction a stop-loss below it does, and OK lets the order
                // continue.
                if (StopLossPriceSpin.Value != 0 && StopSurplusPriceSpin.Value != 0)
                {
                    if (DirectionBox.Text == (string)Localizer["买"])
                    {
                        if (StopLossPriceSpin.Value > StopSurplusPriceSpin.Value)
                        {
                            if (XtraMessageBox.Show((string)Localizer["设置止损触发条件的数值不应该比设置止损触发价格高,确定继续吗?"], (string)Localizer["提示"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (StopLossPriceSpin.Value < StopSurplusPriceSpin.Value)
                        {
                            if (XtraMessageBox.Show((string)Localizer["设置止损触发条件的数值不应该比设置止损触发价格低,确定继续吗?"], (string)Localizer["提示"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }
                }
                // condUp feeds only the summary text; a trigger price type matching none of the
                // three options leaves it empty.
                string condUp = "";
                if (TriggerPriceTypeBox.Text == (string)Localizer["最新价"])
                {
                    condUp = (string)Localizer["跌到"];
                }
                if (TriggerPriceTypeBox.Text == (string)Localizer["买价"])
                {
                    condUp = (string)Localizer["涨到"];
                }
                if (TriggerPriceTypeBox.Text == (string)Localizer["卖价"])
                {
                    condUp = (string)Localizer["等于"];
                }
                // The summary is built when the stop volume is non-empty and non-zero and at least
                // one of the stop-loss or take-profit prices is too; a side whose price is missing
                // is described as a direct fill.
                if ((StopVolumeSpin.Text.Trim() != "" && StopVolumeSpin.Text != "0" && StopLossPriceSpin.Text.Trim() != "" && StopLossPriceSpin.Text != "0")
                    || (StopVolumeSpin.Text.Trim() != "" && StopVolumeSpin.Text != "0" && StopSurplusPriceSpin.Text.Trim() != "" && StopSurplusPriceSpin.Text != "0"))
                {
                    strZH = "1.条件触发后：";
                    if (StopLossPriceSpin.Text.Trim() != "" && StopLossPriceSpin.Text != "0")
                    {
                        // On the stop-loss line a buy uses the break-down wording and a sell the
                        // break-up wording; the take-profit line below swaps them, and the closing
                        // side written afterwards is the opposite of DirectionBox.
                        strZH += "比" + condUp + (DirectionBox.Text == (string)Localizer["买"] ? "跌破" : "突破") + StopLossPriceSpin.Text + "点";
                        if (StopOrderTypeBox.Text == (string)Localizer["限价"])
                        {
                            strZH += (string)Localizer["限价"] + StopLossPriceSpin.Text;
                        }
                        else
                        {
                            strZH += (string)Localizer["请选方向"];
                        }
                        if (DirectionBox.Text == (string)Localizer["买"])
                        {
                            strZH += "卖" + StopVolumeSpin.Text + "手，" + TriggerControlBox.Text;
                        }
                        else
                        {
                            strZH += (string)Localizer["买"] + StopVolumeSpin.Text + "手，" + TriggerControlBox.Text;
                        }
                        if (StopLossOverPointsSpin.Value != 0 && StopLossPriceSpin.Value != 0)
                        {
                            strZH += "，止损止赢偏离" + StopLossOverPointsSpin.Value.ToString() + "点";
                        }
                    }
                    else
                    {
                        strZH += "直接成交";
                    }
                    // The line break separates the stop-loss and take-profit parts of the summary.
                    strZH += "\r\n";
                    if (StopSurplusPriceSpin.Text.Trim() != "" && StopSurplusPriceSpin.Text != "0")
                    {
                        strZH += "比" + condUp + (DirectionBox.Text == (string)Localizer["买"] ? "突破" : "跌破") + StopSurplusPriceSpin.Text + "点";
                        if (StopOrderTypeBox.Text == (string)Localizer["限价"])
                        {
                            strZH += (string)Localizer["限价"] + StopSurplusPriceSpin.Text;
                        }
                        else
                        {
                            strZH += (string)Localizer["请选方向"];
                        }
                        if (DirectionBox.Text == (string)Localizer["买"])
                        {
                            strZH += "卖" + StopVolumeSpin.Text + "手，" + TriggerControlBox.Text;
                        }
                        else
                        {
                            strZH += (string)Localizer["买"] + StopVolumeSpin.Text + "手，" + TriggerControlBox.Text;
                        }
                        if (StopSurplusOverPointsSpin.Value != 0 && StopSurplusPriceSpin.Value != 0)
                        {
                            strZH += "，下单偏移" + StopSurplusOverPointsSpin.Value.ToString() + "点";
                        }
                    }
                    else
                    {
                        strZH += "直接成交";
                    }
                    strZH += "\r\n止损止赢时间条件：" + StopTimeConditionBox.Text;
                }
                decimal basePrice;
                // Any text that decimal.TryParse above accepted also passes here.
                if (!decimal.TryParse(BasePriceTextBox.Text, out basePrice))
                {
                    XtraMessageBox.Show((string)Localizer["请输入正确的基准价格"], (string)Localizer["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The localized template receives nine values in a fixed order, with the stop
                // summary last; its placeholders must follow that order.
                string sbd = string.Format((string)Localizer["即将下单,是否继续?"], TriggerConditionBox.Text, TriggerOperatorBox.Text, StopPriceSpin.Text, OrderTypeBox.Text, DirectionBox.Text, VolumeSpin.Text, RemarkTextBox.Text, TimeConditionBox.Text, strZH);
                DialogResult resultd = XtraMessageBox.Show(sbd, (string)Localizer["提示"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (resultd == DialogResult.OK)
                {
                    // Index 0 of SubmitModeGroup sends the condition to the remote trade API, and
                    // any other index keeps it local. If option is neither Edit nor Add, nothing
                    // is sent or saved, yet the dialog still closes with OK.
                    if (SubmitModeGroup.SelectedIndex == 0)
                    {
                        ///发送远程条件触发
                        if (option == FrmOpenMode.Edit)
                        {
                            // In Edit mode the request is built from the existing condition
                            // record, while Add mode uses GetInsertReqParkedOrderField; both are
                            // sent with a second argument of 0.
                            ReqParkedOrderField field = BuildInternationalParkedOrder();
                            GobalVariables.TradeApi.ReqParkedOrderInsert(field, 0);
                        }
                        else if (option == FrmOpenMode.Add) 
                        {
                            ReqParkedOrderField field = GetInsertReqParkedOrderField();
                            GobalVariables.TradeApi.ReqParkedOrderInsert(field, 0);
                        }
                    }
                    else
                    {
                        ///本地条件触发
                        if (option == FrmOpenMode.Edit)
                        {
                            UpdateLocalCondition();
                        }
                        else if (option == FrmOpenMode.Add)
                        {
                            AddLocalCondition();
                        }
                    }
                    // Setting DialogResult closes the modal form with OK; if the user cancels the
                    // confirmation, the form stays open.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including parse errors from the request builder, is rethrown as
                // MlSilentException with the original as inner exception.
                throw new MlSilentException(ex.Message, ex);
            }
            finally
            {
                //添加自选合约
                ContractFavourite.AddCurrent(false);
            }

        }

        /// <summary>
        /// 构造外盘条件单请求.
        /// </summary>
        /// <returns></returns>
        private ReqParkedOrderField BuildInternationalParkedOrder()
        {
            // The instrument is looked up by the instrument key shared through InteractionNotice;
            // without it no request can be built, so the user is told and null is returned.
            var instrument = TradeSingleResource.Default.GetInstrumentField(InteractionNotice.InstrumentKey.InstrumentID, InteractionNotice.InstrumentKey.ExchangeID);
            if (instrument == null)
            {
                XtraMessageBox.Show((string)Localizer["没有获取到合约信息"] + "," + InteractionNotice.InstrumentKey.InstrumentID + "合约信息");
                return null;
            }
            ReqParkedOrderField field = new ReqParkedOrderField();
            field.PrePointPrice = instrument.PriceTick;
            field.CommodityNo = instrument.ProductID;
            field.CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
            field.ActType = MLActType.ML_ACT_INSERT;

            // Identifiers are copied from internationalFuturesCondition, tying this insert request
            // to the condition being edited.
            field.ConditionOrderID = internationalFuturesCondition.ConditionOrderNo;
            field.ContractNo = instrument.OriginalInstrumentID;
            field.StopSurplusAndLossID = internationalFuturesCondition.StopSurplusAndLossID;
            field.RelationID = internationalFuturesCondition.RelationID;
            // Only the localized buy text maps to buy; any other text, including an empty box,
            // becomes sell.
            field.Direction = DirectionBox.Text == (string)Localizer["买"] ? MLSideType.ML_SIDE_BUY : MLSideType.ML_SIDE_SELL;
            field.ExchangeNo = instrument.ExchangeID;
            field.ExpireDateTime = "";
            field.LimitPrice = (double)LimitPriceSpin.Value;
            // Only the localized limit text maps to a limit order; anything else becomes market.
            field.OrderType = OrderTypeBox.Text == (string)Localizer["限价"] ? MLOrderType.ML_ORDER_TYPE_LIMIT : MLOrderType.ML_ORDER_TYPE_MARKET;
            // RequestID is the local time of day read as a number: at 14:05:09 it is 140509.
            field.RequestID = int.Parse(DateTime.Now.ToString("HHmmss"));
            field.StopPrice = double.Parse(StopPriceSpin.Text);
            field.TimeCondition = TimeConditionBox.Text == (string)Localizer["当日有效"] ? MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTC : MLTimeInForceType.ML_ORDER_TIMEINFORCE_FAK;
            ///====条件方案
            field.StopLossOverPricePoints = int.Parse(StopLossOverPointsSpin.Text);
            field.StopLossTriggerPrice = double.Parse(StopLossPriceSpin.Text);
            field.StopSurplusAndLossOrderType = StopOrderTypeBox.Text == (string)Localizer["限价"] ? MLOrderType.ML_ORDER_TYPE_LIMIT : MLOrderType.ML_ORDER_TYPE_MARKET;
            field.StopSurplusAndLossTimeCondition = StopTimeConditionBox.Text == (string)Localizer["当日有效"] ? MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTC : MLTimeInForceType.ML_ORDER_TIMEINFORCE_FAK;
            field.StopSurplusAndLossVolume = int.Parse(StopVolumeSpin.Text);
            field.StopSurplusTriggerPrice = double.Parse(StopSurplusPriceSpin.Text);
            // The take-profit offset is taken from the spin's value and truncated to int, while
            // the stop-loss offset above is parsed from its text.
            field.LevelOverPricePoints = (int)StopSurplusOverPointsSpin.Value;
            // The condition text and operator text together pick one of six triggers: last, bid or
            // ask price greater-or-equal or lesser-or-equal to the stop price. The operator texts
            // are compared unlocalized; if no pair matches, TriggerCondition keeps the value it
            // had after construction.
            if (TriggerConditionBox.Text == (string)Localizer["跌到"] && TriggerOperatorBox.Text == "突破")
            {
                field.TriggerCondition = MLTriggerConditionType.LastPriceGreaterEqualStopPrice;
            }
            if (TriggerConditionBox.Text == (string)Localizer["跌到"] && TriggerOperatorBox.Text == "跌破")
            {
                field.TriggerCondition = MLTriggerConditionType.LastPriceLesserEqualStopPrice;
            }
            if (TriggerConditionBox.Text == (string)Localizer["涨到"] && TriggerOperatorBox.Text == "突破")
            {
                field.TriggerCondition = MLTriggerConditionType.BidPriceGreaterEqualStopPrice;
            }
            if (TriggerConditionBox.Text == (string)Localizer["涨到"] && TriggerOperatorBox.Text == "跌破")
            {
                field.TriggerCondition = MLTriggerConditionType.BidPriceLesserEqualStopPrice;
            }
            if (TriggerConditionBox.Text == (string)Localizer["等于"] && TriggerOperatorBox.Text == "突破")
            {
                field.TriggerCondition = MLTriggerConditionType.AskPriceGreaterEqualStopPrice;
            }
            if (TriggerConditionBox.Text == (string)Localizer["等于"] && TriggerOperatorBox.Text == "跌破")
            {
                field.TriggerCondition = MLTriggerConditionType.AskPriceLesserEqualStopPrice;
            }
            // Each trigger control text selects one mode; unmatched text leaves TriggerControl
            // unset by this method.
            if (TriggerControlBox.Text == (string)Localizer["立即"])
            {
                field.TriggerControl = MLTriggerControlType.ML_TRIGGERCONTROL_NONE;
            }
            if (TriggerControlBox.Text == (string)Localizer["偏离"])
            {
                field.TriggerControl = MLTriggerControlType.ML_TRIGGERCONTROL_POSITION;
            }
            if (TriggerControlBox.Text == (string)Localizer["延时"])
            {
                field.TriggerControl = MLTriggerControlType.ML_TRIGGERCONTROL_ORDER;
            }
            // Each trigger price text selects bid, ask or last; unmatched text leaves
            // TriggerPriceType unset by this method.
            if (TriggerPriceTypeBox.Text == (string)Localizer["买价"])
            {
                field.TriggerPriceType = MLTriggerPriceType.ML_TRIGGER_PRICE_BUY;
            }
            if (TriggerPriceTypeBox.Text == (string)Localizer["卖价"])
            {
                field.TriggerPriceType = MLTriggerPriceType.ML_TRIGGER_PRICE_SELL;
            }
            if (TriggerPriceTypeBox.Text == (string)Localizer["最新价"])
            {
                field.TriggerPriceType = MLTriggerPriceType.ML_TRIGGER_PRICE_LAST;
            }
            // Account and user IDs come from the globally held current user, so the request is
            // filed under the logged-in account.
            field.UserAccountNo = GobalVariables.TradeUser.CurrentUser.AccountID;
            field.UserID = GobalVariables.TradeUser.CurrentUser.UserId;
            field.Volume = (int)VolumeSpin.Value;
            return field;
        }
    }
}
