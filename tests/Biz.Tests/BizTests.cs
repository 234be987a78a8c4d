/*
 * Runs the trading client's business layer end to end against a StandInServer listening on local
 * ports. The fixture points the server-address settings at those ports, waits for the trade and
 * market connections, and makes a temporary working folder the current directory, so files the
 * services save land where Dispose deletes them. Tests drive the static GobalVariables objects and
 * wait for their events through Await or an Observer's blocking queue, failing after Timeout. One
 * fixture is shared by the whole class and the globals are static, so each test removes the
 * handlers and observers it added.
 */
extern alias server;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Biz.Services.OrdersDataServiceReq;
using FENDEVEX.Hosting;
using FENDEVEX.Model.TradeModule;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using StandInServer = server::TradeServer.StandInServer;
using Xunit;

namespace Biz.Tests
{
    /// <summary>
    /// The stand-in server on free ports, named by the server setting the program reads; the
    /// user files go to a fresh working folder.
    /// </summary>
    public sealed class BizFixture : IDisposable
    {
        /// <summary>
        /// A field initializer, so the server is running before the constructor body reads its
        /// ports into the settings.
        /// </summary>
        public readonly StandInServer Server = StandInServer.Start();
        readonly string m_OldDir = Environment.CurrentDirectory;
        /// <summary>
        /// A new GUID-named folder on each run, so repeated or parallel runs never share saved
        /// files.
        /// </summary>
        readonly string m_Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Biz.Tests." + Guid.NewGuid().ToString("N"))).FullName;

        public BizFixture()
        {
            // This changes the current directory for the whole process; relative paths used by
            // later tests, such as Instances/UserTradeLog.json, resolve here until Dispose
            // restores the old directory.
            Environment.CurrentDirectory = m_Dir;
            // The keys are property getter names because the fake answers each call by its member
            // name; any name missing here answers null.
            var cfg = new Dictionary<string, object>
            {
                ["get_TradeApiIP"] = "127.0.0.1:" + Server.TradePort, ["get_MarketApiLoginIP"] = "127.0.0.1:" + Server.MarketPort,
                ["get_MarketHistoryApiIP"] = "127.0.0.1:" + Server.HistoryPort, ["get_AuthCode"] = "SIM-AUTH",
                ["get_MarketUserID"] = "mkt001", ["get_MarketUserPwd"] = "mkt001pwd",
            };
            // Installed before TradeApi and MarketApi are first used below.
            AppHost.SetServerIPCfg(Fake<IServerIPCfgService>.Create(name => cfg.TryGetValue(name, out var v) ? v : null));
            // Each wait lasts up to 15 seconds and its result is not checked, so a connection that
            // never arrives shows up later as a timed-out test.
            GobalVariables.TradeApi.WaitToConnected(15000);
            GobalVariables.MarketApi.WaitToConnected(15000);
        }

        /// <summary>
        /// Closes the client connections before the server, and restores the current directory
        /// before deleting the folder, because Windows will not delete the process's current
        /// directory.
        /// </summary>
        public void Dispose()
        {
            GobalVariables.TradeApi.Dispose();
            GobalVariables.MarketApi.Dispose();
            Server.Dispose();
            Environment.CurrentDirectory = m_OldDir;
            Directory.Delete(m_Dir, true);
        }
    }

    /// <summary>
    /// Queues each change raised on another thread so a test can block on TryTake until the change
    /// it expects arrives.
    /// </summary>
    sealed class Observer : IDataSourceChangedObserver
    {
        public readonly BlockingCollection<Tuple<DataSourceChangeType, object>> Changes = new BlockingCollection<Tuple<DataSourceChangeType, object>>();
        public void Raise(DataSourceChangeType type, object data) => Changes.Add(Tuple.Create(type, data));
    }

    /// <summary>
    /// IClassFixture gives every test here one shared BizFixture, with one server and one pair of
    /// connections.
    /// </summary>
    public class BizTests : IClassFixture<BizFixture>
    {
        /// <summary>
        /// Milliseconds allowed for each wait in these tests.
        /// </summary>
        const int Timeout = 15000;

        public BizTests(BizFixture fixture)
        {
        }

        /// <summary>Runs the action and waits for the first value the event brings.</summary>
        static T Await<T>(Action<Action<T>> add, Action<Action<T>> remove, Action action)
        {
            // Only the first value is returned; any later values stay in this local collection and
            // are dropped with it.
            var got = new BlockingCollection<T>();
            Action<T> handler = got.Add;
            // The handler is attached before the action runs, so an event raised during the action
            // or straight after it is not missed.
            add(handler);
            try
            {
                action();
                Assert.True(got.TryTake(out var item, Timeout), typeof(T).Name + " did not arrive");
                return item;
            }
            finally
            {
                // Runs even when the assertion fails, so a stale handler never feeds values into a
                // later test.
                remove(handler);
            }
        }

        /// <summary>
        /// Logs in as sim001 and returns the CurrentUser carried by the first OnRspUserInfo event.
        /// </summary>
        static CurrentUser Login() => Await<CurrentUser>(h => GobalVariables.TradeUser.OnRspUserInfo += h, h => GobalVariables.TradeUser.OnRspUserInfo -= h,
            () => GobalVariables.TradeUser.Login("sim001", "sim001pwd", true));

        [Fact]
        public void LoginThroughTheTradeUserFillsCurrentUserAndSetsIsLoginUntilLogout()
        {
            var user = Login();

            // The object passed to the event is the same instance the trade user keeps as
            // CurrentUser.
            Assert.Same(user, GobalVariables.TradeUser.CurrentUser);
            Assert.Equal("sim001", user.UserId);
            Assert.Equal("SIM001", user.AccountID);
            Assert.Equal("sim001pwd", user.Password);
            Assert.True(GobalVariables.IsLogin);
            // After a successful login, LoginHistory maps the user id to the password used.
            Assert.Equal("sim001pwd", GobalVariables.TradeUser.LoginHistory["sim001"]);
            // The unconfirmed settlement bill the server pushes after the login is kept for the main window.
            Assert.True(SpinWait.SpinUntil(() => user.rspBalanceBillField != null, Timeout), "no pending bill");
            // The first dash-separated part of the bill number is the account id.
            Assert.Equal("SIM001", user.rspBalanceBillField.BalanceBillNo.Split('-')[0]);

            GobalVariables.TradeUser.Logout();
            Assert.False(GobalVariables.IsLogin);
        }

        [Fact]
        public void AWrongPasswordRaisesOnRspError()
        {
            // The error arrives through OnRspError instead of OnRspUserInfo.
            var err = Await<RspErrBase>(h => GobalVariables.TradeUser.OnRspError += h, h => GobalVariables.TradeUser.OnRspError -= h,
                () => GobalVariables.TradeUser.Login("sim002", "wrong", true));

            Assert.NotEqual(0, err.ErrInfo.ErrorID);
            // A failed login leaves LoginHistory without an entry for that user.
            Assert.False(GobalVariables.TradeUser.LoginHistory.ContainsKey("sim002"));
        }

        [Fact]
        public void ADepthQuoteReachesAFutureDataCacheObserver()
        {
            var observer = new Observer();
            GobalVariables.FutureDataCache.RegisterObserver(observer);
            try
            {
                // The market login uses the credentials the fixture's settings supply, then the
                // test spins until Logged is set.
                GobalVariables.MarketUser.Login(AppHost.ServerIPCfg.MarketUserID, AppHost.ServerIPCfg.MarketUserPwd, false);
                Assert.True(SpinWait.SpinUntil(() => GobalVariables.MarketUser.Logged, Timeout));
                GobalVariables.MarketApi.SubMarketData(new List<RspInstrumentField> { new RspInstrumentField { ExchangeID = "SHFE", ProductID = "au", InstrumentID = "au2512" } });

                // Other changes and quotes may arrive first, so the loop skips them until a Tick
                // batch holds the key made of exchange and instrument, "SHFEau2512".
                while (true)
                {
                    Assert.True(observer.Changes.TryTake(out var change, Timeout), "no quote");
                    if (change.Item1 == DataSourceChangeType.Tick && change.Item2 is Dictionary<string, RspDepthData> quotes && quotes.ContainsKey("SHFEau2512"))
                        break;
                }
                Assert.Equal("au2512", GobalVariables.FutureDataCache.GetLastMarketData("SHFE", "au2512").DepthData.InstrumentID);
            }
            finally
            {
                GobalVariables.FutureDataCache.UnRegisterObserver(observer);
            }
        }

        [Fact]
        public void TheMarketCacheKeepsItsFilledRecordsThroughSaveAndLoad()
        {
            // A new cache instance rather than the global one, so the save and load below do not
            // depend on live quotes.
            var cache = new ItlFutureDataCacheServiceImpl();
            var data = new MarketData { DepthData = new RspDepthData { InstrumentID = "au2512" } };
            data.Add(new RspShFilledData { InstrumentID = "au2512", LastPrice = 776.5, Volume = 3 });
            // The entry is stored under exchange plus product, yet GetLastMarketData with exchange
            // and instrument finds it below.
            cache.MarketDatas["SHFEau"] = data;
            // Serialize writes to UserDataPath in the working folder; the finally block deletes
            // that file.
            cache.Serialize();
            try
            {
                cache.Deserialize();
                var loaded = cache.GetLastMarketData("SHFE", "au2512");
                Assert.Equal(776.5, loaded.FilledDatas[0].LastPrice);
                // A record added after loading lands at index 1, so the loaded list still accepts
                // new fills.
                loaded.Add(new RspShFilledData { LastPrice = 777 });
                Assert.Equal(777, loaded.FilledDatas[1].LastPrice);
            }
            finally { File.Delete(cache.UserDataPath); }
        }

        [Fact]
        public void ContractsComeWithTheirCommoditysTickMultiplierAndCurrency()
        {
            // Logs in before Execute starts loading the contract list.
            Login();
            var contracts = new ConcurrentDictionary<string, RspInstrumentField>();
            // A ConcurrentDictionary lets the handler fill it while the test thread waits on the
            // observer; contracts with a null id are skipped.
            Action<RspInstrumentField> handler = p => { if (p.InstrumentID != null) contracts[p.InstrumentID] = p; };
            var observer = new Observer();
            GobalVariables.TradeApi.OnRspQryInstrumentHandler += handler;
            GobalVariables.FutureDataCache.RegisterObserver(observer);
            try
            {
                GobalVariables.FutureDataCache.Execute();
                while (true)
                {
                    Assert.True(observer.Changes.TryTake(out var change, Timeout), "no contract list");
                    // InstrumentsLoadOver marks the end of the load, so every contract reported
                    // before it is already in the dictionary.
                    if (change.Item1 == DataSourceChangeType.InstrumentsLoadOver) break;
                }
                var au = contracts["au2512"];
                Assert.Equal((0.02, 1000.0, "CNY"), (au.PriceTick, au.VolumeMultiple, au.CurrencyNo));
                Assert.NotNull(GobalVariables.listCurrency.FirstOrDefault(p => p.CurrencyNo == "CNY"));
            }
            finally
            {
                GobalVariables.TradeApi.OnRspQryInstrumentHandler -= handler;
                GobalVariables.FutureDataCache.UnRegisterObserver(observer);
            }
        }

        [Fact]
        public void ReqOrderInsertYieldsOrderAndTradeReturns()
        {
            Login();
            // The order handler is attached before the insert, so the order return cannot pass
            // unseen while the test waits for the trade.
            var orders = new BlockingCollection<RspOrderField>();
            Action<RspOrderField> onOrder = orders.Add;
            GobalVariables.TradeApi.OnRtnOrderHandler += onOrder;
            try
            {
                // A one-lot any-price buy that opens rb2510; Await returns the first trade return
                // it causes.
                var trade = Await<RspTradeField>(h => GobalVariables.TradeApi.OnRtnTradeHandler += h, h => GobalVariables.TradeApi.OnRtnTradeHandler -= h,
                    () => new TradeRequest().ReqOrderInsert(new ReqInputOrderField
                    {
                        InvestorID = "SIM001", ExchangeID = "SHFE", ProductID = "rb", InstrumentID = "rb2510",
                        OrderPriceType = CTPEntrustPriceType.AnyPrice, Direction = IxvaLorDirectionType.Buy, VolumeTotalOriginal = 1,
                        PositionEffectType = MLPositionEffectType.ML_PositionEffect_OPEN,
                    }));

                Assert.Equal("rb2510", trade.InstrumentID);
                Assert.True(orders.TryTake(out var order, Timeout));
                // The order return and the trade return belong to the same order when their
                // OrderRef values match.
                Assert.Equal(trade.OrderRef, order.OrderRef);
            }
            finally
            {
                GobalVariables.TradeApi.OnRtnOrderHandler -= onOrder;
            }
        }

        [Fact]
        public void AlarmListAndGridDataRoundTripThroughTheUserConfigService()
        {
            // No earlier step has saved alarms in the fixture's fresh folder, so the list starts
            // out empty.
            var service = GobalVariables.UserConfigService;
            Assert.Empty(service.JsonDeserializeList<AlarmInfo>());

            service.SerializeList(new List<AlarmInfo> { new AlarmInfo { LocalNo = "1", ExchangeID = "SHFE", ContractCode = "rb2510", TriggerPrice = 3120.5m, LatestVolume = 3, Remark = "r" } });
            var alarm = Assert.Single(service.DeserializeList());
            Assert.Equal(("1", "rb2510", 3120.5m, 3, "r"), (alarm.LocalNo, alarm.ContractCode, alarm.TriggerPrice, alarm.LatestVolume, alarm.Remark));

            // State is saved as the enum's name, so it reads back as the text "NeedTrigger".
            service.SerializeGridData(new List<ConditionOrder> { new ConditionOrder { State = ConditionState.NeedTrigger.ToString(), ContractCode = "rb2510", EntrustPrice = 3120.5m, EntrustFactVolume = 2 } });
            var order = Assert.Single(service.DeserializeGridData<ConditionOrder>());
            Assert.Equal(("NeedTrigger", "rb2510", 3120.5m, 2), (order.State, order.ContractCode, order.EntrustPrice, order.EntrustFactVolume));

            // A trade log file holding JSON null falls back to the logs IO keeps. The grid data
            // saved above has made the Instances folder.
            File.WriteAllText("Instances/UserTradeLog.json", "null");
            Assert.Empty(service.JsonDeserializeUserTradeLogList<ML.Common.UserTradeLog>());
        }
    }
}
