/*
 * Checks the futures quotation grid sheet against a contract registered in the shared instrument
 * resource. One test pushes a depth quote through the sheet's data-source observer and reads the
 * values the row derives from it. The other searches the sheet's keyboard wizard by a lower-case
 * code. Both call TestEnvironment.Init, which sets up the server settings only on its first call,
 * and both register the contract before the sheet is made.
 */
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Biz.Services;
using FENDEVEX.Lib;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.VModel;
using FENDEVEX.Model.Models;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using Xunit;

namespace Lib.Tests
{
    public class QuotationGridTests
    {
        [Fact]
        public void RowShowsTheLastDepthQuoteOfItsContract()
        {
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(new RspInstrumentField
            {
                InstrumentID = "NG2502", ExchangeID = "NYMEX", InstrumentName = "Gas", MarketDot = 1, PriceTick = 0.1, VolumeMultiple = 100,
            });
            using (var sheet = new FuturesQuotationGridSheet())
            {
                // The bound list is read by reflection from the private bsSelectedItems binding
                // source. Single fails unless the sheet holds exactly one row for the contract
                // registered above.
                var row = ((IEnumerable<SelfSelectedQuota>)((System.Windows.Forms.BindingSource)typeof(FuturesQuotationGridSheet)
                    .GetField("bsSelectedItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(sheet)).DataSource)
                    .Single(p => p.InstrumentID == "NG2502");
                // Raise is reached through the observer interface, the path a data-source change
                // takes.
                IDataSourceChangedObserver observer = sheet;
                // The dictionary key joins the exchange ID and the contract ID, NYMEX then NG2502.
                observer.Raise(DataSourceChangeType.DepthMarketChange, new Dictionary<string, RspDepthData>
                {
                    ["NYMEXNG2502"] = new RspDepthData { InstrumentID = "NG2502", ExchangeID = "NYMEX", LastPrice = 2000.04, PreSettlementPrice = 1990, BidPrice1 = 2000, AskPrice1 = 2000.1, BidVolume1 = 5, AskVolume1 = 7,
                        Turnover = 4000080, OpenInterest = 120, PreOpenInterest = 100 },
                });
                // The last price 2000.04 is expected as 2000.0, one decimal, matching the
                // contract's MarketDot of 1.
                Assert.Equal(2000.0m, row.MatchPrice);
                // The change is the shown price against the pre-settlement price: 2000.0 - 1990 =
                // 10.0.
                Assert.Equal(10.0m, row.Change);
                Assert.Equal(5, row.BuyVol1);
                Assert.Equal(2000.1m, row.SellPrice1);
                Assert.Equal(EnumMarketDirection.Up, row.DirectionOf(nameof(row.MatchPrice)));
                // Turnover passes through unchanged. Position_dif is open interest less the
                // previous open interest: 120 - 100 = 20.
                Assert.Equal<(decimal?, decimal?)>((4000080m, 20m), (row.Turnover, row.Position_dif));
            }
        }

        [Fact]
        public void KeyboardWizardFindsARowByItsLowerCaseCodeAndShowsItsName()
        {
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(new RspInstrumentField { InstrumentID = "qm2504", ExchangeID = "NYMEX", InstrumentName = "Mini crude", MarketDot = 2 });
            using (var sheet = new FuturesQuotationGridSheet())
            {
                List<FENDEVEX.Hosting.ISearchItem> found = null;
                // The assertions follow straight after, so the results callback has to have run
                // before OnSearchAsync returns. The query 'qm' matches the lower-case contract ID.
                sheet.OnSearchAsync("qm", items => found = items.ToList());
                var item = Assert.Single(found);
                Assert.Equal("qm2504", item.Code);
                Assert.Equal("Mini crude", item.Name);
            }
        }
    }
}
