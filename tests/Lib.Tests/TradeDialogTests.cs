/*
 * Drives the international futures position panel and the condition order dialogs the way a user
 * would, and checks the requests they hand to the trade API. TestEnvironment.RecordTradeApi swaps
 * in a recorder, so every API call lands in api.Calls with its arguments. Each test then reads the
 * ReqOrderInsert, ReqStopSurplusAndLossInsert or ReqRemoveParkedOrder entries. The handlers and
 * fields involved are private, so Call and Field reach them by name through reflection. Modal
 * dialogs are confirmed by a WinForms timer that fires while they wait. Every test registers the
 * heating oil contract before building any panel or dialog.
 */
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using FENDEVEX.Lib;
using FENDEVEX.Lib.Interaction;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Model.TradeModule;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using Xunit;

namespace Lib.Tests
{
    public class TradeDialogTests
    {
        /// <summary>
        /// MarketDot 0 and PriceTick 1 mean whole-number prices, matching the MarketDot "0" that
        /// the rows below carry.
        /// </summary>
        static readonly RspInstrumentField HeatingOil = new RspInstrumentField
        {
            InstrumentID = "HO2503", ExchangeID = "NYMEX", InstrumentName = "Heating oil", OriginalInstrumentID = "HO2503",
            ProductID = "HO", CurrencyNo = "USD", MarketDot = 0, PriceTick = 1, VolumeMultiple = 10,
        };

        /// <summary>
        /// Invokes a non-public instance method by name. GetMethod throws AmbiguousMatchException
        /// if the name is overloaded, and exceptions raised inside the method arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);

        /// <summary>
        /// Reads a non-public instance field by name and casts it to T; the cast fails if the field
        /// holds another type.
        /// </summary>
        static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);

        [Fact]
        public void OneClickCloseSendsTheOppositeSideWithTheHeldVolume()
        {
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(HeatingOil);
            // Called after the contract is added and before the panel is built, so every request
            // the panel makes reaches the recorder.
            var api = TestEnvironment.RecordTradeApi();
            using (var panel = new TakePositionQueryInternationalFutures())
            {
                // The positions menu's 一键平仓 on a long row, then on a short row.
                Call(panel, "RequestTotalOrder2", new InvestorPositionTotal { ContractCode = "HO2503", ExchangeID = "NYMEX", MarketDot = "0", AllBuy = 3 });
                // The 3-lot long closes with a Sell of 3, and the 2-lot short with a Buy of 2,
                // both as COVER.
                Call(panel, "RequestTotalOrder2", new InvestorPositionTotal { ContractCode = "HO2503", ExchangeID = "NYMEX", MarketDot = "0", AllSale = 2 });
            }
            // Takes the first argument of each recorded ReqOrderInsert, which is the order
            // request; calls are kept in arrival order.
            var orders = api.Calls.Where(c => c.Key == "ReqOrderInsert").Select(c => (ReqInputOrderField)c.Value[0]).ToList();
            Assert.Equal(new[] { IxvaLorDirectionType.Sell, IxvaLorDirectionType.Buy }, orders.Select(o => o.Direction).ToArray());
            Assert.Equal(new[] { 3, 2 }, orders.Select(o => o.VolumeTotalOriginal).ToArray());
            Assert.All(orders, o => Assert.Equal(MLPositionEffectType.ML_PositionEffect_COVER, o.PositionEffectType));
        }

        [Fact]
        public void LimitCloseOfALineSellsALongAtTheBidAndBuysAShortAtTheAsk()
        {
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(HeatingOil);
            var cache = FENDEVEX.Biz.GobalVariables.Internalcache.MarketDatas;
            // The quote is cached under exchange plus product, "NYMEX" + "HO". Bid 250 and ask 251
            // are the two limit prices the test expects.
            cache["NYMEXHO"] = new FENDEVEX.Biz.Services.MarketData { DepthData = new IXROREL.IFutureTrade.Models.Market.RspDepthData { BidPrice1 = 250, AskPrice1 = 251 } };
            var api = TestEnvironment.RecordTradeApi();
            // The finally block removes the quote from the shared cache so later tests do not see
            // it.
            try
            {
                using (var panel = new TakePositionQueryInternationalFutures())
                {
                    Call(panel, "SubmitDetailLimitOrder", new InvestorPositionDetail { ContractCode = "HO2503", ExchangeID = "NYMEX", MarketDot = "0", UnitQty = "2", TradeFlag = "买", LocalPositionNo = "P1" });
                    // TradeFlag "买" marks a long line, closed with a Sell at the bid of 250; "卖"
                    // marks a short line, closed with a Buy at the ask of 251.
                    Call(panel, "SubmitDetailLimitOrder", new InvestorPositionDetail { ContractCode = "HO2503", ExchangeID = "NYMEX", MarketDot = "0", UnitQty = "2", TradeFlag = "卖", LocalPositionNo = "P2" });
                }
            }
            finally { cache.Remove("NYMEXHO"); }
            var orders = api.Calls.Where(c => c.Key == "ReqOrderInsert").Select(c => (ReqInputOrderField)c.Value[0]).ToList();
            Assert.Equal(new[] { IxvaLorDirectionType.Sell, IxvaLorDirectionType.Buy }, orders.Select(o => o.Direction).ToArray());
            Assert.Equal(new[] { 250.0, 251.0 }, orders.Select(o => o.LimitPrice).ToArray());
        }

        [Fact]
        public void CloseTodayOfALineSendsTheVolumeChosenInTheDialog()
        {
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(HeatingOil);
            var api = TestEnvironment.RecordTradeApi();
            using (var panel = new TakePositionQueryInternationalFutures())
            using (var confirm = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // 平今仓 on a 3-lot long line, lowered to 1 lot at market in its dialog.
                confirm.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<FrmKspc>().ToList()
                    .ForEach(f => { f.Vol = 1; f.PriceType = 0; f.DialogResult = System.Windows.Forms.DialogResult.OK; });
                // The timer ticks on this thread's message loop, which keeps running while FrmKspc
                // is modal, so TakeDetailPosition returns only after the tick has confirmed the
                // dialog.
                confirm.Start();
                Call(panel, "TakeDetailPosition", new InvestorPositionDetail { ContractCode = "HO2503", ExchangeID = "NYMEX", MarketDot = "0", UnitQty = "3", TradeFlag = "买", LocalPositionNo = "P1" });
            }
            var order = (ReqInputOrderField)api.Calls.Single(c => c.Key == "ReqOrderInsert").Value[0];
            Assert.Equal(IxvaLorDirectionType.Sell, order.Direction);
            // The 1 lot set in the dialog wins over the line's 3.
            Assert.Equal(1, order.VolumeTotalOriginal);
        }

        [Fact]
        public void StopSettingOfATotalsRowSendsItsContractSideAndVolume()
        {
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(HeatingOil);
            var api = TestEnvironment.RecordTradeApi();
            var store = FuturesTradeDataStore.Provider;
            store.ClearCache();
            // One 3-lot long line for HO2503 in the store, which the panel's totals grid shows as
            // a single row.
            TradeDataStoreTests.Send(store, FENDEVEX.Hosting.EnumMessageType.Trade_RspQryInvestorPositionDetail, new RspInvestorPositionDetailField
            {
                InstrumentID = "HO2503", ExchangeID = "NYMEX", TradeID = "T5", LocalPositionNo = "P5", Direction = IxvaLorDirectionType.Buy,
                Volume = 3, OpenPrice = 3000, LastPrice = 3010, InvestorID = "A1", CurrencyNo = "USD", TradingDay = "",
            });
            using (var form = new System.Windows.Forms.Form())
            using (var panel = new TakePositionQueryInternationalFutures())
            using (var confirm = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The panel sits on a shown form so its grids have handles and are bound before
                // DoRefresh fills them.
                form.Controls.Add(panel);
                form.Show();
                panel.DoRefresh();
                // Row handle 0 is the single totals row; the action handler works on the focused
                // row.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "totalGridView").FocusedRowHandle = 0;
                // The dialog that 止盈止损设置 opens is confirmed as it stands.
                confirm.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.OK);
                // On the next tick every modal form gets OK, whichever form it is.
                confirm.Start();
                Call(panel, "OnTotalRowActionClick", null, System.EventArgs.Empty);
            }
            var stop = (ReqStopSurplusAndLossOrderInsertField)api.Calls.Single(c => c.Key == "ReqStopSurplusAndLossInsert").Value[0];
            Assert.Equal(new[] { "HO2503", "NYMEX" }, new[] { stop.ContractNo, stop.ExchangeNo });
            Assert.Equal(MLSideType.ML_SIDE_BUY, stop.PositionDirection);
            // Side and volume come from the totals row: a long position of 3 lots.
            Assert.Equal(3, stop.Volume);
        }

        [Fact]
        public void WaitingBuyConditionIsRemovedByDeleteAndEditedAsABuy()
        {
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(HeatingOil);
            var api = TestEnvironment.RecordTradeApi();
            // Points InteractionNotice at HO2503 before the frame and the dialogs are built.
            InteractionNotice.InstrumentKey = new InstrumentKey { InstrumentID = "HO2503", ExchangeID = "NYMEX" };
            var store = FuturesTradeDataStore.Provider;
            store.ClearCache();
            // A waiting (SEND) buy condition with ParkedOrderID 9, which becomes the only row in
            // the grid.
            TradeDataStoreTests.Send(store, FENDEVEX.Hosting.EnumMessageType.Trade_RspParkedOrderQry, new RspParkedOrderField
            {
                InstrumentID = "HO2503", ExchangeID = "NYMEX", ParkedOrderID = "9", InvestorID = "A1", Direction = IxvaLorDirectionType.Buy, LimitPrice = 3000,
                VolumeTotalOriginal = 1, StopPrice = 3010, Status = CTPParkedOrderStatusType.ML_CONDITIONSTATE_SEND, InsertDateTime = "2026-12-14 10:00:00",
            });
            using (var form = new System.Windows.Forms.Form())
            using (var frame = new TradeFrame { Dock = System.Windows.Forms.DockStyle.Fill })
            {
                form.Controls.Add(frame);
                // The condition tab is found by its caption; Single throws if the caption is
                // missing or appears twice.
                var page = frame.tabTrade.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Single(p => p.Text == "条件单");
                frame.tabTrade.SelectedTabPage = page;
                form.Show();
                // The tab's first control is taken to be the DataGridView; the cast fails if the
                // layout changes.
                var grid = (System.Windows.Forms.DataGridView)page.Controls[0];
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // OnKeyDown is protected on Control, so reflection raises a Delete key press as if
                // it came from the grid.
                typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Delete) });
            }
            var remove = (ReqRemoveParkedOrderField)api.Calls.Single(c => c.Key == "ReqRemoveParkedOrder").Value[0];
            // The removal carries the row's ParkedOrderID and investor A1, the user that
            // RecordTradeApi logs in.
            Assert.Equal(new[] { "9", "A1" }, new[] { remove.ParkedOrderID, remove.InvestorID });

            // The list shows the buy as 卖; 修改 opens with its own side, so a save sends a buy again.
            using (var dialog = new ConditionSetting(FrmOpenMode.修改, store.ConditionOrderList.Single()))
            {
                // The form is never shown, so its load handler is called directly to fill the
                // controls.
                Call(dialog, "OnFormLoad", dialog, System.EventArgs.Empty);
                Assert.Equal(MLSideType.ML_SIDE_BUY, ((ReqParkedOrderField)Call(dialog, "GetInsertReqParkedOrderField")).Direction);
            }
        }

        [Fact]
        public void ConditionOrderFromTheDialogCarriesItsTriggerAndPrices()
        {
            TestEnvironment.Init();
            TradeSingleResource.Default.AddOrUpdate(HeatingOil);
            TestEnvironment.RecordTradeApi();
            InteractionNotice.InstrumentKey = new InstrumentKey { InstrumentID = "HO2503", ExchangeID = "NYMEX" };
            using (var dialog = new ConditionSetting(FrmOpenMode.新增, null))
            {
                Call(dialog, "OnFormLoad", dialog, System.EventArgs.Empty);
                // Index 1 in each combo picks the second entry; the asserts below show which
                // trigger and side those entries produce.
                Field<ComboBoxEdit>(dialog, "TriggerConditionBox").SelectedIndex = 1;
                Field<ComboBoxEdit>(dialog, "TriggerOperatorBox").SelectedIndex = 1;
                Field<ComboBoxEdit>(dialog, "DirectionBox").SelectedIndex = 1;
                Field<SpinEdit>(dialog, "StopPriceSpin").Value = 3090;
                Field<SpinEdit>(dialog, "LimitPriceSpin").Value = 3088;
                Field<SpinEdit>(dialog, "VolumeSpin").Value = 2;
                Field<SpinEdit>(dialog, "StopVolumeSpin").Value = 2;
                Field<SpinEdit>(dialog, "StopLossPriceSpin").Value = 3120;
                Field<SpinEdit>(dialog, "StopSurplusPriceSpin").Value = 3050;
                // The request the confirm button hands to ReqParkedOrderInsert.
                var order = (ReqParkedOrderField)Call(dialog, "GetInsertReqParkedOrderField");
                Assert.Equal(MLTriggerConditionType.BidPriceLesserEqualStopPrice, order.TriggerCondition);
                Assert.Equal(MLSideType.ML_SIDE_SELL, order.Direction);
                Assert.Equal(MLOrderType.ML_ORDER_TYPE_LIMIT, order.OrderType);
                // Each spin lands in its own field: stop 3090, limit 3088, stop-loss trigger 3120,
                // stop-surplus trigger 3050.
                Assert.Equal(new[] { 3090d, 3088d, 3120d, 3050d }, new[] { order.StopPrice, order.LimitPrice, order.StopLossTriggerPrice, order.StopSurplusTriggerPrice });
                Assert.Equal(new[] { 2, 2 }, new[] { order.Volume, order.StopSurplusAndLossVolume });
                // Contract and exchange match InteractionNotice.InstrumentKey, and the account is
                // A1, the user logged in by RecordTradeApi.
                Assert.Equal(new[] { "HO2503", "NYMEX", "A1" }, new[] { order.ContractNo, order.ExchangeNo, order.UserAccountNo });
            }
        }
    }
}
