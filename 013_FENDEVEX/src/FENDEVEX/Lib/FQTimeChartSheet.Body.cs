/*
 * Draws a time-sharing chart. ShowContract resets the state for a contract, loads its saved
 * drawings, builds the trading days and subscribes to quotes. History for a trading day is asked
 * for together with that day's cached bars. Raise turns each depth push into ApplyQuote, which
 * rebuilds the minute bar under syncRoot and then calls UpdateChart to recompute RSI and KD.
 * OnPaint lays out four stacked panes: price with the average line, volume, RSI and KD. Redraws
 * from the data paths go through the 200 ms redraw timer, and the menu handlers change the day
 * count, shift the chosen date, toggle the crosshair and arm drawing tools.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Lib.ChartExt;
using FENDEVEX.Lib.Interaction;
using FENDEVEX.Lib.PlotMgr;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.VModel;
using FENDEVEX.TradeApi.Future.IxvaLor;
using IXROREL.Domain.History.DomainModel;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Lib
{
    /// <summary>
    /// Time-sharing chart: one slot per trading minute of each of the last N trading days, filled from the history
    /// server (through the day cache) and by live quotes; price and average lines, volume, RSI and KD panes.
    /// </summary>
    public partial class FQTimeChartSheet
    {
        #region designer fields

        private System.ComponentModel.IContainer components;
        private PopupMenu popupMenuMain;
        private PopupMenu popupMenu1;
        private PopupMenu popupMenu2;
        private PopupMenu popupMenu3;
        private PopupMenu popupMenu4;
        private PopupMenu popupMenu5;
        private BarManager barManager;
        private Bar barMain;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barBiOrder;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private BarButtonItem barButtonItem20;
        private BarButtonItem barButtonItem21;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItem25;
        private BarButtonItem barButtonItem26;
        private BarButtonItem barButtonItem27;
        private BarButtonItem barButtonItem28;
        private BarButtonItem barButtonItem29;
        private BarButtonItem barButtonItem30;
        private BarSubItem barSubItem1;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItem3;
        private BarSubItem barSubItem4;
        private BarSubItem barSubItemMultiContracts;
        private BarButtonItem bbiOrderByLine;
        private BarButtonItem bbiOrderLineTool;

        #endregion

        /// <summary>The contract the chart shows.</summary>
        private sealed class ChartContract
        {
            public QuoteCell<string> ContractCode { get; set; }
            public QuoteCell<string> Exchange { get; set; }
            public bool IsPrimarySerial { get; set; }
            public string GetRealContractCode() => ContractCode?.Value;
        }

        private sealed partial class RsiPathBuilder
        {
            public FQTimeChartSheet Owner;
            public int Index;
            public PointF emptyRSI;
            public GraphicsPath pathRSI;
            public PointF emptyRSI2;
            public GraphicsPath pathRSI2;
        }

        /// <summary>
        /// Every time within one minute formats to the same key, so each quote finds its minute's
        /// slot by this key, and drawing points store the same key to find their bar.
        /// </summary>
        private const string SlotKey = "yyyy-MM-dd HH:mm";
        /// <summary>
        /// Margins in pixels around the panes: price labels go in the left 55, the contract title
        /// in the top 18, and the right 55 is left free.
        /// </summary>
        private const int LeftWidth = 55, RightWidth = 55, TopHeight = 18;

        /// <summary>
        /// Held while a quote builds a minute bar and the day's average from the bars already
        /// there.
        /// </summary>
        private readonly object syncRoot = new object();
        private WrappedDictionary<string, TimeChartBar> barsByDate = new WrappedDictionary<string, TimeChartBar>();
        private WrappedList<TimeChartBar> listBar = new WrappedList<TimeChartBar>();
        private WrappedList<string> emptyTradingDays = new WrappedList<string>();
        private WrappedList<RspDepthData> depthDataList = new WrappedList<RspDepthData>();
        private List<DateTime> tradingDays = new List<DateTime>();
        private List<DateTime> pendingDays = new List<DateTime>();
        private List<DateTime> intervalDates = new List<DateTime>();
        private List<DateTime> calendarDates;
        private List<int> dayOffsets;
        private List<string> dateStrings;
        private readonly IntervalHelper intervalHelper = new IntervalHelper();
        private readonly RedrawTimer m_RedrawTimer;
        private ChartContract currentFutureQuotation;
        private RspInstrumentField instrumentField;
        /// <summary>
        /// State of the latest history request; sending a new one, or disposing the sheet, flags it
        /// cancelled.
        /// </summary>
        private HistoryRequestState historyRequest;
        private bool isDataReady;
        /// <summary>
        /// Number of trading days shown; ShowContract keeps it at 1 or more.
        /// </summary>
        private int tradingDayCount = 1;
        private int dayOffset;
        /// <summary>
        /// 1 after ShowContract or activation, 0 once the sheet is inactive or disposed.
        /// </summary>
        private int marketState;
        /// <summary>
        /// 1 while history is loading, which adds " ..." to the title on the next paint.
        /// </summary>
        private int loadingState;
        private string chooseDate;
        private string lastMarketTime = "00:00:00";
        private string lastMarketDate;
        private string lastValidDate;
        private uint maxVolume;
        private float stepWidth;
        private float mainTopWidth;
        /// <summary>
        /// -1 means no quote has come since the contract was shown, so the first one adds no minute
        /// volume.
        /// </summary>
        private double lastTotalVolume = -1;
        private bool showCrossHair;
        private Point mousePoint;
        private readonly ChartConfig.ChartOptions options = new ChartConfig.ChartOptions();
        private readonly List<ExPlotBase> plots = new List<ExPlotBase>();
        private ExPlotBase selectedPlot;
        private RectangleF mainRect, volRect, rsiRect, kdRect;

        public FQTimeChartSheet()
        {
            bool built = false;
            try
            {
                InitializeComponent();
                built = true;
            }
            catch (Exception)
            {
                // The designer's resource type and resources are hidden (see StringResources): without them it
                // stops before the menus are built, so they are built below.
            }
            // Painting is double buffered and done only in WM_PAINT, so the frequent redraws do
            // not flicker; ResizeRedraw repaints on every resize because the layout depends on the
            // size.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            // Data paths only flag a redraw, so a burst of quotes causes at most one Invalidate
            // per 200 ms tick.
            m_RedrawTimer = new RedrawTimer(this, Invalidate);
            // Only when the designer stopped early are the mouse handler and the menus attached
            // here.
            if (!built)
            {
                MouseUp += FQTimeChartSheet_MouseUp;
                BuildMenus();
            }
            // Dispose unregisters the same Messages array, so both sides must keep using it.
            foreach (var msg in Messages)
                AppHost.Default.MessageService?.RegisterMsg(msg, this, false);
        }

        /// <summary>The designer's bar items, sub-menus and popup menus with its handlers, less its hidden resources.</summary>
        private void BuildMenus()
        {
            // Items are built before the sub-menus and popups that link them. barButtonItem25 to
            // 27 in popupMenu3 reuse the handlers of items 12 to 14, so they set style 1 and shift
            // the day back and forward just like the main menu.
            components = new System.ComponentModel.Container();
            barBiOrder = new BarButtonItem().Clicked(barBiOrder_ItemClick);
            barButtonItem1 = new BarButtonItem().Clicked(barButtonItem1_ItemClick);
            barButtonItem2 = new BarButtonItem().Clicked(barButtonItem2_ItemClick);
            barButtonItem3 = new BarButtonItem().Clicked(barButtonItem3_ItemClick);
            barButtonItem4 = new BarButtonItem().Clicked(barButtonItem4_ItemClick);
            barButtonItem5 = new BarButtonItem().Clicked(barButtonItem5_ItemClick);
            barButtonItem6 = new BarButtonItem().Clicked(barButtonItem6_ItemClick);
            barButtonItem7 = new BarButtonItem().Clicked(barButtonItem7_ItemClick);
            barSubItem1 = new BarSubItem();
            barSubItem1.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem2), new LinkPersistInfo(barButtonItem3), new LinkPersistInfo(barButtonItem4), new LinkPersistInfo(barButtonItem5), new LinkPersistInfo(barButtonItem6), new LinkPersistInfo(barButtonItem7) });
            barButtonItem8 = new BarButtonItem().Clicked(barButtonItem8_ItemClick);
            barButtonItem9 = new BarButtonItem().Clicked(barButtonItem9_ItemClick);
            barSubItem2 = new BarSubItem();
            barSubItem2.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem8), new LinkPersistInfo(barButtonItem9) });
            barButtonItem10 = new BarButtonItem().Clicked(barButtonItem10_ItemClick);
            barButtonItem11 = new BarButtonItem().Clicked(barButtonItem11_ItemClick);
            barButtonItem12 = new BarButtonItem().Clicked(barButtonItem12_ItemClick);
            barButtonItem13 = new BarButtonItem().Clicked(barButtonItem13_ItemClick);
            barButtonItem14 = new BarButtonItem().Clicked(barButtonItem14_ItemClick);
            barSubItem3 = new BarSubItem();
            barSubItem3.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem11), new LinkPersistInfo(barButtonItem12), new LinkPersistInfo(barButtonItem13), new LinkPersistInfo(barButtonItem14) });
            barButtonItem15 = new BarButtonItem().Clicked(barButtonItem15_ItemClick);
            barButtonItem16 = new BarButtonItem().Clicked(barButtonItem16_ItemClick);
            bbiOrderLineTool = new BarButtonItem().Clicked(bbiOrderLineTool_ItemClick);
            bbiOrderByLine = new BarButtonItem().Clicked(bbiOrderByLine_ItemClick);
            barButtonItem17 = new BarButtonItem().Clicked(barButtonItem17_ItemClick);
            barSubItemMultiContracts = new BarSubItem();
            barButtonItem18 = new BarButtonItem().Clicked(barButtonItem18_ItemClick);
            barButtonItem19 = new BarButtonItem().Clicked(barButtonItem19_ItemClick);
            barButtonItem20 = new BarButtonItem().Clicked(barButtonItem20_ItemClick);
            barSubItem4 = new BarSubItem();
            barSubItem4.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem18), new LinkPersistInfo(barButtonItem19), new LinkPersistInfo(barButtonItem20) });
            popupMenuMain = new PopupMenu(components);
            popupMenuMain.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(barBiOrder), new LinkPersistInfo(barButtonItem1), new LinkPersistInfo(barSubItem1), new LinkPersistInfo(barSubItem2), new LinkPersistInfo(barButtonItem10),
                new LinkPersistInfo(barSubItem3), new LinkPersistInfo(barButtonItem15), new LinkPersistInfo(barButtonItem16), new LinkPersistInfo(bbiOrderLineTool),
                new LinkPersistInfo(BarLinkUserDefines.None, false, bbiOrderLineTool, false), new LinkPersistInfo(bbiOrderByLine), new LinkPersistInfo(barButtonItem17),
                new LinkPersistInfo(barSubItemMultiContracts, true), new LinkPersistInfo(barSubItem4)
            });
            // The main menu does not open while no contract is shown.
            popupMenuMain.BeforePopup += popupMenuMain_BeforePopup;
            barButtonItem21 = new BarButtonItem().Clicked(barButtonItem21_ItemClick);
            barButtonItem22 = new BarButtonItem();
            barButtonItem23 = new BarButtonItem().Clicked(barButtonItem23_ItemClick);
            barButtonItem24 = new BarButtonItem();
            barButtonItem25 = new BarButtonItem().Clicked(barButtonItem12_ItemClick);
            barButtonItem26 = new BarButtonItem().Clicked(barButtonItem13_ItemClick);
            barButtonItem27 = new BarButtonItem().Clicked(barButtonItem14_ItemClick);
            barButtonItem28 = new BarButtonItem().Clicked(barButtonItem28_ItemClick);
            barButtonItem29 = new BarButtonItem().Clicked(barButtonItem29_ItemClick);
            barButtonItem30 = new BarButtonItem().Clicked(barButtonItem30_ItemClick);
            popupMenu1 = new PopupMenu(components);
            popupMenu1.LinksPersistInfo.Add(new LinkPersistInfo(barButtonItem21));
            popupMenu2 = new PopupMenu(components);
            popupMenu3 = new PopupMenu(components);
            popupMenu3.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem25), new LinkPersistInfo(barButtonItem26), new LinkPersistInfo(barButtonItem27) });
            popupMenu4 = new PopupMenu(components);
            popupMenu4.LinksPersistInfo.Add(new LinkPersistInfo(barButtonItem23));
            popupMenu5 = new PopupMenu(components);
            popupMenu5.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem28), new LinkPersistInfo(barButtonItem29), new LinkPersistInfo(barButtonItem30) });
        }

        private static readonly EnumMessageType[] Messages = { EnumMessageType.指标箱加载指标, EnumMessageType.ShowContractDetail, EnumMessageType.LoginMarketSucess, EnumMessageType.LoginSuccess };

        /// <summary>The minute bars of all shown days, in time order.</summary>
        public List<TimeChartBar> Bars => listBar.ToList();

        #region loading

        /// <summary>Shows the contract over the given number of trading days (before chosenDate when set, yyyy-MM-dd); the order panel beside it is handed the contract.</summary>
        public void ShowContract(string instrumentId, string exchangeId, int days = 1, string chosenDate = null)
        {
            // An unknown contract leaves the chart as it was.
            var field = TradeSingleResource.Default.GetInstrumentField(instrumentId, exchangeId);
            if (field == null)
                return;
            AppHost.Default.UICommandService?.TracelessExecute(EnumUICommand.盘口区内容, new InstrumentKey { InstrumentID = instrumentId, ExchangeID = exchangeId });
            instrumentField = field;
            currentFutureQuotation = new ChartContract { ContractCode = instrumentId, Exchange = exchangeId };
            // A day count below 1 is raised to 1.
            tradingDayCount = Math.Max(1, days);
            chooseDate = chosenDate;
            // Each call starts over: the empty-day marks and the volume baseline are cleared, so
            // the first quote of the new contract adds no minute volume.
            emptyTradingDays = new WrappedList<string>();
            lastTotalVolume = -1;
            marketState = 1;
            // The drawings are loaded after currentFutureQuotation is set, because LoadPlots
            // filters them by its contract code.
            LoadPlots();
            BuildTradingDays();
            GobalVariables.FutureDataCache?.RegisterObserver(this);
            GobalVariables.MarketApi?.SubMarketData(new List<RspInstrumentField> { field });
        }

        /// <summary>
        /// Changing the state only flags a redraw; the title shows it on the next timer tick.
        /// </summary>
        private void SetLoadingState(int state)
        {
            loadingState = state;
            m_RedrawTimer.SetRedraw();
        }

        private void RequestHistoryTickDataByTimeRangeFromMLMarketHistory(string venue, string varietyCode, string symbol, string begin, string end, string tradingDay)
        {
            var request = new ReqQryMarketHistoryMinuteTickData
            {
                ExchangeID = venue,
                InstrumentID = symbol,
                CommodityNo = varietyCode,
                BeginTime = begin,
                EndTime = end,
                IsHistory = false,
                IsPrimarySerial = currentFutureQuotation.IsPrimarySerial,
            };
            // The handler is attached before the request is sent, so a fast reply is not missed.
            request.InvokeCompleted += OnTickHistoryReceived;
            // The older request's state object is flagged cancelled, and a new one goes out as the
            // first state item of this request.
            if (historyRequest != null)
                historyRequest.IsCancelled = true;
            historyRequest = new HistoryRequestState();
            // The cached bars ride along and are merged before the fresh ticks.
            request.InvokeAsync(new object[] { historyRequest, tradingDay, FENDEVEX.Lib.Utils.TimeChartDataCache.GetDataFromCache(venue, symbol, tradingDay) });
            SetLoadingState(1);
            // With no history client no reply will come, so the loading mark is cleared at once
            // and the chart is marked ready.
            if (MLMarketHistoryApi.GetMLTcpClient() == null)
            {
                SetLoadingState(0);
                isDataReady = true;
            }
        }

        /// <summary>Recomputes RSI and KD on the filled minutes and redraws.</summary>
        private void UpdateChart()
        {
            // Only filled minutes (close above 0) are used, so empty minutes before the first
            // quote or in empty days do not pull RSI or KD toward zero.
            var bars = listBar.ToList().Where(b => b.ClosePrice > 0).ToList();
            // RSI over 6 and over 12 minutes, in its own field each.
            ComputeRsi(bars, 6, (b, v) => b.RSIValue = v);
            ComputeRsi(bars, 12, (b, v) => b.RSIValue2 = v);
            double k = 50, d = 50;
            for (int i = 0; i < bars.Count; i++)
            {
                // KD uses a window of up to 9 minutes ending at minute i, shorter at the start: i
                // = 3 takes minutes 0 to 3, and i = 20 takes minutes 12 to 20.
                var window = bars.Skip(Math.Max(0, i - 8)).Take(Math.Min(9, i + 1)).ToList();
                // A minute with no high or low falls back to its close.
                double high = window.Max(b => b.HighPrice > 0 ? b.HighPrice : b.ClosePrice), low = window.Min(b => b.LowPrice > 0 ? b.LowPrice : b.ClosePrice);
                // RSV is where the close sits in the window's range, and 50 when the range is
                // flat: high 105, low 95 and close 100 give 50.
                double rsv = high > low ? (bars[i].ClosePrice - low) / (high - low) * 100 : 50;
                // K and D start at 50 and each gives the new value a weight of 1/3: an RSV of 80
                // moves K from 50 to 60, and then D from 50 to 53.33.
                k = (2 * k + rsv) / 3;
                d = (2 * d + k) / 3;
                bars[i].K = k;
                bars[i].D = d;
            }
            // The volume scale is the largest minute volume plus 20, and never less than 20: a
            // largest volume of 80 gives 100, so the tallest bar stays below the pane's top.
            maxVolume = Math.Max(10u, (uint)(listBar.Count == 0 ? 0 : listBar.Max(t => t.Volume)) + 20);
            m_RedrawTimer.SetRedraw();
            // BeginInvoke needs a window handle; until one exists, the flagged timer redraw is the
            // only repaint.
            if (IsHandleCreated)
                BeginInvoke(new Action(Invalidate));
        }

        private static void ComputeRsi(List<TimeChartBar> bars, int n, Action<TimeChartBar, double> set)
        {
            // Each step keeps (n - 1)/n of the average gain and loss and adds 1/n of the new move,
            // and the first bar gets no value. With n = 6, a first rise of 0.6 gives gain 0.1,
            // loss 0 and RSI 100; with no moves at all RSI is 50.
            double up = 0, down = 0;
            for (int i = 1; i < bars.Count; i++)
            {
                double diff = bars[i].ClosePrice - bars[i - 1].ClosePrice;
                up = (up * (n - 1) + Math.Max(diff, 0)) / n;
                down = (down * (n - 1) + Math.Max(-diff, 0)) / n;
                set(bars[i], up + down == 0 ? 50 : up / (up + down) * 100);
            }
        }

        private void RefreshChart(object sender, EventArgs e)
        {
            UpdateChart();
        }

        #endregion

        #region live quotes

        public void Raise(DataSourceChangeType type, object data)
        {
            // Only tick pushes carrying the depth dictionary are handled, and only once a contract
            // is shown.
            if (type != DataSourceChangeType.Tick || currentFutureQuotation == null || !(data is Dictionary<string, RspDepthData> quotes))
                return;
            // The dictionary is keyed by exchange followed by contract code; a missing quote or a
            // price of zero or less is ignored.
            if (!quotes.TryGetValue(currentFutureQuotation.Exchange.Value + currentFutureQuotation.ContractCode.Value, out var depth) || depth.LastPrice <= 0)
                return;
            // An update time that does not parse falls back to the local clock.
            var time = DateTime.TryParse(depth.UpdateDate + " " + depth.UpdateTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out var t) ? t : DateTime.Now;
            ApplyQuote(time, depth.LastPrice, depth.Volume, depth.OpenInterest);
        }

        /// <summary>
        /// A live quote fills the minute slot of its time; one outside the sessions (auction, break, after the close)
        /// fills the next slot, or the last one when none follows.
        /// </summary>
        public void ApplyQuote(DateTime time, double lastPrice, long totalVolume, double openInterest)
        {
            // A quote whose minute has no slot goes to the first slot after it, or to the last
            // slot when none follows: one at 11:45, between a session closing at 11:30 and an
            // afternoon session, lands in the afternoon's first minute.
            if (!barsByDate.TryGetValue(time.ToString(SlotKey), out var slot))
                slot = listBar.ToList().FirstOrDefault(b => b.MarketDate > time) ?? listBar.ToList().LastOrDefault();
            // With no slots built yet the quote is dropped.
            if (slot == null)
                return;
            // The minute's volume is how much the day's total has grown since the previous quote;
            // the first quote, or a smaller total, adds 0.
            long volume = lastTotalVolume < 0 || totalVolume < lastTotalVolume ? 0 : totalVolume - (long)lastTotalVolume;
            lastTotalVolume = totalVolume;
            depthDataList.Add(new RspDepthData { LastPrice = lastPrice, Volume = (int)totalVolume, OpenInterest = openInterest });
            lock (syncRoot)
            {
                // A new bar is built from the slot; a slot not yet filled (close 0) takes this
                // price as its open and its low, and TotalPrice adds up price times volume.
                var bar = new TimeChartBar
                {
                    MarketDate = slot.MarketDate,
                    MarketTime = time.ToString("HH:mm:ss"),
                    OpenPrice = slot.ClosePrice > 0 ? slot.OpenPrice : lastPrice,
                    HighPrice = Math.Max(slot.HighPrice, lastPrice),
                    LowPrice = slot.LowPrice > 0 ? Math.Min(slot.LowPrice, lastPrice) : lastPrice,
                    ClosePrice = lastPrice,
                    Volume = slot.Volume + volume,
                    TotalVolume = (int)totalVolume,
                    HoldVolume = openInterest,
                    TotalCount = slot.TotalCount + 1,
                    TotalPrice = slot.TotalPrice + lastPrice * volume,
                };
                var dayBars = listBar.Where(b => b.TradingDay == slot.TradingDay && b.Volume > 0 && b != slot).ToList();
                // An earlier bar's average is the day's average up to it, so the last one times the volume before
                // this minute is the day's turnover so far.
                long volumeBefore = dayBars.Sum(b => b.Volume);
                // Earlier minutes with volume 100 and a last average of 50, plus this minute's
                // volume 20 at 52, give (5000 + 1040) / 120 = 50.33.
                double dayPrice = (dayBars.LastOrDefault()?.AvgPrice ?? 0) * volumeBefore + lastPrice * bar.Volume;
                long dayVolume = volumeBefore + bar.Volume;
                // With no volume in the day so far, the average is the last price.
                bar.AvgPrice = dayVolume > 0 ? dayPrice / dayVolume : lastPrice;
                UpdateBar(bar);
            }
            // Indicators and the redraw are done outside the lock.
            UpdateChart();
        }

        #endregion

        #region drawing

        /// <summary>
        /// Slot i sits i steps right of the left margin, so the first slot lies on the panes' left
        /// edge and the last slot on their right edge.
        /// </summary>
        private float IndexToX(int index) => LeftWidth + index * stepWidth;

        /// <summary>
        /// 100 maps to the RSI pane's top and 0 to its bottom; values of 0 or below and NaN give
        /// NaN.
        /// </summary>
        private float RsiToY(double value) => value <= 0 || double.IsNaN(value) ? float.NaN : rsiRect.Top + (float)((100 - value) / 100 * rsiRect.Height);

        /// <summary>
        /// K and D use the RSI scale shifted down by the distance between the RSI and KD panes'
        /// tops.
        /// </summary>
        private float KToY(double value) => RsiToY(value) is float y && !float.IsNaN(y) ? kdRect.Top + (y - rsiRect.Top) : float.NaN;

        private float DToY(double value) => KToY(value);

        private void Layout(int count)
        {
            mainTopWidth = Math.Max(1, Width - LeftWidth - RightWidth);
            // count - 1 gaps span the width, so both end slots lie on the edges; with one slot or
            // none the whole width is one step.
            stepWidth = mainTopWidth / Math.Max(1, count - 1);
            // The height below the title is split 50%, 16%, 17% and 17% among price, volume, RSI
            // and KD.
            float h = Math.Max(1, Height - TopHeight);
            mainRect = new RectangleF(LeftWidth, TopHeight, mainTopWidth, h * 0.5f);
            volRect = new RectangleF(LeftWidth, mainRect.Bottom, mainTopWidth, h * 0.16f);
            rsiRect = new RectangleF(LeftWidth, volRect.Bottom, mainTopWidth, h * 0.17f);
            kdRect = new RectangleF(LeftWidth, rsiRect.Bottom, mainTopWidth, h * 0.17f);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.Clear(BackColor);
            var bars = listBar.ToList();
            Layout(bars.Count);
            using (var grid = new Pen(Color.DarkRed))
                foreach (var r in new[] { mainRect, volRect, rsiRect, kdRect })
                    g.DrawRectangle(grid, r.X, r.Y, r.Width, r.Height);
            if (currentFutureQuotation != null)
                g.DrawString(currentFutureQuotation.ContractCode.Value + (loadingState == 1 ? " ..." : string.Empty), Font, Brushes.White, LeftWidth, 2);
            var filled = bars.Where(b => b.ClosePrice > 0).ToList();
            // With no filled minute only the grid and the title are drawn.
            if (filled.Count == 0)
                return;
            // The price scale covers both close and average, ignoring averages of 0 at the low
            // end; a flat price widens it by 1 each way, so PriceY never divides by zero.
            double max = filled.Max(b => Math.Max(b.ClosePrice, b.AvgPrice)), min = filled.Min(b => b.AvgPrice > 0 ? Math.Min(b.ClosePrice, b.AvgPrice) : b.ClosePrice);
            if (max <= min) { max += 1; min -= 1; }
            float PriceY(double v) => mainRect.Top + (float)((max - v) / (max - min) * mainRect.Height);
            using (var price = new GraphicsPath())
            using (var avg = new GraphicsPath())
            {
                PointF? lastPrice = null, lastAvg = null;
                for (int i = 0; i < bars.Count; i++)
                {
                    var b = bars[i];
                    // A gray line through all panes marks each change of trading day, whether or
                    // not that minute is filled.
                    if (i > 0 && b.TradingDay != bars[i - 1].TradingDay)
                        g.DrawLine(Pens.DimGray, IndexToX(i), mainRect.Top, IndexToX(i), kdRect.Bottom);
                    // Unfilled minutes are skipped, so the price line runs straight across a gap
                    // to the next filled minute.
                    if (b.ClosePrice <= 0)
                        continue;
                    var p = new PointF(IndexToX(i), PriceY(b.ClosePrice));
                    if (lastPrice.HasValue) price.AddLine(lastPrice.Value, p);
                    lastPrice = p;
                    if (b.AvgPrice > 0)
                    {
                        var a = new PointF(IndexToX(i), PriceY(b.AvgPrice));
                        // The average line is joined only in style 1; in style 0 its path stays
                        // empty and nothing is drawn.
                        if (lastAvg.HasValue && options.Style == 1) avg.AddLine(lastAvg.Value, a);
                        lastAvg = a;
                    }
                    float vh = maxVolume == 0 ? 0 : b.Volume / (float)maxVolume * volRect.Height;
                    g.DrawLine(Pens.Yellow, IndexToX(i), volRect.Bottom, IndexToX(i), volRect.Bottom - vh);
                }
                g.DrawPath(Pens.White, price);
                g.DrawPath(Pens.Yellow, avg);
            }
            g.DrawString(max.ToString("0.##"), Font, Brushes.Red, 2, mainRect.Top);
            g.DrawString(min.ToString("0.##"), Font, Brushes.Lime, 2, mainRect.Bottom - Font.Height);
            using (var rsi = new GraphicsPath())
            using (var rsi2 = new GraphicsPath())
            using (var pk = new GraphicsPath())
            using (var pd = new GraphicsPath())
            {
                var rsiBuilder = new RsiPathBuilder { Owner = this, pathRSI = rsi, pathRSI2 = rsi2 };
                var kdBuilder = new KdPathBuilder { Owner = this, pathK = pk, pathD = pd };
                foreach (var b in bars)
                {
                    rsiBuilder.AddRsiPoint(b);
                    kdBuilder.AddKdPoint(b);
                }
                g.DrawPath(Pens.White, rsi);
                g.DrawPath(Pens.Yellow, rsi2);
                g.DrawPath(Pens.White, pk);
                g.DrawPath(Pens.Yellow, pd);
            }
            g.DrawString("RSI", Font, Brushes.White, 2, rsiRect.Top);
            g.DrawString("KD", Font, Brushes.White, 2, kdRect.Top);
            // Drawings go on top of the lines and use the price scale of this paint.
            DrawPlots(g, bars, PriceY);
            if (showCrossHair)
            {
                g.DrawLine(Pens.Gray, mousePoint.X, mainRect.Top, mousePoint.X, kdRect.Bottom);
                g.DrawLine(Pens.Gray, mainRect.Left, mousePoint.Y, mainRect.Right, mousePoint.Y);
            }
        }

        private void DrawPlots(Graphics g, List<TimeChartBar> bars, Func<double, float> priceY)
        {
            // The drawing being placed is drawn along with the saved ones.
            using (var pen = new Pen(Color.Yellow))
                foreach (var plot in plots.Concat(selectedPlot != null ? new[] { selectedPlot } : new ExPlotBase[0]))
                {
                    // Each point finds its bar by minute key; points whose minute is not shown are
                    // dropped, and a drawing left with no points is not drawn.
                    var pts = plot.Points.Select(p => new { p, i = bars.FindIndex(b => b.MarketDate.ToString(SlotKey) == p.Key) })
                        .Where(x => x.i >= 0).Select(x => new PointF(IndexToX(x.i), priceY(x.p.Value))).ToArray();
                    if (pts.Length > 0)
                        plot.Draw(g, pen, pts, mainRect);
                }
        }

        #endregion

        #region drawings

        private void LoadPlots()
        {
            // Only drawings saved for the current contract code are loaded; any that FromLocalPlot
            // does not turn into a drawing are skipped.
            plots.Clear();
            var filter = new ContractCodeFilter { ContractCode = currentFutureQuotation?.ContractCode?.Value };
            foreach (var localPlot in GobalVariables.UserConfigService.DeserializeLocalPlotList().Where(filter.MatchesContract))
                if (ExPlotBase.FromLocalPlot(localPlot) is ExPlotBase plot)
                    plots.Add(plot);
        }

        /// <summary>A click with a drawing tool selected adds its point at the minute and price under the mouse.</summary>
        private void PlacePlotPoint(Point location)
        {
            var bars = listBar.ToList();
            // Clicks outside the price pane, with no tool armed or with no slots, do nothing.
            if (selectedPlot == null || bars.Count == 0 || !mainRect.Contains(location))
                return;
            // The x position rounds to the nearest slot and is clamped to the list: with stepWidth
            // 2, x = 60 gives round(2.5) = 2 by banker's rounding, and a click beyond the right
            // edge takes the last slot.
            int index = Math.Max(0, Math.Min(bars.Count - 1, (int)Math.Round((location.X - LeftWidth) / Math.Max(0.01f, stepWidth))));
            var filled = bars.Where(b => b.ClosePrice > 0).ToList();
            // The price scale is rebuilt the same way as in OnPaint, so the point lands on the
            // drawn price; with nothing filled it runs from 0 to 1.
            double max = filled.Count == 0 ? 1 : filled.Max(b => Math.Max(b.ClosePrice, b.AvgPrice));
            double min = filled.Count == 0 ? 0 : filled.Min(b => b.AvgPrice > 0 ? Math.Min(b.ClosePrice, b.AvgPrice) : b.ClosePrice);
            if (max <= min) { max += 1; min -= 1; }
            // A click at the pane's top gives max and one at its bottom gives min.
            double value = max - (location.Y - mainRect.Top) / mainRect.Height * (max - min);
            selectedPlot.Points.Add(new LobsterNet.PlotBase.PlotPoint { Key = bars[index].MarketDate.ToString(SlotKey), Value = value });
            // Once the tool has all its points it is kept, appended to the saved list with a
            // 1-minute period, and disarmed.
            if (selectedPlot.IsComplete)
            {
                plots.Add(selectedPlot);
                var list = GobalVariables.UserConfigService.DeserializeLocalPlotList();
                list.Add(selectedPlot.ToLocalPlot(currentFutureQuotation.ContractCode.Value, currentFutureQuotation.Exchange.Value, CmdArgForCandle.K分1));
                GobalVariables.UserConfigService.SerializeLocalPlotList(list);
                selectedPlot = null;
            }
            Invalidate();
        }

        private void RemovePlots()
        {
            // One filter is reused by setting its id, so every saved drawing whose ID matches a
            // loaded one is removed before the loaded list is cleared.
            var filter = new PlotIdFilter();
            var list = GobalVariables.UserConfigService.DeserializeLocalPlotList();
            foreach (var plot in plots)
            {
                filter.id = plot.ID;
                list.RemoveAll(filter.MatchesId);
            }
            GobalVariables.UserConfigService.SerializeLocalPlotList(list);
            plots.Clear();
            Invalidate();
        }

        #endregion

        #region interfaces

        public void Receive(EnumMessageType msgType, object msg, object sender)
        {
            switch (msgType)
            {
                case EnumMessageType.指标箱加载指标:
                    // A drawing from the indicator box becomes the armed tool only while the sheet
                    // is visible.
                    if (msg is ExPlotBase plot && Visible)
                        selectedPlot = plot;
                    break;
                case EnumMessageType.ShowContractDetail:
                    if (msg is InstrumentKey || msg is string)
                        OnInstrumentMessage(msgType, msg, sender);
                    break;
                case EnumMessageType.LoginMarketSucess:
                case EnumMessageType.LoginSuccess:
                    SubscribeMarketData(msgType, msg, sender);
                    break;
            }
        }

        public void OnActived()
        {
            marketState = 1;
            // Activation shows the contract of the shared instrument key again with the current
            // day count and date, which reloads everything.
            var key = InteractionNotice.InstrumentKey;
            if (key?.InstrumentID != null)
                ShowContract(key.InstrumentID, key.ExchangeID, tradingDayCount, chooseDate);
        }

        public void OnInactived()
        {
            marketState = 0;
        }

        public void DoRefresh() => OnActived();

        public void OnSearchAsync(string keyword, Action<IEnumerable<ISearchItem>> setResult)
        {
            // The keyword is upper-cased and must appear inside an instrument's SearchKeyword by
            // case-sensitive Contains; at most 20 matches, in the order GetAll returns them.
            string upper = (keyword ?? string.Empty).ToUpper();
            setResult(TradeSingleResource.Default.GetAll().Where(i => i.SearchKeyword?.Contains(upper) == true).Take(20)
                .Select(i => (ISearchItem)new DefaultSearchItem { Code = i.InstrumentID, Name = i.InstrumentName, SearchContent = i.ExchangeID, Tag = i }).ToList());
        }

        public void OnSelected(ISearchItem selectedItem, Action notifyCompleted)
        {
            // Items that are not a DefaultSearchItem tagged with an instrument are ignored, but
            // the caller is still told the selection is done.
            if ((selectedItem as DefaultSearchItem)?.Tag is RspInstrumentField field)
                ShowContract(field.InstrumentID, field.ExchangeID, tradingDayCount);
            notifyCompleted?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Quotes and messages stop reaching the sheet, and a running history request is
                // flagged cancelled before the timer and the menus are disposed.
                marketState = 0;
                foreach (var msg in Messages)
                    AppHost.Default.MessageService?.UnregisterMsg(msg, this);
                GobalVariables.FutureDataCache?.UnRegisterObserver(this);
                if (historyRequest != null)
                    historyRequest.IsCancelled = true;
                m_RedrawTimer.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region handlers

        private void ShowDays(int days)
        {
            if (currentFutureQuotation != null)
                ShowContract(currentFutureQuotation.ContractCode.Value, currentFutureQuotation.Exchange.Value, days, chooseDate);
        }

        private void ShiftDay(int days)
        {
            // With no chosen date the shift starts from today, so -1 picks the day before today;
            // the chart then reloads with the same day count.
            var anchor = string.IsNullOrEmpty(chooseDate) ? DateTime.Today : DateTime.Parse(chooseDate);
            chooseDate = anchor.AddDays(days).ToString("yyyy-MM-dd");
            ShowDays(tradingDayCount);
        }

        private void PlaceOrder()
        {
            if (currentFutureQuotation == null)
                return;
            InteractionNotice.InstrumentKey = new InstrumentKey { InstrumentID = currentFutureQuotation.ContractCode.Value, ExchangeID = currentFutureQuotation.Exchange.Value };
            AppHost.Default.UICommandService?.Execute(EnumUICommand.盘口区内容, InteractionNotice.InstrumentKey);
        }

        private void FQTimeChartSheet_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                PlacePlotPoint(e.Location);
            else if (e.Button == MouseButtons.Right)
                popupMenuMain?.ShowPopup(Control.MousePosition);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            mousePoint = e.Location;
            if (showCrossHair)
                Invalidate();
        }

        private void popupMenuMain_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e) => e.Cancel = currentFutureQuotation == null;

        private void barBiOrder_ItemClick(object sender, ItemClickEventArgs e) => PlaceOrder();

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(tradingDayCount);

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(1);

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(2);

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(3);

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(4);

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(5);

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(6);

        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e) => options.Mode = 0;

        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e) => options.Mode = 1;

        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e) => AppHost.Default.UICommandService?.Execute(EnumUICommand.K线, InteractionNotice.InstrumentKey);

        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e) { options.Style = 0; Invalidate(); }

        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e) { options.Style = 1; Invalidate(); }

        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e) => ShiftDay(-1);

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e) => ShiftDay(1);

        /// <summary>
        /// Clearing the chosen date goes back to the latest trading days.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e) { chooseDate = null; ShowDays(tradingDayCount); }

        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e) { showCrossHair = !showCrossHair; Invalidate(); }

        /// <summary>
        /// Choosing a tool only arms it; left clicks in the price pane then place its points.
        /// </summary>
        private void bbiOrderLineTool_ItemClick(object sender, ItemClickEventArgs e) => selectedPlot = new PlotMgr.ExPlotTimeChart.ExTimeChartPlotHorizontal();

        private void bbiOrderByLine_ItemClick(object sender, ItemClickEventArgs e) => selectedPlot = new PlotMgr.ExPlotTimeChart.ExTimeChartPlotSegment();

        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e) => PlaceOrder();

        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e) => RemovePlots();

        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e) { LoadPlots(); Invalidate(); }

        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e) { selectedPlot = null; Invalidate(); }

        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(tradingDayCount);

        private void barButtonItem23_ItemClick(object sender, ItemClickEventArgs e) => PlaceOrder();

        private void barButtonItem28_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(1);

        private void barButtonItem29_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(3);

        private void barButtonItem30_ItemClick(object sender, ItemClickEventArgs e) => ShowDays(5);

        #endregion
    }
}
