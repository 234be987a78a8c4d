/*
 * A dialog that edits one condition order for the contract in InteractionNotice.InstrumentKey. The
 * constructor tries the designer layout; if that throws, BuildWithoutResources creates every
 * control field still null, groups the editors and wires the handlers. OnFormLoad fills the choice
 * lists, shows the contract's data and last price, copies an edited condition's values in, and
 * registers for quotes, so Raise keeps the base price current until the form closes.
 * BuildLocalCondition turns the editors into a ConditionOrder, which AddLocalCondition and
 * UpdateLocalCondition hand to the message service. ContractFavourite keeps a locked list of
 * picked contracts, with no two sharing both ID and exchange.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Lib.Interaction;
using FENDEVEX.Lib.VModel;
using FENDEVEX.Model.TradeModule;
using IXROREL.IFutureTrade.Models.Trade;
using StringResources;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 条件单设置: trigger, order, stop-loss/take-profit and validity of a condition order on the contract the user
    /// picked; sent to the trade server as a parked order or kept as a local condition.
    /// </summary>
    public partial class ConditionSetting
    {
        /// <summary>
        /// These are the form's editors. On the fallback path they start null and
        /// BuildWithoutResources creates each by reflection, so a new field here is created there
        /// too, but only if its type derives from Control.
        /// </summary>
        private PanelControl MainPanel;
        private GroupControl ButtonGroup;
        private RadioGroup SubmitModeGroup;
        private SimpleButton CloseFormButton;
        private SimpleButton ConfirmButton;
        private SimpleButton ActionButton;
        private LabelControl ButtonGroupLabel;
        private GroupControl StopGroup;
        private LabelControl StopGroupLabel1;
        private LabelControl StopGroupLabel2;
        private ComboBoxEdit StopTimeConditionBox;
        private SpinEdit StopVolumeSpin;
        private LabelControl StopGroupLabel3;
        private ComboBoxEdit TriggerControlBox;
        private LabelControl StopGroupLabel4;
        private SpinEdit StopSurplusPriceSpin;
        private LabelControl StopGroupLabel5;
        private SpinEdit StopLossPriceSpin;
        private ComboBoxEdit StopOrderTypeBox;
        private SpinEdit StopSurplusOverPointsSpin;
        private SpinEdit StopLossOverPointsSpin;
        private LabelControl StopGroupLabel6;
        private ComboBoxEdit TriggerPriceTypeBox;
        private LabelControl StopGroupLabel7;
        private LabelControl StopGroupLabel8;
        private LabelControl StopGroupLabel9;
        private GroupControl OrderGroup;
        private SpinEdit VolumeSpin;
        private LabelControl OrderGroupLabel1;
        private ComboBoxEdit TimeConditionBox;
        private LabelControl OrderGroupLabel2;
        private LabelControl OrderGroupLabel3;
        private ComboBoxEdit DirectionBox;
        private LabelControl OrderGroupLabel4;
        private ComboBoxEdit OrderTypeBox;
        private LabelControl OrderGroupLabel5;
        private SpinEdit LimitPriceSpin;
        private GroupControl TriggerGroup;
        private TextEdit TriggerInfoTextBox1;
        private TextEdit TriggerInfoTextBox2;
        private LabelControl TriggerGroupLabel1;
        private TextEdit RemarkTextBox;
        private LabelControl TriggerGroupLabel2;
        private TextEdit TriggerInfoTextBox3;
        private LabelControl TriggerGroupLabel3;
        private LabelControl TriggerGroupLabel4;
        private LabelControl TriggerGroupLabel5;
        private TextEdit TriggerInfoTextBox4;
        private LabelControl TriggerGroupLabel6;
        private ComboBoxEdit TriggerConditionBox;
        private LabelControl TriggerGroupLabel7;
        private TextEdit TriggerInfoTextBox5;
        private TextEdit BasePriceTextBox;
        private LabelControl TriggerGroupLabel8;
        private SpinEdit StopPriceSpin;
        private ComboBoxEdit TriggerOperatorBox;
        private TextEdit TriggerInfoTextBox6;
        private TableLayoutPanel LayoutTable;
        private PanelControl FooterPanel;
        private LabelControl FooterLabel;

        /// <summary>
        /// The fallback keeps Localizer non-null when Create returns null, so L needs no null
        /// check.
        /// </summary>
        private readonly IStringLocalizer Localizer = StringLocalizer.Create<ConditionSetting>() ?? new StringLocalizer<ConditionSetting>(null);
        /// <summary>
        /// Only FrmOpenMode.修改 makes OnFormLoad copy the condition's values into the editors; any
        /// other mode keeps the defaults.
        /// </summary>
        private readonly FrmOpenMode option;
        /// <summary>The condition edited; a new, empty one when adding.</summary>
        private readonly ConditionOrder internationalFuturesCondition;

        /// <summary>
        /// The parameterless form opens in 新增 mode with a null condition, which the other
        /// constructor replaces with an empty ConditionOrder.
        /// </summary>
        public ConditionSetting() : this(FrmOpenMode.新增, null)
        {
        }

        public ConditionSetting(FrmOpenMode mode, ConditionOrder condition)
        {
            option = mode;
            // This is never null afterwards, so OnFormLoad and UpdateLocalCondition read it
            // without checks.
            internationalFuturesCondition = condition ?? new ConditionOrder();
            try
            {
                // Any exception here, of any kind, switches to the fallback layout. Controls the
                // designer already created are kept, because the fallback only fills fields that
                // are still null.
                InitializeComponent();
            }
            catch (Exception)
            {
                // The designer's resource type, names and resources are hidden (see StringResources): it stops at its
                // first line, so the editors the dialog works with are made and laid out below.
                BuildWithoutResources();
            }
        }

        /// <summary>The designer's editors in their groups; captions go through the designer's hidden keys, so they stay blank.</summary>
        private void BuildWithoutResources()
        {
            // DeclaredOnly with Instance and NonPublic takes only this class's own private fields.
            // Each null field whose type is a Control gets an instance from its parameterless
            // constructor; for example, StopVolumeSpin becomes a new SpinEdit. Fields such as
            // Localizer and option are skipped, since their types are not Controls.
            foreach (var f in typeof(ConditionSetting).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                if (typeof(Control).IsAssignableFrom(f.FieldType) && f.GetValue(this) == null) f.SetValue(this, Activator.CreateInstance(f.FieldType));
            // These are the form's resources. The keys passed to them come from StringLookup by
            // number, so no resource name is written in this method.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionSetting));
            // For one group: puts the editors into a fill-docked, auto-sized table with four
            // columns and each editor 150 wide, applies the group's resources under the key that
            // StringLookup gives for the number, and docks the group to the top so the groups
            // stack.
            Action<GroupControl, int, Control[]> group = (box, key, editors) =>
            {
                var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoSize = true };
                foreach (var editor in editors)
                {
                    table.Controls.Add(editor);
                    editor.Width = 150;
                }
                resources.ApplyResources(box, StringLookup.GetString(key));
                box.Dock = DockStyle.Top;
                box.AutoSize = true;
                box.Controls.Add(table);
            };
            // The trigger group holds the contract's read-only facts and the trigger price. The
            // order and stop groups follow with the editors that BuildLocalCondition reads.
            group(TriggerGroup, 143406, new Control[] { TriggerInfoTextBox1, TriggerInfoTextBox2, TriggerInfoTextBox3, TriggerInfoTextBox4,
                TriggerInfoTextBox5, TriggerInfoTextBox6, BasePriceTextBox, TriggerConditionBox, TriggerOperatorBox, StopPriceSpin, RemarkTextBox });
            group(OrderGroup, 131776, new Control[] { DirectionBox, OrderTypeBox, LimitPriceSpin, VolumeSpin, TimeConditionBox });
            group(StopGroup, 107298, new Control[] { StopLossPriceSpin, StopSurplusPriceSpin, StopLossOverPointsSpin, StopSurplusOverPointsSpin,
                StopVolumeSpin, StopOrderTypeBox, StopTimeConditionBox, TriggerControlBox, TriggerPriceTypeBox });
            // Item 0 is the default, and OnSubmitModeChanged enables the stop group only while
            // item 0 is selected.
            SubmitModeGroup.Properties.Items.AddRange(new[] { new RadioGroupItem(0, resources.GetString(StringLookup.GetString(106144))),
                new RadioGroupItem(1, resources.GetString(StringLookup.GetString(106288))) });
            // The index is set before SelectedIndexChanged is wired below, so OnSubmitModeChanged
            // does not run for this first selection.
            SubmitModeGroup.SelectedIndex = 0;
            SubmitModeGroup.Size = new System.Drawing.Size(240, 30);
            resources.ApplyResources(ActionButton, StringLookup.GetString(106962));
            resources.ApplyResources(ConfirmButton, StringLookup.GetString(19310));
            resources.ApplyResources(CloseFormButton, StringLookup.GetString(19290));
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
            buttons.Controls.AddRange(new Control[] { SubmitModeGroup, ActionButton, ConfirmButton, CloseFormButton });
            // Docking runs from the last-added control back, so the button row takes the bottom
            // first and the groups stack downwards as trigger, order, stop.
            Controls.AddRange(new Control[] { StopGroup, OrderGroup, TriggerGroup, buttons });
            // From here on, the stop-volume clamp, the limit-price enabling and the stop
            // over-point enabling each follow their handler.
            SubmitModeGroup.SelectedIndexChanged += OnSubmitModeChanged;
            CloseFormButton.Click += OnCloseFormClick;
            ConfirmButton.Click += OnConfirmClick;
            ActionButton.Click += OnActionClick;
            StopOrderTypeBox.SelectedIndexChanged += OnStopOrderTypeChanged;
            OrderTypeBox.SelectedIndexChanged += OnOrderTypeChanged;
            VolumeSpin.EditValueChanged += OnVolumeChanged;
            // Load fires when the form is first shown, after construction, so the choice lists are
            // filled only then.
            Load += OnFormLoad;
            resources.ApplyResources(this, StringLookup.GetString(1568));
            ClientSize = new System.Drawing.Size(860, 640);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Looked up again on every read, by the picked contract's ID and exchange. It is null for
        /// an unknown contract, which is why every use goes through ?.
        /// </summary>
        private RspInstrumentField Instrument => TradeSingleResource.Default.GetInstrumentField(InteractionNotice.InstrumentKey.InstrumentID, InteractionNotice.InstrumentKey.ExchangeID);

        private string L(string key) => (string)Localizer[key];

        /// <summary>
        /// Replaces all items and selects the first one, so each box starts on its first choice;
        /// for example, OrderTypeBox starts on the localized 限价.
        /// </summary>
        private static void Fill(ComboBoxEdit box, params string[] items)
        {
            box.Properties.Items.Clear();
            box.Properties.Items.AddRange(items);
            box.SelectedIndex = 0;
        }

        /// <summary>The choices are the texts the order is built from; an edited condition shows its own values.</summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // These localized texts are stored in the order as they are, and later checks compare
            // against L of the same keys, such as L("限价"), so a key changed here must change there
            // too. Only TriggerOperatorBox holds texts that are not localized.
            Fill(TriggerConditionBox, L("跌到"), L("涨到"), L("等于"));
            Fill(TriggerOperatorBox, "突破", "跌破");
            Fill(DirectionBox, L("买"), L("卖"));
            Fill(OrderTypeBox, L("限价"), L("市价"));
            Fill(TimeConditionBox, L("当日有效"), L("永久有效"));
            Fill(StopOrderTypeBox, L("限价"), L("市价"));
            Fill(StopTimeConditionBox, L("当日有效"), L("永久有效"));
            Fill(TriggerControlBox, L("立即"), L("偏离"), L("延时"));
            Fill(TriggerPriceTypeBox, L("最新价"), L("买价"), L("卖价"));
            var instrument = Instrument;
            TriggerInfoTextBox1.Text = InteractionNotice.InstrumentKey.InstrumentID;
            TriggerInfoTextBox2.Text = instrument?.InstrumentName;
            TriggerInfoTextBox3.Text = InteractionNotice.InstrumentKey.ExchangeID;
            TriggerInfoTextBox4.Text = instrument?.PriceTick.ToString();
            TriggerInfoTextBox5.Text = instrument?.CurrencyNo;
            TriggerInfoTextBox6.Text = instrument?.AllowTradeTime;
            // With no contract, no cache or no cached depth, the base price shows 0.
            var market = instrument == null ? null : GobalVariables.FutureDataCache?.GetLastMarketData(instrument.ExchangeID, instrument.InstrumentID);
            BasePriceTextBox.Text = (market?.DepthData?.LastPrice ?? 0).ToString();
            // A new dialog starts with at least one lot; for an edited condition, its own volume
            // overwrites this below.
            VolumeSpin.Value = Math.Max(VolumeSpin.Value, 1);
            if (option == FrmOpenMode.修改)
            {
                var c = internationalFuturesCondition;
                StopPriceSpin.Value = c.ConditionPrice;
                LimitPriceSpin.Value = c.EntrustPrice;
                // Volume is set before the stop volume, so OnVolumeChanged clamps the old stop
                // volume, and the condition's own stop volume is then written without a clamp.
                VolumeSpin.Value = c.EntrustVolume;
                StopVolumeSpin.Value = c.EntrustVolumeZhi;
                DirectionBox.Text = c.DirectionTrade == "卖" ? L("买") : L("卖"); // the list shows a parked order's side inverted
                RemarkTextBox.Text = c.TriggerCondition;
                // Stop prices are stored as text. One that does not parse, such as an empty one,
                // leaves its spin at its current value.
                if (decimal.TryParse(c.ZhisunPrice, out var loss)) StopLossPriceSpin.Value = loss;
                if (decimal.TryParse(c.ZhiyingPrice, out var surplus)) StopSurplusPriceSpin.Value = surplus;
            }
            // From here until FormClosed, the quote cache calls Raise on this dialog.
            GobalVariables.FutureDataCache?.RegisterObserver(this);
            FormClosed += (s, a) => GobalVariables.FutureDataCache?.UnRegisterObserver(this);
        }

        /// <summary>The base price follows the contract's last price.</summary>
        public void Raise(DataSourceChangeType type, object data)
        {
            // Only depth changes are used. Raise may run off the UI thread, so the text is written
            // through BeginInvoke.
            if (type != DataSourceChangeType.DepthMarketChange) return;
            // When several depths arrive in one push, the last one whose instrument ID matches
            // wins; the exchange is not compared.
            var depth = MainDataSource.DepthsOf(data).LastOrDefault(p => p.InstrumentID == InteractionNotice.InstrumentKey.InstrumentID);
            // Returns early once the form is disposed, because BeginInvoke throws on a disposed
            // control.
            if (depth == null || IsDisposed) return;
            BeginInvoke(new Action(() => BasePriceTextBox.Text = depth.LastPrice.ToString()));
        }

        /// <summary>The first required editor left empty, or true when every one is filled.</summary>
        private Tuple<bool, Control> rus_Validate_Controls()
        {
            // An editor counts as empty when its Text is blank, and VolumeSpin also when its value
            // is 0 or less. Only when all of these are filled is the limit price checked, and only
            // for a 限价 order: for example, 限价 with a limit price of 0 returns (false,
            // LimitPriceSpin).
            var required = new Control[] { TriggerConditionBox, TriggerOperatorBox, StopPriceSpin, DirectionBox, OrderTypeBox, VolumeSpin, TimeConditionBox };
            var empty = required.FirstOrDefault(c => string.IsNullOrWhiteSpace(c.Text) || (c is SpinEdit s && c == VolumeSpin && s.Value <= 0));
            if (empty == null && OrderTypeBox.Text == L("限价") && LimitPriceSpin.Value <= 0) empty = LimitPriceSpin;
            // Item2 is null exactly when Item1 is true, so on failure a caller can focus Item2.
            return Tuple.Create(empty == null, empty);
        }

        /// <summary>A new condition: the same request as an edited one, with no order numbers yet.</summary>
        private ReqParkedOrderField GetInsertReqParkedOrderField() => BuildInternationalParkedOrder();

        /// <summary>本地条件: kept by the trade data store, not sent to the server.</summary>
        private void AddLocalCondition()
        {
            var condition = BuildLocalCondition();
            // The local order number is the current time, from year down to millisecond, as 17
            // digits.
            condition.ConditionOrderNo = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            // The data store registers for this message type, so the condition reaches its list
            // through the message service rather than a direct call. With no message service,
            // nothing is sent.
            AppHost.Default.MessageService?.SendMsg(EnumMessageType.Trade_RspCondtionOrder, condition, this);
        }

        private void UpdateLocalCondition()
        {
            var condition = BuildLocalCondition();
            // The edited condition's number is kept so the receiver can find the row this one
            // replaces.
            condition.ConditionOrderNo = internationalFuturesCondition.ConditionOrderNo;
            AppHost.Default.MessageService?.SendMsg(EnumMessageType.Trade_RspCondtionOrderChange, condition, this);
        }

        private ConditionOrder BuildLocalCondition()
        {
            // The contract is looked up once; ContractName is null when the contract is unknown.
            var instrument = Instrument;
            // Most fields are editor texts rather than values, so they carry the shown formatting
            // and localized words. TriggerCondition joins three texts; for example, 涨到, 突破 and
            // 3500 give 涨到突破3500. The stop fields are read even when the stop group is disabled.
            return new ConditionOrder
            {
                ConditionType = "0",
                ContractCode = InteractionNotice.InstrumentKey.InstrumentID,
                ContractName = instrument?.InstrumentName,
                ExchangeID = InteractionNotice.InstrumentKey.ExchangeID,
                ConditionPrice = StopPriceSpin.Value,
                ConditionFlag = TriggerOperatorBox.Text,
                TriggerType = TriggerPriceTypeBox.Text,
                TriggerCondition = TriggerConditionBox.Text + TriggerOperatorBox.Text + StopPriceSpin.Text,
                DirectionTrade = DirectionBox.Text,
                OrderType = OrderTypeBox.Text,
                EntrustPrice = LimitPriceSpin.Value,
                EntrustVolume = VolumeSpin.Value,
                EntrustVolumeZhi = StopVolumeSpin.Value,
                ZhisunPrice = StopLossPriceSpin.Text,
                ZhiyingPrice = StopSurplusPriceSpin.Text,
                ZsCjds = StopLossOverPointsSpin.Text,
                ZyCjds = StopSurplusOverPointsSpin.Text,
                ExpirationDate = TimeConditionBox.Text,
                ExpirationDate1 = StopTimeConditionBox.Text,
                TriggerControl = TriggerControlBox.Text,
                ZhiOrderType = StopOrderTypeBox.Text,
                State = L("未触发"),
                InsertDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                Account = GobalVariables.TradeUser?.CurrentUser?.AccountID,
            };
        }

        #region designer handlers
        /// <summary>The side buttons of a spin step its value down (left) or up (right).</summary>
        private static void StepSpin(SpinEdit spin, ButtonPressedEventArgs e, decimal step)
        {
            // index is the pressed button's position. The first button steps down, clamped at 0,
            // and the last steps up when there are at least two buttons; a middle button, or a
            // lone one, does nothing. For example, value 0.5 with step 1 and the left button gives
            // 0.
            int index = spin.Properties.Buttons.IndexOf(e.Button), last = spin.Properties.Buttons.Count - 1;
            if (index == 0) spin.Value = Math.Max(0, spin.Value - step);
            else if (index == last && last > 0) spin.Value += step;
        }

        /// <summary>
        /// The contract's tick, or 1 when the contract is unknown; with a tick of 0.2, each press
        /// moves a price spin by 0.2.
        /// </summary>
        private decimal PriceStep => (decimal)(Instrument?.PriceTick ?? 1);

        private static void RejectNegative(object sender, ChangingEventArgs e)
        {
            // Cancels only a new value that parses as a negative number. Text that does not parse,
            // such as an empty one, is let through.
            e.Cancel = decimal.TryParse(Convert.ToString(e.NewValue), out var v) && v < 0;
        }

        private void OnSubmitModeChanged(object sender, EventArgs e)
        {
            // Only server-side (parked) conditions carry a stop-loss/take-profit leg.
            StopGroup.Enabled = SubmitModeGroup.SelectedIndex == 0;
        }

        private void OnCloseFormClick(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so a caller showing the dialog modally reads
            // Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Resets the order to the contract's last price.</summary>
        private void OnActionClick(object sender, EventArgs e)
        {
            // For example, a base price of 3512.4 sets both the trigger and the limit price to
            // 3512.4. A text that does not parse leaves both as they are.
            if (decimal.TryParse(BasePriceTextBox.Text, out var price))
            {
                StopPriceSpin.Value = price;
                LimitPriceSpin.Value = price;
            }
        }

        /// <summary>
        /// Volumes and over-points step by 1, and prices by the contract's tick through PriceStep.
        /// </summary>
        private void OnStopVolumeButtonClick(object sender, ButtonPressedEventArgs e) => StepSpin(StopVolumeSpin, e, 1);
        private void OnStopVolumeChanging(object sender, ChangingEventArgs e) => RejectNegative(sender, e);
        private void OnStopSurplusPriceButtonClick(object sender, ButtonPressedEventArgs e) => StepSpin(StopSurplusPriceSpin, e, PriceStep);
        private void OnStopSurplusPriceChanging(object sender, ChangingEventArgs e) => RejectNegative(sender, e);
        private void OnStopLossPriceButtonClick(object sender, ButtonPressedEventArgs e) => StepSpin(StopLossPriceSpin, e, PriceStep);
        private void OnStopLossPriceChanging(object sender, ChangingEventArgs e) => RejectNegative(sender, e);
        private void OnStopSurplusOverPointsButtonClick(object sender, ButtonPressedEventArgs e) => StepSpin(StopSurplusOverPointsSpin, e, 1);
        private void OnStopLossOverPointsButtonClick(object sender, ButtonPressedEventArgs e) => StepSpin(StopLossOverPointsSpin, e, 1);
        private void OnVolumeButtonClick(object sender, ButtonPressedEventArgs e) => StepSpin(VolumeSpin, e, 1);
        private void OnVolumeChanging(object sender, ChangingEventArgs e) => RejectNegative(sender, e);
        private void OnLimitPriceButtonClick(object sender, ButtonPressedEventArgs e) => StepSpin(LimitPriceSpin, e, PriceStep);
        private void OnLimitPriceChanging(object sender, ChangingEventArgs e) => RejectNegative(sender, e);
        private void OnStopPriceButtonClick(object sender, ButtonPressedEventArgs e) => StepSpin(StopPriceSpin, e, PriceStep);
        private void OnStopPriceChanging(object sender, ChangingEventArgs e) => RejectNegative(sender, e);

        /// <summary>The attached legs cannot close more than the order opens.</summary>
        private void OnVolumeChanged(object sender, EventArgs e)
        {
            // For example, lowering the volume from 5 to 3 with a stop volume of 4 sets the stop
            // volume to 3; raising the volume leaves it alone.
            if (StopVolumeSpin.Value > VolumeSpin.Value) StopVolumeSpin.Value = VolumeSpin.Value;
        }

        private void OnStopOrderTypeChanged(object sender, EventArgs e)
        {
            // The over-point editors apply only to a limit stop order; a market stop order
            // disables both.
            StopLossOverPointsSpin.Enabled = StopSurplusOverPointsSpin.Enabled = StopOrderTypeBox.Text == L("限价");
        }

        private void OnOrderTypeChanged(object sender, EventArgs e)
        {
            // A market order disables the limit price, and rus_Validate_Controls skips that price
            // too unless the type is 限价.
            LimitPriceSpin.Enabled = OrderTypeBox.Text == L("限价");
        }
        #endregion
    }

    /// <summary>自选合约: the contracts the user traded through a dialog, offered again in the quote lists.</summary>
    public static class ContractFavourite
    {
        /// <summary>
        /// Shared by every caller; each access locks this list object.
        /// </summary>
        private static readonly List<InstrumentKey> items = new List<InstrumentKey>();

        public static List<InstrumentKey> Items
        {
            // Returns a new list built under the lock, so a caller can enumerate it while another
            // thread adds.
            get { lock (items) return items.ToList(); }
        }

        /// <summary>Adds the contract the user picked; with notify, the screens are told the list changed.</summary>
        public static void AddCurrent(bool notify)
        {
            var key = InteractionNotice.InstrumentKey;
            // With no picked contract, or one without an ID, nothing is added.
            if (key?.InstrumentID == null) return;
            lock (items)
            {
                // A duplicate must match both ID and exchange, so the same ID on two exchanges
                // gives two entries.
                if (items.Any(p => p.InstrumentID == key.InstrumentID && p.ExchangeID == key.ExchangeID)) return;
                // A new key is stored, so later changes to InteractionNotice.InstrumentKey leave
                // this entry as it was.
                items.Add(new InstrumentKey { InstrumentID = key.InstrumentID, InstrumentName = key.InstrumentName, ExchangeID = key.ExchangeID, DataProviderType = key.DataProviderType });
            }
        }
    }
}
