/*
 * Shows one futures contract's five-level depth, a quote summary, its time-and-sales and its
 * trading hours, and sends orders for it. SetContract chooses the contract, loads its last cached
 * quote and subscribes to it. After that, Raise receives depth and fill updates from the data
 * cache and passes them to the UI thread through UI. A click on a depth level (PickLevel) stores a
 * direction and price in fields that PlaceOrder reads later. CancelOrders and ClosePositions send
 * their requests through the same TradeRequest. The paint handlers draw dark panels and borders,
 * and listBox4_Paint draws the fills kept in filledDic, newest first, shifted by fillsScroll.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Biz.Services.OrdersDataServiceReq;
using FENDEVEX.Lib.Controls;
using FENDEVEX.Lib.Interaction;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.VModel;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Lib
{
    /// <summary>
    /// 盘口/填单: five-level depth, time and sales and trading hours of one contract; a click on a depth level picks
    /// the order, 下单 sends it, 撤销委托 cancels the contract's open orders, 撤销持仓 closes its positions.
    /// </summary>
    public partial class FuturesQuotationFill : FENDEVEX.Hosting.ICmdArgsExecutor
    {
        /// <summary>The order command (下单 in the grid's menu, the charts' order link) hands on its contract.</summary>
        public void ExecuteCmdArg(object arg)
        {
            // Any other argument type is ignored, so the contract already shown stays.
            if (arg is InstrumentKey key) SetContract(key.InstrumentID, key.ExchangeID);
        }

        private PanelControl panelControl2;
        private PanelControl panelControl1;
        private PanelControl pnlIntro;
        private ShockLabel lbl提示;
        private Panel panel4;
        private LabelControl lbl撤销持仓;
        private LabelControl lbl撤销委托;
        private LabelControl lbl下单;
        private Panel panel3;
        private PictureBox pic右;
        private Panel panel2;
        private PictureBox pic左;
        private PanelControl panel;
        private Panel panel8;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox4;
        private LabelControl labelControl10;
        private Panel panel5;
        private ListBoxControl listBoxGood;
        private Panel panel6;
        private Panel panel22;
        private Panel panel24;
        private GridControl gridControl3;
        private GridView gridView3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private Panel panel19;
        private Panel panel20;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn6;
        private GridColumn gridColumn9;
        private ListBoxControl listBox4;
        private Panel Panel7;
        private LabelControl label3;
        private LabelControl label2;
        private LabelControl label1;
        private LabelControl label0;
        private Panel panel9;
        private Panel panel21;
        private PopupMenu popupMenu1;
        private BarButtonItem barButtonItem1;
        private BarManager barManager1;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarButtonItem barMenuItemProperty;
        private BarButtonItem barMenuItemDelete;
        private PopupMenu popupMenu2;

        /// <summary>The contract shown.</summary>
        private RspInstrumentField shownInstrument;
        /// <summary>
        /// Border colour used by every DrawBorder1101 call in the paint handlers.
        /// </summary>
        private readonly Color borderColor = Color.FromArgb(60, 60, 60);
        /// <summary>
        /// Brushes are cached by colour and created lazily in GetBrush, so repaints don't build a
        /// new brush each time; cached brushes live as long as the control.
        /// </summary>
        private readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
        /// <summary>
        /// Fills keyed by contract code: Raise fills the list for RealInstrumentID, listBox4_Paint
        /// reads it and barMenuItemDelete_ItemClick removes it.
        /// </summary>
        private readonly WrappedDictionary<string, WrappedList<RspShFilledData>> filledDic = new WrappedDictionary<string, WrappedList<RspShFilledData>>();
        /// <summary>
        /// One request object carries every order insert and cancel this control sends.
        /// </summary>
        private readonly TradeRequest tradeRequest = new TradeRequest();
        /// <summary>
        /// Latest depth quote of the shown contract. It is null until SetContract finds a cached
        /// quote or Raise delivers one; ShowDepth then shows "--" and DrawTitle shows no price.
        /// </summary>
        private RspDepthData lastDepth;
        /// <summary>
        /// Number of newest fills skipped when listBox4 is drawn, so 0 puts the newest fill on the
        /// top line; a value past the end draws no fills.
        /// </summary>
        private int fillsScroll;
        /// <summary>The order a click on a depth level picked.</summary>
        private IxvaLorDirectionType orderDirection = IxvaLorDirectionType.Buy;
        /// <summary>
        /// Price of the picked depth level. While it is 0 (nothing picked yet), PlaceOrder sends
        /// nothing.
        /// </summary>
        private double orderPrice;
        /// <summary>
        /// Order volume in lots, starting at 1; PickLevel shows it in the hint and PlaceOrder sends
        /// it.
        /// </summary>
        private int orderVolume = 1;

        /// <summary>
        /// Wires the labels and mouse menus and registers with the data cache, unregistering on
        /// Disposed so the cache stops calling a disposed control. It then shows the contract last
        /// picked through InteractionNotice.
        /// </summary>
        public FuturesQuotationFill()
        {
            InitializeComponent();
            lbl下单.Click += (s, e) => PlaceOrder();
            lbl撤销委托.Click += (s, e) => CancelOrders();
            lbl撤销持仓.Click += (s, e) => ClosePositions();
            gridControl2.MouseUp += ShowOrderMenu;
            gridControl3.MouseUp += ShowOrderMenu;
            listBox4.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) popupMenu2.ShowPopup(Control.MousePosition); };
            GobalVariables.FutureDataCache?.RegisterObserver(this);
            Disposed += (s, e) => GobalVariables.FutureDataCache?.UnRegisterObserver(this);
            // When nothing has been picked yet, both arguments are null and the depth shows "--".
            SetContract(InteractionNotice.InstrumentKey?.InstrumentID, InteractionNotice.InstrumentKey?.ExchangeID);
        }

        /// <summary>合约代码 of the contract shown (the real contract of a main-contract alias).</summary>
        public string RealInstrumentID { get; private set; }

        /// <summary>Shows a contract: its trading hours, last depth quote and fills.</summary>
        public void SetContract(string instrumentID, string exchangeID)
        {
            // An unknown code gives a null instrument; the raw code is then kept as
            // RealInstrumentID, so incoming depth and fills are still matched against it.
            var instrument = TradeSingleResource.Default.GetInstrumentField(instrumentID, exchangeID);
            RealInstrumentID = instrument?.GetRealContractCode() ?? instrumentID;
            if (instrument != null)
                new InstrumentLookup { Owner = this, listInstrument = TradeSingleResource.Default.GetAll(), _futuresQuotation = new FuturesQuotation(instrument) }.ShowAllowTradeTime();
            // A contract already shown is kept. shownInstrument changes only when it is null,
            // which is why pic左右_Click sets it and pictureBox2_Click clears it before they call
            // here.
            shownInstrument = shownInstrument ?? instrument;
            lbl下单.Text = instrument?.InstrumentName ?? instrumentID;
            // The cache is keyed by exchange and contract, so without a known instrument no quote
            // is fetched.
            var market = instrument == null ? null : GobalVariables.FutureDataCache?.GetLastMarketData(instrument.ExchangeID, instrument.InstrumentID);
            lastDepth = market?.DepthData;
            ShowDepth();
            // Subscribing is what makes Raise start receiving depth and fills for this contract.
            if (instrument != null) GobalVariables.MarketApi?.SubMarketData(new List<RspInstrumentField> { instrument });
        }

        /// <summary>
        /// Called by the data cache, possibly off the UI thread. Only depth and fill changes for
        /// RealInstrumentID are used, and each is handed to the UI thread.
        /// </summary>
        public void Raise(DataSourceChangeType type, object data)
        {
            if (type == DataSourceChangeType.DepthMarketChange)
            {
                // A batch can hold several quotes for the contract; the last one is taken as the
                // newest.
                var depth = MainDataSource.DepthsOf(data).LastOrDefault(p => p.InstrumentID == RealInstrumentID);
                if (depth == null) return;
                // lastDepth is written inside the UI action, so here it changes on the same thread
                // that ShowDepth and painting read it on.
                UI(() => { lastDepth = depth; ShowDepth(); });
            }
            else if (type == DataSourceChangeType.FilledDataChange && data is RspShFilledData filled && filled.InstrumentID == RealInstrumentID)
            {
                // The first fill of a contract creates its list with a 500-record capture, and
                // later fills append to that list.
                if (!filledDic.TryGetValue(filled.InstrumentID, out var list))
                    filledDic[filled.InstrumentID] = list = new ViewRecordCapture { viewRecord = 500 }.CreateFilledList(filled.InstrumentID);
                list.AddAndKeepLength(filled, 500);
                // Only a repaint is queued; listBox4_Paint reads the list itself.
                UI(() => listBox4.Invalidate());
            }
        }

        /// <summary>
        /// Runs the action on the UI thread. BeginInvoke queues it when the caller is on another
        /// thread; otherwise it runs at once. Updates arriving after disposal are dropped.
        /// </summary>
        private void UI(Action action)
        {
            if (IsDisposed) return;
            if (InvokeRequired) BeginInvoke(action); else action();
        }

        /// <summary>卖五..卖一 above, 买一..买五 below.</summary>
        private void ShowDepth()
        {
            var d = lastDepth;
            // The number of decimals comes from the contract's MarketDot, or 2 with no contract;
            // with MarketDot 1, 3520 is shown as "3520.0".
            int dot = shownInstrument?.MarketDot ?? 2;
            // Without a quote every cell shows "--". With a quote, an empty level still shows its
            // zero, formatted.
            string P(double v) => d == null ? "--" : v.ToString("F" + dot);
            string V(int v) => d == null ? "--" : v.ToString();
            // The ask grid lists 卖五 first so that 卖一 sits just above 买一 in the bid grid. Its rows
            // carry Buy because a click on an ask level buys at that price.
            gridControl3.DataSource = new List<DepthRow>
            {
                new DepthRow(d?.AskPrice5 ?? 0, P(d?.AskPrice5 ?? 0), V(d?.AskVolume5 ?? 0), IxvaLorDirectionType.Buy),
                new DepthRow(d?.AskPrice4 ?? 0, P(d?.AskPrice4 ?? 0), V(d?.AskVolume4 ?? 0), IxvaLorDirectionType.Buy),
                new DepthRow(d?.AskPrice3 ?? 0, P(d?.AskPrice3 ?? 0), V(d?.AskVolume3 ?? 0), IxvaLorDirectionType.Buy),
                new DepthRow(d?.AskPrice2 ?? 0, P(d?.AskPrice2 ?? 0), V(d?.AskVolume2 ?? 0), IxvaLorDirectionType.Buy),
                new DepthRow(d?.AskPrice1 ?? 0, P(d?.AskPrice1 ?? 0), V(d?.AskVolume1 ?? 0), IxvaLorDirectionType.Buy),
            };
            // Bid rows carry Sell: a click on a bid level sells at that price.
            gridControl2.DataSource = new List<DepthRow>
            {
                new DepthRow(d?.BidPrice1 ?? 0, P(d?.BidPrice1 ?? 0), V(d?.BidVolume1 ?? 0), IxvaLorDirectionType.Sell),
                new DepthRow(d?.BidPrice2 ?? 0, P(d?.BidPrice2 ?? 0), V(d?.BidVolume2 ?? 0), IxvaLorDirectionType.Sell),
                new DepthRow(d?.BidPrice3 ?? 0, P(d?.BidPrice3 ?? 0), V(d?.BidVolume3 ?? 0), IxvaLorDirectionType.Sell),
                new DepthRow(d?.BidPrice4 ?? 0, P(d?.BidPrice4 ?? 0), V(d?.BidVolume4 ?? 0), IxvaLorDirectionType.Sell),
                new DepthRow(d?.BidPrice5 ?? 0, P(d?.BidPrice5 ?? 0), V(d?.BidVolume5 ?? 0), IxvaLorDirectionType.Sell),
            };
            // Summary lines: last price with volume and total volume, then open, high, low,
            // previous settlement and open interest. The list is empty when there is no quote.
            var rows = d == null ? new List<MarketQuotes.QuoteRow>() : new List<MarketQuotes.QuoteRow>
            {
                new MarketQuotes.QuoteRow { Price = P(d.LastPrice), Volume = d.Volume.ToString(), TotalVolume = d.TotalVolume.ToString() },
                new MarketQuotes.QuoteRow { Price = P(d.OpenPrice) },
                new MarketQuotes.QuoteRow { Price = P(d.HighestPrice) },
                new MarketQuotes.QuoteRow { Price = P(d.LowestPrice) },
                new MarketQuotes.QuoteRow { Price = P(d.PreSettlementPrice) },
                new MarketQuotes.QuoteRow { Volume = d.OpenInterest.ToString() },
            };
            listBoxGood.Items.Clear();
            // Price and volume are joined with two spaces, and a null part becomes empty; the
            // open-interest line, for example, reads "  12345".
            listBoxGood.Items.AddRange(rows.Select(r => (object)string.Join("  ", r.Price, r.Volume)).ToArray());
            pnlIntro.Invalidate();
        }

        /// <summary>One depth level; a click on it picks the opposite side at its price.</summary>
        private sealed class DepthRow
        {
            /// <summary>
            /// Price keeps the raw number, which is 0 for an empty level or when there is no quote.
            /// The texts go to tradingItem and DownIcon, the names the grid binds to.
            /// </summary>
            public DepthRow(double price, string priceText, string volume, IxvaLorDirectionType side)
            {
                Price = price; tradingItem = priceText; DownIcon = volume; Side = side;
            }
            /// <summary>
            /// colorFieldName and UpIcon are always empty strings.
            /// </summary>
            public string colorFieldName => string.Empty;
            public string tradingItem { get; }
            public string DownIcon { get; }
            public string UpIcon => string.Empty;
            public double Price { get; }
            public IxvaLorDirectionType Side { get; }
        }

        #region 下单 / 撤单 / 撤持仓
        /// <summary>
        /// Takes the side and price from a clicked depth row and flashes them in lbl提示; a click on
        /// 卖一 at 3521.00 with one lot shows "买 3521.00 x 1". Rows that aren't DepthRows and
        /// zero-price levels leave the earlier pick in place.
        /// </summary>
        private void PickLevel(GridView view, int rowHandle)
        {
            if (!(view.GetRow(rowHandle) is DepthRow row) || row.Price == 0) return;
            orderDirection = row.Side;
            orderPrice = row.Price;
            lbl提示.Shock((orderDirection == IxvaLorDirectionType.Buy ? "买 " : "卖 ") + row.tradingItem + " x " + orderVolume);
        }

        /// <summary>
        /// Nothing is sent until a contract is shown, a level is picked and a user is logged in.
        /// The order opens a position and, because orderPrice is non-zero here, NewOrder makes it a
        /// limit order.
        /// </summary>
        private void PlaceOrder()
        {
            if (shownInstrument == null || orderPrice == 0 || GobalVariables.TradeUser?.CurrentUser == null) return;
            tradeRequest.ReqOrderInsert(NewOrder(shownInstrument, orderDirection, orderVolume, orderPrice, MLPositionEffectType.ML_PositionEffect_OPEN));
        }

        /// <summary>Cancels every open order of the contract.</summary>
        private void CancelOrders()
        {
            var user = GobalVariables.TradeUser?.CurrentUser;
            if (user == null) return;
            // Only orders for RealInstrumentID that still have volume left are cancelled. The list
            // is copied first, so the loop doesn't enumerate the live collection while requests go
            // out.
            foreach (var order in FuturesTradeDataStore.Provider.EntrustOrders.ToList().Where(p => p.ContractCode == RealInstrumentID && p.RemainingQty > 0))
            {
                // Each order is identified by both its local number and the exchange's system
                // number.
                tradeRequest.ReqOrderAction(new ReqOrderActionField
                {
                    OrderRef = order.OrderNo,
                    OrderSysID = order.SystemNo,
                    ActionFlag = CTPActionFlagType.Delete,
                    UserID = user.UserId,
                });
            }
        }

        /// <summary>Closes every position in the contract: the opposite side, the held volume, at the opposite best price.</summary>
        private void ClosePositions()
        {
            if (shownInstrument == null || GobalVariables.TradeUser?.CurrentUser == null) return;
            // One position entry can hold both sides. A long of 3 lots becomes a sell of 3 at 买一,
            // and a short becomes a buy at 卖一.
            foreach (var p in FuturesTradeDataStore.Provider.PositionTotalList.Where(p => p.ContractCode == RealInstrumentID))
            {
                // Without a quote the price is 0, which NewOrder turns into an any-price order.
                if (p.AllBuy > 0)
                    tradeRequest.ReqOrderInsert(NewOrder(shownInstrument, IxvaLorDirectionType.Sell, (int)p.AllBuy, lastDepth?.BidPrice1 ?? 0, MLPositionEffectType.ML_PositionEffect_COVER));
                if (p.AllSale > 0)
                    tradeRequest.ReqOrderInsert(NewOrder(shownInstrument, IxvaLorDirectionType.Buy, (int)p.AllSale, lastDepth?.AskPrice1 ?? 0, MLPositionEffectType.ML_PositionEffect_COVER));
            }
        }

        /// <summary>
        /// Builds the insert request used for both opening and closing. CurrentUser is dereferenced
        /// here, so callers check for a logged-in user first.
        /// </summary>
        private static ReqInputOrderField NewOrder(RspInstrumentField instrument, IxvaLorDirectionType side, int volume, double price, MLPositionEffectType effect)
        {
            // OriginalInstrumentID is sent when present, and the local time to the millisecond
            // becomes OrderLocalID. A price of 0 gives AnyPrice and anything else a limit order;
            // every order is a day order for any volume, placed immediately, with no lock.
            return new ReqInputOrderField
            {
                ExchangeID = instrument.ExchangeID,
                ProductID = instrument.ProductID,
                InstrumentID = instrument.OriginalInstrumentID ?? instrument.InstrumentID,
                OrderLocalID = DateTime.Now.ToString("HH:mm:ss.fff"),
                UserID = GobalVariables.TradeUser.CurrentUser.UserId,
                InvestorID = GobalVariables.TradeUser.CurrentUser.AccountID,
                Direction = side,
                VolumeTotalOriginal = volume,
                OrderPriceType = price == 0 ? CTPEntrustPriceType.AnyPrice : CTPEntrustPriceType.LimitPrice,
                LimitPrice = price,
                TimeCondition = IxvaLorTimeConditionType.DAY,
                VolumeCondition = CTPVolumeConditionType.AV,
                ContingentCondition = CTPContingentConditionType.Immediately,
                PositionEffectType = effect,
                LockPositionType = MLLockPositionType.ML_LOCK_NO,
            };
        }
        #endregion

        #region painting
        /// <summary>
        /// The first request for a colour creates its brush and stores it; later requests return
        /// the stored one.
        /// </summary>
        private SolidBrush GetBrush(Color color)
        {
            if (!brushes.TryGetValue(color, out var brush)) brushes[color] = brush = new SolidBrush(color);
            return brush;
        }

        /// <summary>
        /// Draws a frame inside rect. Subtracting the pen width keeps the right and bottom edges
        /// inside, so a 100×50 rect with width 1 spans (0,0) to (99,49).
        /// </summary>
        private static void DrawBorder1101(Graphics graphics, Rectangle rect, int width, Color color)
        {
            using (var pen = new Pen(color, width))
                graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width - width, rect.Height - width);
        }

        /// <summary>The contract's name and last price, coloured against the previous settlement.</summary>
        private void DrawTitle(Graphics graphics)
        {
            var d = lastDepth;
            string text = (shownInstrument?.InstrumentName ?? RealInstrumentID) + (d == null ? "" : "  " + d.LastPrice.ToString("F" + (shownInstrument?.MarketDot ?? 2)));
            // Red when the last price is above the previous settlement, lime when below, white
            // when equal or with no quote; a last price of 3525 against a settlement of 3510 draws
            // red.
            var color = d == null || d.LastPrice == d.PreSettlementPrice ? Color.White : d.LastPrice > d.PreSettlementPrice ? Color.Red : Color.Lime;
            graphics.DrawString(text ?? string.Empty, Font, GetBrush(color), 4, 4);
        }

        /// <summary>
        /// Fills the sender black and frames it; panelControl1 and panelControl2 both paint through
        /// here.
        /// </summary>
        private void PaintDark(object sender, PaintEventArgs e)
        {
            var c = (Control)sender;
            e.Graphics.FillRectangle(GetBrush(Color.Black), c.ClientRectangle);
            DrawBorder1101(e.Graphics, c.ClientRectangle, 1, borderColor);
        }

        private void panelControl2_Paint(object sender, PaintEventArgs e) => PaintDark(sender, e);
        private void panelControl1_Paint(object sender, PaintEventArgs e) => PaintDark(sender, e);
        private void pnlIntro_Paint(object sender, PaintEventArgs e) => DrawBorder1101(e.Graphics, pnlIntro.ClientRectangle, 1, borderColor);
        private void panel4_Paint(object sender, PaintEventArgs e) => DrawBorder1101(e.Graphics, panel4.ClientRectangle, 1, borderColor);
        private void panel3_Paint(object sender, PaintEventArgs e) => DrawBorder1101(e.Graphics, panel3.ClientRectangle, 1, borderColor);
        private void pr_Paint(object sender, PaintEventArgs e) => DrawBorder1101(e.Graphics, pic右.ClientRectangle, 1, borderColor);
        private void pl_Paint(object sender, PaintEventArgs e) => DrawBorder1101(e.Graphics, pic左.ClientRectangle, 1, borderColor);
        private void panelControl3_Paint(object sender, PaintEventArgs e) => PaintContent(e.Graphics);
        private void panel8_Paint(object sender, PaintEventArgs e) => DrawBorder1101(e.Graphics, panel8.ClientRectangle, 1, borderColor);
        private void gridControl3_Paint(object sender, PaintEventArgs e) => DrawBorder1101(e.Graphics, gridControl3.ClientRectangle, 1, borderColor);
        private void gridControl2_Paint(object sender, PaintEventArgs e) => DrawBorder1101(e.Graphics, gridControl2.ClientRectangle, 1, borderColor);
        private void Panel7_Paint(object sender, PaintEventArgs e) => DrawBorder1101(e.Graphics, Panel7.ClientRectangle, 1, borderColor);

        /// <summary>分时成交: the latest fills, newest first, one per line.</summary>
        private void listBox4_Paint(object sender, PaintEventArgs e)
        {
            // The background is filled first, so a list with no contract or no fills shows black.
            e.Graphics.FillRectangle(GetBrush(Color.Black), listBox4.ClientRectangle);
            if (RealInstrumentID == null || !filledDic.TryGetValue(RealInstrumentID, out var list)) return;
            // The number of lines that fit: a 200-pixel list with a 12-pixel font gives 14-pixel
            // lines and 14 rows. At least one line is drawn even when the list is shorter than
            // that.
            int lineHeight = Font.Height + 2, lines = Math.Max(1, listBox4.Height / lineHeight);
            // The copy is reversed so index 0 is the newest fill, which makes fillsScroll count
            // back from the newest.
            var rows = list.ToList();
            rows.Reverse();
            int y = 0;
            foreach (var f in rows.Skip(fillsScroll).Take(lines))
            {
                // A falling price draws lime and a rising or unchanged one red, matching
                // DrawTitle's colours.
                e.Graphics.DrawString(string.Join("  ", f.UpdateTime, f.LastPrice.ToString("F" + (shownInstrument?.MarketDot ?? 2)), f.FilledVolume), Font, GetBrush(f.PriceUpDown < 0 ? Color.Lime : Color.Red), 2, y);
                y += lineHeight;
            }
        }

        /// <summary>
        /// The number of lines depends on the height, so a resize needs a repaint.
        /// </summary>
        private void listBox4_SizeChanged(object sender, EventArgs e) => listBox4.Invalidate();
        #endregion

        #region clicks
        private void lbl撤销持仓_TextChanged(object sender, EventArgs e) => panel4.Invalidate();

        /// <summary>左/右: the previous or next contract of the same exchange.</summary>
        private void pic左右_Click(object sender, EventArgs e)
        {
            if (shownInstrument == null) return;
            // Neighbours are taken from all contracts of the same exchange, in GetAll order.
            var list = TradeSingleResource.Default.GetAll().Where(p => p.ExchangeID == shownInstrument.ExchangeID).ToList();
            int i = list.FindIndex(p => p.InstrumentID == shownInstrument.InstrumentID);
            if (list.Count == 0 || i < 0) return;
            // Tag "0" steps forward and any other tag steps back, wrapping around. With 5
            // contracts, forward from index 4 gives 0, and back from 0 gives (0+4)%5 = 4.
            i = (i + ((sender as Control)?.Tag as string == "0" ? 1 : list.Count - 1)) % list.Count;
            // Set before SetContract, which only fills shownInstrument when it is null.
            shownInstrument = list[i];
            SetContract(list[i].InstrumentID, list[i].ExchangeID);
        }

        /// <summary>选择: the contract the user last picked.</summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Cleared so that SetContract takes the picked contract as shownInstrument.
            shownInstrument = null;
            SetContract(InteractionNotice.InstrumentKey?.InstrumentID, InteractionNotice.InstrumentKey?.ExchangeID);
        }

        private void PicUpDown_Click(object sender, EventArgs e)
        {
            // Tag "up" moves one fill toward the newest, stopping at 0; any other tag moves one
            // fill older.
            fillsScroll = (sender as Control)?.Tag as string == "up" ? Math.Max(0, fillsScroll - 1) : fillsScroll + 1;
            listBox4.Invalidate();
        }

        /// <summary>
        /// Both depth grids send their clicks to PickLevel with their own view.
        /// </summary>
        private void gridView3_RowClick(object sender, RowClickEventArgs e) => PickLevel(gridView3, e.RowHandle);
        private void gridView2_RowClick(object sender, RowClickEventArgs e) => PickLevel(gridView2, e.RowHandle);

        private void ShowOrderMenu(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) popupMenu1.ShowPopup(Control.MousePosition);
        }

        /// <summary>下单 from the depth menu.</summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e) => PlaceOrder();

        /// <summary>The fills list back at the newest fill.</summary>
        private void barMenuItemProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            fillsScroll = 0;
            listBox4.Invalidate();
        }

        /// <summary>Clears the fills shown.</summary>
        private void barMenuItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The contract's next fill starts a new list in Raise.
            if (RealInstrumentID != null) filledDic.Remove(RealInstrumentID);
            listBox4.Invalidate();
        }
        #endregion
    }
}
