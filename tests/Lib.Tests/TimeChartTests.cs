/*
 * Drives the minute time-chart sheet for a contract trading 09:00-10:15. One test feeds quotes
 * carrying a running volume and checks each minute's volume-weighted average price. The other
 * writes a day's minutes into a fresh cache folder and then shows that day from the cache.
 */
using System.Drawing;
using System.Linq;
using FENDEVEX.Lib;
using FENDEVEX.Lib.Trade;
using IXROREL.IFutureTrade.Models.Trade;
using Xunit;

namespace Lib.Tests
{
    public class TimeChartTests
    {
        [Fact]
        public void LiveMinutesAverageIsTheDaysVolumeWeightedPriceUpToIt()
        {
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(new RspInstrumentField { InstrumentID = "rb2510", ExchangeID = "NYMEX", InstrumentName = "Rebar", ProductID = "rb", AllowTradeTime = "09:00-10:15" });
            var sheet = new FQTimeChartSheet { Size = new Size(800, 500) };
            sheet.ShowContract("rb2510", "NYMEX");
            var minutes = sheet.Bars.Select(b => b.MarketDate).ToList();

            // The volume argument is cumulative. This first quote, at 0, sets the base, so the
            // later quotes add 10, 30 and 10 lots.
            sheet.ApplyQuote(minutes[0], 100, 0, 1);
            sheet.ApplyQuote(minutes[0].AddSeconds(30), 100, 10, 1);
            // The second minute averages (10×100 + 30×110) / 40 = 4300 / 40 = 107.5.
            sheet.ApplyQuote(minutes[1].AddSeconds(30), 110, 40, 1);
            // The third minute averages (4300 + 10×90) / 50 = 5200 / 50 = 104.
            sheet.ApplyQuote(minutes[2].AddSeconds(30), 90, 50, 1);

            // 10 at 100, 30 at 110, 10 at 90.
            Assert.Equal(new[] { 100, 107.5, 104 }, sheet.Bars.Take(3).Select(b => b.AvgPrice));
        }

        [Fact]
        public void ADayWhoseCacheRunsPastItsDateStillLoads()
        {
            TestEnvironment.Init();
            // A new folder for each run, so cache files left by earlier runs are never read.
            FENDEVEX.Lib.Utils.TimeChartDataCache.Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString("N"));
            TradeSingleResource.Default.AddOrUpdate(new RspInstrumentField { InstrumentID = "rb2510", ExchangeID = "NYMEX", InstrumentName = "Rebar", ProductID = "rb", AllowTradeTime = "09:00-10:15" });
            // The cached minutes of Tuesday 2024-01-02 end past midnight, on the next day.
            var next = new System.DateTime(2024, 1, 3);
            // Twelve bars of the trading day, one minute apart, all at price 100. Their times
            // start at midnight of the following date.
            FENDEVEX.Lib.Utils.TimeChartDataCache.WriteTimeChartDataCache("NYMEX", "rb2510", "2024-01-02", Enumerable.Range(0, 12)
                .Select(i => new TimeChartBar { TradingDay = "2024-01-02", MarketDate = next.AddMinutes(i), MarketTime = next.AddMinutes(i).ToString("HH:mm:ss"), ClosePrice = 100 }).ToList());
            var sheet = new FQTimeChartSheet { Size = new Size(800, 500) };
            sheet.ShowContract("rb2510", "NYMEX", 1, "2024-01-02");
            Assert.NotEmpty(sheet.Bars);
        }
    }
}
