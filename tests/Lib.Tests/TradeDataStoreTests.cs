/*
 * Feeds the shared futures trade store with rows in the shape the trade API delivers, and checks
 * the lists the store derives from them: orders, trade totals, position details and totals, funds
 * and condition orders. Each test starts from CrudeStore, a cleared store that already knows the
 * crude contract, because the contract's volume multiple of 1000 and its two decimals drive every
 * computed figure. Send closes each row with an end marker, so the store handles it as a finished
 * response. Several tests send the same row twice with a changed status or volume to check updates
 * in place.
 */
using System.Linq;
using FENDEVEX.Hosting;
using FENDEVEX.Lib.Trade;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using Xunit;

namespace Lib.Tests
{
    public class TradeDataStoreTests
    {
        /// <summary>
        /// A multiplier of 1000 and MarketDot 2 produce the worked figures below: a 1.5 price move
        /// on 2 lots gives 1.5 × 2 × 1000 = 3000, shown as "3000.00".
        /// </summary>
        static readonly RspInstrumentField Crude = new RspInstrumentField
        {
            InstrumentID = "CL2501", ExchangeID = "NYMEX", InstrumentName = "Crude", OriginalInstrumentID = "CL2501",
            ProductID = "CL", CurrencyNo = "USD", MarketDot = 2, PriceTick = 0.01, VolumeMultiple = 1000,
        };

        /// <summary>
        /// Delivers the row, then a fresh default instance of the same type with blsLast set, which
        /// marks the response as finished. The row type needs a public parameterless constructor
        /// for Activator.CreateInstance. The method is internal so that TradeDialogTests can fill
        /// the store the same way.
        /// </summary>
        internal static void Send(IMessageReceiver store, EnumMessageType type, IXROREL.IFutureTrade.Models.RspErrBase row)
        {
            store.Receive(type, row, null);
            var last = (IXROREL.IFutureTrade.Models.RspErrBase)System.Activator.CreateInstance(row.GetType());
            last.blsLast = true;
            store.Receive(type, last, null);
        }

        /// <summary>The store, emptied, with the crude contract known.</summary>
        static FuturesTradeDataStore CrudeStore()
        {
            // The environment and the contract are set up first, before any row refers to CL2501.
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(Crude);
            // Provider is one shared instance, so ClearCache removes rows left behind by earlier
            // tests.
            var store = FuturesTradeDataStore.Provider;
            store.ClearCache();
            return store;
        }

        /// <summary>
        /// Builds detail rows for CL2501 under account A1. The id feeds both TradeID and
        /// LocalPositionNo, so resending the same id updates that position.
        /// </summary>
        static RspInvestorPositionDetailField Held(string id, IxvaLorDirectionType side, int volume, double openPrice, double lastPrice) => new RspInvestorPositionDetailField
        {
            InstrumentID = "CL2501", ExchangeID = "NYMEX", TradeID = "T" + id, LocalPositionNo = "P" + id, Direction = side,
            Volume = volume, OpenPrice = openPrice, LastPrice = lastPrice, InvestorID = "A1", CurrencyNo = "USD", TradingDay = "",
        };

        [Fact]
        public void ReturnsBecomePositionsTotalsTradesAndFunds()
        {
            var store = CrudeStore();

            // 3 lots ordered and 2 traded leave RemainingQty at 3 − 2 = 1.
            Send(store, EnumMessageType.Trade_RspOrderQry, new RspOrderField
            {
                InstrumentID = "CL2501", ExchangeID = "NYMEX", OrderLocalID = "L1", Direction = IxvaLorDirectionType.Buy,
                LimitPrice = 70, VolumeTotalOriginal = 3, VolumeTraded = 2, Commission = "0", InvestorID = "A1",
            });
            Send(store, EnumMessageType.Trade_TradeOut, new RspTradeField
            {
                InstrumentID = "CL2501", ExchangeID = "NYMEX", TradeID = "T1", Direction = IxvaLorDirectionType.Buy,
                Price = 70, Volume = 2, TradeDate = "2026-12-14", TradeTime = "10:00:00", InvestorID = "A1",
            });
            Send(store, EnumMessageType.Trade_RspQryInvestorPositionDetail, Held("1", IxvaLorDirectionType.Buy, 2, 70, 71.5));
            Send(store, EnumMessageType.Trade_InvestorPositionDetail, new RspTradingAccountField
            {
                AccountID = "A1", CurrencyNo = "USD", CurrDeposit = 10000, CurrMargin = 3000, FrozenMargin = 500, FrozenCommission = 20,
            });

            var order = store.EntrustOrders.ToList().Single();
            Assert.Equal(1, order.RemainingQty);
            var trades = store.TradeTotalList.Single();
            Assert.Equal("2", trades.TradingVolume);

            var detail = store.PositionDetailList.Single();
            // 2 lots bought at 70 with a last price of 71.5 give (71.5 − 70) × 2 × 1000 = 3000.
            Assert.Equal("3000.00", detail.AllProfitAndLoss);
            var total = store.PositionTotalList.Single();
            Assert.Equal(2m, total.AllBuy);
            Assert.Equal(0m, total.AllSale);
            Assert.Equal("3000.00", total.FloatingProfitAndLoss);

            var fund = store.FundList.Single();
            Assert.Equal(3000m, decimal.Parse(fund.TodayFloatProfit));
            // Equity is the deposit plus the float, 10000 + 3000 = 13000. Usable funds then take
            // off margin, frozen margin and frozen commission: 13000 − 3000 − 500 − 20 = 9480.
            Assert.Equal(13000m, decimal.Parse(fund.TodayEquity));
            Assert.Equal(13000m - 3000 - 500 - 20, decimal.Parse(fund.TodayUsable));
        }
    
        [Fact]
        public void FiredConditionReplacesItsRowAndFiredStopLeavesTheList()
        {
            var store = CrudeStore();
            var parked = new RspParkedOrderField
            {
                InstrumentID = "CL2501", ExchangeID = "NYMEX", ParkedOrderID = "9", InvestorID = "A1", Direction = IxvaLorDirectionType.Buy, LimitPrice = 70,
                VolumeTotalOriginal = 1, StopPrice = 69, Status = CTPParkedOrderStatusType.ML_CONDITIONSTATE_SEND, InsertDateTime = "2026-12-14 10:00:00",
            };
            Send(store, EnumMessageType.Trade_RspParkedOrderQry, parked);
            parked.Status = CTPParkedOrderStatusType.ML_CONDITIONSTATE_ORDER_SUCCESS;
            // Same ParkedOrderID 9 with a later status; the list still holds one row, now carrying
            // the later state.
            Send(store, EnumMessageType.Trade_RspParkedOrderQry, parked);
            Assert.Equal("3已发送", Assert.Single(store.ConditionOrderList).State);

            var stop = new RspQryStopSurplusAndLossField
            {
                ContractNo = "CL2501", ExchangeNo = "NYMEX", StopSurplusAndLossID = "13", PositionDirection = MLSideType.ML_SIDE_BUY, Volume = 1,
                StopLossTriggerPrice = 68, StopSurplusTriggerPrice = 72, StopSurplusAndLossStatus = MLConditionStateType.ML_CONDITIONSTATE_SEND, InsertDateTime = "2026-12-14 10:00:00",
            };
            // A single stop record with both a loss trigger of 68 and a surplus trigger of 72
            // yields two detail rows.
            Send(store, EnumMessageType.Trade_CheckedStopSurplusAndLoss, stop);
            Assert.Equal(2, store.ConditionOrderDetailList.Count);
            // A waiting stop carries the state that the stop list lets be deleted.
            Assert.All(store.ConditionOrderDetailList, d => Assert.Equal(FENDEVEX.Model.TradeModule.ConditionState.待触发.ToString(), d.State));
            stop.StopSurplusAndLossStatus = MLConditionStateType.ML_CONDITIONSTATE_ORDER_SUCCESS;
            // Once the stop has fired, both of its rows leave the list.
            Send(store, EnumMessageType.Trade_CheckedStopSurplusAndLoss, stop);
            Assert.Empty(store.ConditionOrderDetailList);
        }

        [Fact]
        public void TotalFloatOfTwoFillsFollowsTheirTrueAverage()
        {
            var store = CrudeStore();
            // Fills at 70.00 and 70.01 average 70.005, which the totals row shows as 70.01.
            ((IMessageReceiver)store).Receive(EnumMessageType.Trade_RspQryInvestorPositionDetail, Held("1", IxvaLorDirectionType.Buy, 1, 70, 71.5), null);
            // The first fill went in without an end marker, so both rows form one response that
            // this Send closes.
            Send(store, EnumMessageType.Trade_RspQryInvestorPositionDetail, Held("2", IxvaLorDirectionType.Buy, 1, 70.01, 71.5));
            var total = store.PositionTotalList.Single();
            Assert.Equal("70.01", total.OpenAveragePrice);
            // Float from the true average: (71.5 − 70) × 1000 + (71.5 − 70.01) × 1000 = 1500 +
            // 1490 = 2990. Using the rounded 70.01 for both lots would give 2980 instead.
            Assert.Equal("2990.00", total.FloatingProfitAndLoss);
        }

        [Fact]
        public void WithTradingDaysShownTodaysDetailIsADayPositionAndAnEarlierOneOvernight()
        {
            var store = CrudeStore();
            // The flag is static, so the finally block turns it off again for the tests that
            // expect it off.
            FENDEVEX.Biz.GobalVariables.IsHaveTradingDay = true;
            try
            {
                var today = Held("7", IxvaLorDirectionType.Buy, 1, 70, 70);
                // A trading day equal to AppHost.TradingDay makes this a day position; any other
                // day makes the position overnight.
                today.TradingDay = AppHost.TradingDay;
                var earlier = Held("8", IxvaLorDirectionType.Buy, 1, 70, 70);
                earlier.TradingDay = "2000-01-03";
                Send(store, EnumMessageType.Trade_RspQryInvestorPositionDetail, today);
                Send(store, EnumMessageType.Trade_RspQryInvestorPositionDetail, earlier);
                Assert.Equal("AppHost_QryDayPosition", store.PositionDetailList.Single(p => p.TradeID == "T7").PositionType);
                Assert.Equal("ManualCloseOrderWdiget_OverOrder", store.PositionDetailList.Single(p => p.TradeID == "T8").PositionType);
            }
            finally { FENDEVEX.Biz.GobalVariables.IsHaveTradingDay = false; }
        }

        [Fact]
        public void ClosedPositionLeavesDetailsAndTotals()
        {
            var store = CrudeStore();
            // A 3-lot short counts in AllSale on the totals row.
            var held = Held("9", IxvaLorDirectionType.Sell, 3, 70, 69);
            Send(store, EnumMessageType.Trade_RspQryInvestorPositionDetail, held);
            Assert.Equal(3m, store.PositionTotalList.Single().AllSale);

            // The same TradeID and LocalPositionNo with volume 0 closes the position, so both the
            // detail row and the totals row disappear.
            held.Volume = 0;
            Send(store, EnumMessageType.Trade_RspQryInvestorPositionDetail, held);
            Assert.Empty(store.PositionDetailList);
            Assert.Empty(store.PositionTotalList);
        }
    }
}
