/*
 * Tests for the candle chart sheet, the time-sharing sheet, formula indicators and saved drawings.
 * ServerFixture starts a StandInServer and points the program's server address settings at it.
 * Sheets that use the real ChartMarketDataProvider and the history API then load from that server.
 * Other tests give a sheet a TestProvider, which hands over a prepared bar list on Start, or a
 * ChartMarketDataProvider that the test feeds ticks directly. Each test runs in its own temporary
 * working directory, which is deleted afterwards. Wait polls for results that arrive
 * asynchronously.
 */
extern alias StandIn;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FENDEVEX.Formula;
using FENDEVEX.Formula.Models;
using FENDEVEX.Hosting;
using FENDEVEX.Lib;
using FENDEVEX.Lib.PlotMgr;
using FENDEVEX.Lib.PlotMgr.ExPlotTimeChart;
using FENDEVEX.Lib.Trade;
using FENDEVEX.TradeApi.Future.IxvaLor;
using IXROREL.Domain.History.DomainModel;
using IXROREL.IFutureTrade.Models.Trade;
using Xunit;

namespace Chart.Tests
{
    /// <summary>Hands the K-line sheet the bars a test makes.</summary>
    class TestProvider : IChartMarketDataProvider
    {
        /// <summary>
        /// Bars handed to the sheet as they stand; the first test hands them in newest-first order.
        /// </summary>
        public List<FuturesMarketData> History = new List<FuturesMarketData>();
        public double LastPrice => 0;
        public event EventHandler<FuturesDataChangedEventArgs> OnLoad;
        public event EventHandler<FuturesDataChangedEventArgs> OnTick;
        /// <summary>
        /// OnLoad is raised synchronously inside Start, so the sheet has its bars by the time
        /// ExecuteCmdArg returns; OnTick is never raised.
        /// </summary>
        public void Start(string exchangeId, string instrumentId, bool isPrimarySerial, CmdArgForCandle period) => OnLoad?.Invoke(this, new FuturesDataChangedEventArgs(History));
        public void Dispose() { }
    }

    /// <summary>The stand-in server, and the program's server settings pointing at it.</summary>
    public sealed class ServerFixture : IDisposable
    {
        /// <summary>
        /// Started in a field initializer, so its ports are known when the constructor builds the
        /// settings.
        /// </summary>
        public readonly StandIn::TradeServer.StandInServer Server = StandIn::TradeServer.StandInServer.Start();

        public ServerFixture()
        {
            // Keys are property getter names, since C# compiles a property's getter as get_Name;
            // the lambda below answers each requested member by that name.
            var cfg = new Dictionary<string, object>
            {
                ["get_TradeApiIP"] = "127.0.0.1:" + Server.TradePort, ["get_MarketApiLoginIP"] = "127.0.0.1:" + Server.MarketPort,
                ["get_MarketHistoryApiIP"] = "127.0.0.1:" + Server.HistoryPort,
            };
            // A name missing from the dictionary yields null.
            AppHost.SetServerIPCfg(Fake<IServerIPCfgService>.Create(name => cfg.TryGetValue(name, out var v) ? v : null));
        }

        public void Dispose()
        {
            // HistoryApi is static, so disposing it here releases the connection that the sheets
            // opened through it.
            MLMarketHistoryApi.HistoryApi.Dispose();
            Server.Dispose();
        }
    }

    public class ChartTests : IDisposable, IClassFixture<ServerFixture>
    {
        static readonly InstrumentKey Rb = new InstrumentKey { InstrumentID = "rb2510", ExchangeID = "SHFE" };
        /// <summary>
        /// A GUID in the name keeps each test's folder apart from the others.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "charttests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured at construction, before the constructor changes it, so Dispose can restore it.
        /// </summary>
        readonly string cwd = Environment.CurrentDirectory;

        public ChartTests()
        {
            // The program keeps user files (drawings) relative to its working directory.
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // The directory is restored before the folder is deleted, so the process is no longer
            // sitting inside it.
            Environment.CurrentDirectory = cwd;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Bar i starts i minutes after 09:00 on a fixed day; Open = 100+i, High = 102+i, Low =
        /// 99+i, Close = 101+i, Volume = 10+i, keyed yyyyMMddHHmmss. For example, bar 3 has the
        /// 09:03 key and a close of 104.
        /// </summary>
        static List<FuturesMarketData> MakeBars(int count)
        {
            var start = new DateTime(2026, 1, 5, 9, 0, 0);
            return Enumerable.Range(0, count).Select(i => new FuturesMarketData
            {
                Key = start.AddMinutes(i).ToString("yyyyMMddHHmmss"), KTimeStart = start.AddMinutes(i),
                Open = 100 + i, High = 102 + i, Low = 99 + i, Close = 101 + i, Volume = 10 + i,
            }).ToList();
        }

        /// <summary>
        /// The 600×400 size sets how many bars fit across the chart; selecting the instrument calls
        /// ProviderFactory and loads the bars.
        /// </summary>
        static FuturesCandleChartSheet Sheet(IChartMarketDataProvider provider)
        {
            var sheet = new FuturesCandleChartSheet { Size = new Size(600, 400), ProviderFactory = () => provider };
            sheet.ExecuteCmdArg(Rb);
            return sheet;
        }

        [Fact]
        public void CandleSheetHoldsTheBarsInOrderAndShowsTheNewestThatFit()
        {
            var provider = new TestProvider { History = MakeBars(100) };
            // The bars go in newest-first, yet the rows come out in ascending closes 101..200, so
            // the sheet puts them back in time order.
            provider.History.Reverse();
            var sheet = Sheet(provider);
            var chart = sheet.Chart;

            var closes = chart.DataSource.Rows.Select(r => (double)r["Close"]).ToList();
            Assert.Equal(Enumerable.Range(0, 100).Select(i => 101.0 + i), closes);
            // Bars that fit = plot width (chart width minus both Y scales and the right margin)
            // divided by pixels per bar.
            int fit = (int)((chart.Width - chart.LeftYScaleWidth - chart.RightYScaleWidth - chart.InitRightEmptyWidth) / chart.XScalePixel);
            // For 100 bars, LastVisibleRecord equals the bar count and FirstVisibleRecord lies fit
            // bars before it.
            Assert.Equal(100, chart.LastVisibleRecord);
            Assert.Equal(100 - fit, chart.FirstVisibleRecord);
            Assert.False(chart.InVisibleRecord(99));
            Assert.True(chart.InVisibleRecord(100 - fit - 1));
        }

        [Fact]
        public void TickUpdatesTheLastBarAndOpensANewOneAtThePeriodBoundary()
        {
            ChartMarketDataProvider provider = null;
            // The factory stores the provider it builds; HistoryDays = 0 so the only bars are the
            // ones made from the test's ticks.
            var sheet = new FuturesCandleChartSheet { ProviderFactory = () => provider = new ChartMarketDataProvider { HistoryDays = 0 } };
            sheet.ExecuteCmdArg(Rb);
            // Switches to the five-minute period; the provider is rebuilt through the factory, so
            // provider refers to the current one.
            sheet.ExecuteCmdArg(CmdArgForCandle.K分5);
            var day = new DateTime(2026, 1, 5);

            // The third argument is cumulative volume, and a bar's volume is its rise: 1012 − 1000
            // = 12 after the second tick.
            provider.Tick(day.AddHours(9).AddMinutes(1), 3500, 1000, 50);
            provider.Tick(day.AddHours(9).AddMinutes(4).AddSeconds(59), 3510, 1012, 51);
            var rows = sheet.Chart.DataSource.Rows.ToList();
            Assert.Single(rows);
            // The bar is keyed at the 09:00 period start although its first tick came at 09:01;
            // 09:04:59 still falls in it.
            Assert.Equal(new object[] { "20260105090000", 3500.0, 3510.0, 3500.0, 3510.0, 12.0 }, new[] { rows[0]["Key"], rows[0]["Open"], rows[0]["High"], rows[0]["Low"], rows[0]["Close"], rows[0]["Vol"] });

            // 09:05 opens a new bar with volume 1015 − 1012 = 3 and leaves the first bar's close
            // at 3510.
            provider.Tick(day.AddHours(9).AddMinutes(5), 3505, 1015, 52);
            rows = sheet.Chart.DataSource.Rows.ToList();
            Assert.Equal(2, rows.Count);
            Assert.Equal(new object[] { "20260105090500", 3505.0, 3.0 }, new[] { rows[1]["Key"], rows[1]["Open"], rows[1]["Vol"] });
            Assert.Equal(3510.0, rows[0]["Close"]);
        }

        [Fact]
        public void ChartScrolledBackStaysWhileTicksComeInAndOneShowingTheNewestBarFollowsIt()
        {
            ChartMarketDataProvider provider = null;
            var sheet = new FuturesCandleChartSheet { Size = new Size(600, 400), ProviderFactory = () => provider = new ChartMarketDataProvider { HistoryDays = 0 } };
            sheet.ExecuteCmdArg(Rb);
            var start = new DateTime(2026, 1, 5, 9, 0, 0);
            // One tick a minute from 09:00 builds 200 one-minute bars.
            for (int i = 0; i < 200; i++)
                provider.Tick(start.AddMinutes(i), 3500, i, 50);
            var chart = sheet.Chart;

            // Scrolls back a page so the newest bar is out of view.
            sheet.MoveToLeftPage();
            var view = (chart.FirstVisibleRecord, chart.LastVisibleRecord);
            // The first tick updates the last bar, and the second opens bar 201; neither may move
            // the scrolled-back view.
            provider.Tick(start.AddMinutes(199.5), 3501, 200, 50);
            provider.Tick(start.AddMinutes(200), 3502, 201, 50);
            Assert.True(view.LastVisibleRecord < 200);
            Assert.Equal(view, (chart.FirstVisibleRecord, chart.LastVisibleRecord));

            // Two page moves bring the newest bars back into view.
            sheet.MoveToRightPage();
            sheet.MoveToRightPage();
            provider.Tick(start.AddMinutes(201), 3503, 202, 50);
            // A view showing the newest bar follows it: after the 202nd bar, LastVisibleRecord
            // equals the bar count, as in the first test.
            Assert.Equal(202, chart.LastVisibleRecord);
        }

        [Fact]
        public void IndicatorFormulaGivesItsValuesPerBar()
        {
            var sheet = Sheet(new TestProvider { History = MakeBars(5) });
            // Compiled directly and not stored in a category; the formula writes its output to a
            // line named M.
            var formula = FormulaModelManager.Instance.Compiler(new FormulaModel { Name = "MA3", Id = Guid.NewGuid(), Code = "M:MA(C,3);", ParamModelSet = new ParamModelSet() });

            sheet.AddIndicator(formula);

            var values = sheet.Chart.DataSource.Rows.Select(r => r["M"]).ToList();
            // MA3 needs three closes: the first two bars have none, then (101+102+103)/3 = 102,
            // 103 and 104.
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, 102.0, 103.0, 104.0 }, values);
            Assert.Contains(sheet.Chart.Divs, d => d.Shapes.Any(s => s.ShapeID == "M"));
        }

        [Fact]
        public void StudioModelInACategoryFolderIsDrawnOnTheChartByNameWithTheFirstBarInView()
        {
            var sheet = Sheet(new TestProvider { History = MakeBars(5) });
            // A model stored under a category is found by its name alone in AddIndicator.
            FormulaModelManager.Instance.CreateCategory("MYGRP");
            FormulaModelManager.Instance.AddModel("MYGRP", new FormulaModel { Name = "MYMA", Id = Guid.NewGuid(), Code = "MA3:MA(CLOSE,3);", ParamModelSet = new ParamModelSet() });

            Assert.NotNull(sheet.AddIndicator("MYMA"));

            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, 102.0, 103.0, 104.0 }, sheet.Chart.DataSource.Rows.Select(r => r["MA3"]).ToList());
            // With only 5 bars all of them fit, so the view starts at bar 0.
            Assert.Equal(0, sheet.Chart.FirstVisibleRecord);
            // Drawing to a bitmap checks that the sheet paints the model's line without throwing.
            using (var bitmap = new Bitmap(sheet.Chart.Width, sheet.Chart.Height))
                sheet.Chart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
        }

        [Fact]
        public void CallInAChartFormulaRunsOnTheNamedContractsHistoryBars()
        {
            // Both contracts are registered so the sheet and the #CALL target can resolve them.
            foreach (var no in new[] { "rb2510", "rb2601" })
                TradeSingleResource.Default.AddOrUpdate(new RspInstrumentField { InstrumentID = no, ExchangeID = "SHFE", ProductID = "rb" });
            // A separate provider on rb2601 loads that contract's one-minute bars from the server,
            // to compare against.
            var other = new ChartMarketDataProvider();
            List<FuturesMarketData> otherBars = null;
            other.OnLoad += (s, e) => otherBars = e.DataList;
            other.Start("SHFE", "rb2601", false, CmdArgForCandle.K分1);
            var sheet = new FuturesCandleChartSheet { Size = new Size(600, 400) };
            // This sheet has no ProviderFactory, so it loads rb2510 from the server configured by
            // ServerFixture.
            sheet.ExecuteCmdArg(Rb);
            Wait(() => sheet.Chart.DataSource.Rows.Count > 0 ? sheet.Chart.DataSource.Rows : null);
            FormulaModelManager.Instance.CreateCategory("跨合约");
            FormulaModelManager.Instance.AddModel("跨合约", new FormulaModel { Name = "CC", Id = Guid.NewGuid(), Code = "CC:C;", ParamModelSet = new ParamModelSet() });

            // #CALL[RB2601,CC] runs model CC, which outputs the close, on rb2601's bars; X takes
            // that close for each bar of this chart.
            sheet.AddIndicator(FormulaModelManager.Instance.Compiler(new FormulaModel { Name = "X", Id = Guid.NewGuid(), Code = "#CALL[RB2601,CC] AS V\nX:V.CC;", ParamModelSet = new ParamModelSet() }));

            // The newest minutes move with live ticks.
            var closes = Wait(() => otherBars).Take(otherBars.Count - 2).ToDictionary(b => b.Key, b => (object)b.Close);
            // Only keys present in both series are compared.
            var rows = sheet.Chart.DataSource.Rows.Where(r => closes.ContainsKey((string)r["Key"])).ToList();
            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.Equal(closes[(string)r["Key"]], r["X"]));
        }

        [Fact]
        public void DrawingPlacedOnTheChartIsSavedAndReadBack()
        {
            var provider = new TestProvider { History = MakeBars(20) };
            using (var form = new Form())
            {
                var sheet = Sheet(provider);
                // The sheet is placed on a shown form before the trend drawing tool is loaded into
                // it.
                form.Controls.Add(sheet);
                form.Show();
                sheet.Receive(EnumMessageType.指标箱加载指标, new ExTimeChartPlotTrend(), null);
                var div = sheet.Chart.MainDiv.DivID;
                // Points are given by record index and price; records 3 and 10 are the 09:03 and
                // 09:10 bars.
                sheet.Chart.AddPlotPoint(div, 3, 104.5);
                sheet.Chart.AddPlotPoint(div, 10, 110.25);

                // A second sheet on the same provider reads the drawing back from the files in
                // this test's working directory.
                var reopened = Sheet(provider);
                var plot = Assert.IsType<ExTimeChartPlotTrend>(Assert.Single(reopened.Chart.Plots));
                Assert.Equal(new[] { ("20260105090300", 104.5), ("20260105091000", 110.25) }, plot.Points.Select(p => (p.Key, p.Value)));
                // The reopened drawing keeps the ID of the one placed.
                Assert.Equal(sheet.Chart.Plots[0].ID, plot.ID);
                // The drawing-line manager lists the saved line's name and period.
                var saved = Assert.Single(FENDEVEX.Biz.GobalVariables.UserConfigService.DeserializeLocalPlotList());
                Assert.Equal((plot.PlotText, "1分钟"), (saved.PlotName, saved.Cycle));
            }
        }

        [Fact]
        public void TimeSharingSheetBuildsTradingDayBarsFromMinuteTicks()
        {
            {
                // Sessions counted with both ends included: 09:00–10:15 gives 76 minutes,
                // 10:30–11:30 gives 61 and 13:30–15:00 gives 91, so 228 slots.
                TradeSingleResource.Default.AddOrUpdate(new RspInstrumentField { InstrumentID = "rb2510", ExchangeID = "SHFE", ProductID = "rb", AllowTradeTime = "09:00-10:15,10:30-11:30,13:30-15:00" });
                // Minutes before this one are complete before the sheet asks; the live one may still change.
                var minute = DateTime.Now.AddTicks(-(DateTime.Now.Ticks % TimeSpan.TicksPerMinute));
                var sheet = new FQTimeChartSheet { Size = new Size(800, 500) };
                sheet.ShowContract("rb2510", "SHFE");

                var bars = sheet.Bars;
                Assert.Equal(76 + 61 + 91, bars.Count);
                var day = bars[0].TradingDay;
                // Every slot belongs to one trading day.
                Assert.All(bars, b => Assert.Equal(day, b.TradingDay));

                // The same day's minute ticks, asked for directly: each lands in the slot of its minute.
                var req = new ReqQryMarketHistoryByTradingDayMinuteTickData { ExchangeID = "SHFE", InstrumentID = "rb2510", TradingDay = day };
                RspMarketHistoryMinuteTickListData rsp = null;
                req.InvokeCompleted += (r, q, s) => rsp = r;
                req.InvokeAsync(null);
                Wait(() => rsp);
                Assert.NotEmpty(rsp.RspMarketHistoryMinuteTickData);
                // Only ticks before the current minute are compared, since that minute may still
                // change.
                var ticks = rsp.RspMarketHistoryMinuteTickData.Where(t => DateTime.Parse(t.Time) < minute).ToList();
                // Waits until at least as many slots hold a price as there are ticks to check.
                var filled = Wait(() => sheet.Bars.Where(b => b.ClosePrice > 0).ToList() is var f && f.Count >= ticks.Count ? f : null);
                foreach (var tick in ticks)
                {
                    // A tick's slot is its time with the seconds removed; Single fails if no slot,
                    // or more than one, matches.
                    var slot = filled.Single(b => b.MarketDate == DateTime.Parse(tick.Time).AddSeconds(-DateTime.Parse(tick.Time).Second));
                    Assert.Equal(tick.LastPrice, slot.ClosePrice);
                }

                // A live quote lands in its minute's slot, or beside the sessions when it comes outside them.
                sheet.ApplyQuote(DateTime.Now, 1234.5, 10, 1);
                Assert.Contains(sheet.Bars, b => b.ClosePrice == 1234.5);
            }
        }

        /// <summary>
        /// Polls up to 200 times, 50 ms apart (about 10 s), then throws TimeoutException.
        /// </summary>
        static T Wait<T>(Func<T> get) where T : class
        {
            for (int i = 0; i < 200; i++)
            {
                var value = get();
                // An empty collection counts as not ready, the same as null.
                if (value != null && !(value is System.Collections.ICollection c && c.Count == 0))
                    return value;
                Thread.Sleep(50);
            }
            throw new TimeoutException();
        }
    }
}
