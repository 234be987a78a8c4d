/*
 * Holds the small Windows Forms dialogs used by the position screens, plus a few shared constants.
 * PositionDialog lays out labelled editors in a two-column table above an OK/Cancel strip, and
 * each subclass adds its fields in its constructor through AddNumber and AddChoice. FrmKspc only
 * collects a close's volume and price choice, which its caller reads after ShowDialog.
 * FrmCheckFullStopWholeNew reads instrument data and the held volume when it is built and, if the
 * user confirms, sends one stop-loss/take-profit insert request to the trade API.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENDEVEX.Biz;
using FENDEVEX.Lib.Interaction;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Lib.Trade
{
    public static class DateTimeUtil
    {
        /// <summary>Order local ID format, to the millisecond.</summary>
        public const string YMdHmsSssFormat = "yyyyMMddHHmmssfff";
    }

    /// <summary>The trade flag text of a buy position.</summary>
    public static class FuturesDirectionType
    {
        /// <summary>
        /// Computed on each read by ToShowText on the Buy direction, so it returns whatever text
        /// that method gives at that moment.
        /// </summary>
        public static string BUY => IxvaLorDirectionType.Buy.ToShowText();
    }

    public static class InstrumentField
    {
        /// <summary>Titles of the stop-loss setup, by the side the stop order takes.</summary>
        public static class InstructionData
        {
            public const string BuyInstruction = "BuyInstruction";
            public const string SellInstruction = "SellInstruction";
        }
    }

    /// <summary>A small dialog of labelled numeric fields with OK/Cancel.</summary>
    public class PositionDialog : XtraForm
    {
        /// <summary>
        /// Two columns, so each label/editor pair added by AddNumber or AddChoice fills one row,
        /// with the label on the left and the editor on the right, in the order added.
        /// </summary>
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };

        public PositionDialog(string title)
        {
            Text = title;
            Width = 320;
            Height = 220;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            // The DialogResult on each button closes the modal dialog with that result when
            // clicked, without any click handler.
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            // With right-to-left flow the first control added sits rightmost, so 取消 is at the
            // right edge and 确定 is to its left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The table is added before the bottom strip. WinForms docks later-added controls
            // first, so the strip takes the bottom and the fill table gets the space left above
            // it.
            Controls.Add(table);
            Controls.Add(buttons);
            // Enter presses 确定 and Esc presses 取消.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected NumericUpDown AddNumber(string label, decimal value, int decimals)
        {
            // Minimum stays at the control's default of 0, so value must not be negative or
            // setting Value throws. DecimalPlaces sets how many digits are shown.
            var box = new NumericUpDown { Maximum = decimal.MaxValue, DecimalPlaces = decimals, Value = value, Dock = DockStyle.Fill };
            table.Controls.Add(new Label { Text = label, AutoSize = true });
            table.Controls.Add(box);
            return box;
        }

        protected ComboBox AddChoice(string label, params string[] items)
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            box.Items.AddRange(items);
            // Starts on the first item, so items must not be empty: SelectedIndex 0 on an empty
            // list throws.
            box.SelectedIndex = 0;
            table.Controls.Add(new Label { Text = label, AutoSize = true });
            table.Controls.Add(box);
            return box;
        }
    }

    /// <summary>快速平仓 / 平今仓: the volume and the price type (0 对手价, 1 最新价, 2 指定价) of a close.</summary>
    public class FrmKspc : PositionDialog
    {
        private readonly NumericUpDown vol, price;
        private readonly ComboBox priceType;

        /// <summary>
        /// closeToday only chooses the title; the fields are the same in both cases.
        /// </summary>
        public FrmKspc(decimal volume, int marketDot, bool closeToday) : base(closeToday ? "平今仓" : "快速平仓")
        {
            vol = AddNumber("手数", volume, 0);
            priceType = AddChoice("价格", "对手价", "最新价", "指定价");
            // A negative marketDot gives 0 decimal places instead of an invalid DecimalPlaces
            // value; the specified price starts at 0.
            price = AddNumber("指定价", 0, Math.Max(0, marketDot));
        }

        public decimal Vol { get => vol.Value; set => vol.Value = value; }

        /// <summary>
        /// Out-of-range values are clamped to the three choices: 5 becomes 2 (指定价) and -1 becomes 0
        /// (对手价).
        /// </summary>
        public int PriceType { get => priceType.SelectedIndex; set => priceType.SelectedIndex = Math.Max(0, Math.Min(value, priceType.Items.Count - 1)); }

        /// <summary>
        /// Converts between the caller's double and the control's decimal. A value below 0 throws
        /// on set, as do NaN and infinity in the decimal conversion.
        /// </summary>
        public double OrderPrice { get => (double)price.Value; set => price.Value = (decimal)value; }
    }

    /// <summary>止盈止损设置 of one position: the trigger prices and volume sent to the trade server.</summary>
    public class FrmCheckFullStopWholeNew : PositionDialog
    {
        private readonly NumericUpDown stopLoss, stopSurplus, volume;
        private readonly string positionNo, instrumentID, exchangeID;
        private readonly int positionType;

        private FrmCheckFullStopWholeNew(string title, string positionNo, int positionType, string instrumentID, string exchangeID) : base(title)
        {
            this.positionNo = positionNo;
            this.positionType = positionType;
            this.instrumentID = instrumentID;
            this.exchangeID = exchangeID;
            var instrument = TradeSingleResource.Default.GetInstrumentField(instrumentID, exchangeID);
            // Without instrument data the trigger prices show 2 decimal places.
            int dot = instrument?.MarketDot ?? 2;
            stopLoss = AddNumber("止损触发价", 0, dot);
            stopSurplus = AddNumber("止盈触发价", 0, dot);
            // The whole held volume of the position on this side.
            decimal held = FuturesTradeDataStore.Provider.PositionTotalList.Where(p => p.ContractCode == instrumentID && p.ExchangeID == exchangeID)
                .Sum(p => positionType == (int)MLSideType.ML_SIDE_BUY ? p.AllBuy : p.AllSale);
            // held sums AllBuy for a buy side, or AllSale otherwise, over every total row of this
            // contract and exchange. The field starts at no less than 1: held 0 shows 1, held 3
            // shows 3.
            volume = AddNumber("手数", Math.Max(1, held), 0);
        }

        /// <summary>Opens the setup of the position held on side positionType (an MLSideType); OK sends the stop-loss/take-profit order.</summary>
        public static void ShowFrm(string title, string positionNo, int positionType, string instrumentID, string exchangeID)
        {
            using (var form = new FrmCheckFullStopWholeNew(title, positionNo, positionType, instrumentID, exchangeID))
            {
                // Send runs inside the using block, before Dispose, because it reads the entered
                // values from the form's controls.
                if (form.ShowDialog() == DialogResult.OK) form.Send();
            }
        }

        private void Send()
        {
            // Instrument and user are looked up again at send time. If either is missing, the
            // confirmed dialog sends nothing and reports nothing.
            var instrument = TradeSingleResource.Default.GetInstrumentField(instrumentID, exchangeID);
            var user = GobalVariables.TradeUser?.CurrentUser;
            if (instrument == null || user == null) return;
            // A market order triggered on the last price, kept until cancelled and tied to the
            // position by positionNo. Volume is truncated to int, and RequestID is the tick count
            // reduced modulo int.MaxValue, so it is never negative.
            GobalVariables.TradeApi.ReqStopSurplusAndLossInsert(new ReqStopSurplusAndLossOrderInsertField
            {
                ActType = MLActType.ML_ACT_INSERT,
                RelationID = positionNo,
                PositionDirection = (MLSideType)positionType,
                PrePointPrice = instrument.PriceTick,
                ExchangeNo = instrument.ExchangeID,
                CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES,
                CommodityNo = instrument.ProductID,
                ContractNo = instrument.OriginalInstrumentID,
                OrderType = MLOrderType.ML_ORDER_TYPE_MARKET,
                TriggerPriceType = MLTriggerPriceType.ML_TRIGGER_PRICE_LAST,
                Volume = (int)volume.Value,
                StopLossTriggerPrice = (double)stopLoss.Value,
                StopSurplusTriggerPrice = (double)stopSurplus.Value,
                TimeCondition = MLTimeInForceType.ML_ORDER_TIMEINFORCE_GTC,
                UserID = user.UserId,
                UserAccountNo = user.AccountID,
                RequestID = (int)(DateTime.Now.Ticks % int.MaxValue),
            }, 0);
        }
    }
}
