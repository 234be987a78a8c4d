/*
 * Integration tests that drive the trade, market and history APIs over TCP against a local
 * StandInServer. ApiFixture starts the server and sends the trade API through a Relay. It waits
 * for the trade and market connections, and IClassFixture shares that one set of APIs, with its
 * login state, across every ApiTests test. Await subscribes a collector before it sends a request,
 * so a reply that comes back at once is still caught, and it skips events until one matches. The
 * reconnect test cuts the relay's sockets and expects a disconnect, a reconnect and a working
 * login.
 */
extern alias server;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FENDEVEX.TradeApi.Future.IxvaLor;
using IXROREL.Domain.History.DomainModel;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using StandInServer = server::TradeServer.StandInServer;
using Xunit;

namespace Api.Tests
{
    /// <summary>
    /// The stand-in server on free ports, the three APIs on it (one of each per process: the TCP
    /// client keeps one handler instance per handler type). The trade link runs through a relay
    /// the tests can cut.
    /// </summary>
    public sealed class ApiFixture : IDisposable
    {
        /// <summary>
        /// Field initializers run in textual order before the constructor body, so the server is
        /// listening, with its ports known, before the constructor reads them.
        /// </summary>
        public readonly StandInServer Server = StandInServer.Start();
        public readonly Relay TradeRelay;
        public readonly MLTradeApi Trade = new MLTradeApi("", false);
        public readonly MLMarketApi Market = new MLMarketApi("", false);

        public ApiFixture()
        {
            // Built in the constructor because an instance field initializer cannot read another
            // instance field such as Server.
            TradeRelay = new Relay(Server.TradePort);
            // The trade API dials the relay rather than the server, so DropAll can break only its
            // link while market and history connect directly.
            Trade.Init("SIM001", "127.0.0.1:" + TradeRelay.Port, false);
            Market.Init("sim001", "", "127.0.0.1:" + Server.MarketPort, null);
            // HistoryApi is a static instance, so it is set up and disposed here instead of being
            // held in a field; nothing waits for its connection.
            MLMarketHistoryApi.HistoryApi.Init("sim001", "", "127.0.0.1:" + Server.HistoryPort, null);
            // Each wait allows up to 15000 ms.
            Trade.WaitToConnected(15000);
            Market.WaitToConnected(15000);
        }

        public void Dispose()
        {
            Trade.Dispose();
            Market.Dispose();
            MLMarketHistoryApi.HistoryApi.Dispose();
            TradeRelay.Dispose();
            Server.Dispose();
        }
    }

    /// <summary>Forwards connections to a port; DropAll cuts them as a broken network would.</summary>
    public sealed class Relay : IDisposable
    {
        /// <summary>
        /// Port 0 makes the OS choose a free port, which is read back into Port once the listener
        /// has started.
        /// </summary>
        readonly TcpListener m_Listener = new TcpListener(IPAddress.Loopback, 0);
        readonly List<TcpClient> m_Open = new List<TcpClient>();
        public readonly int Port;

        public Relay(int targetPort)
        {
            m_Listener.Start();
            Port = ((IPEndPoint)m_Listener.LocalEndpoint).Port;
            // Background thread, so a blocked Accept does not keep the test process alive; the
            // loop returns when Accept throws after Stop, or when dialling the target fails.
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient inner, outer;
                    try { inner = m_Listener.AcceptTcpClient(); outer = new TcpClient("127.0.0.1", targetPort); }
                    catch { return; }
                    // Both ends are recorded so DropAll can close the pair.
                    lock (m_Open) { m_Open.Add(inner); m_Open.Add(outer); }
                    // One pump per direction; each runs on its own thread.
                    Pipe(inner, outer);
                    Pipe(outer, inner);
                }
            }) { IsBackground = true }.Start();
        }

        static void Pipe(TcpClient from, TcpClient to)
        {
            new Thread(() =>
            {
                // CopyTo ends at end of stream or throws once a socket is closed; either way the
                // opposite socket is closed so the peer also sees the cut.
                try { from.GetStream().CopyTo(to.GetStream()); } catch { }
                to.Close();
            }) { IsBackground = true }.Start();
        }

        public void DropAll()
        {
            // Clearing the list means connections made after a drop, such as a reconnect, are
            // tracked as new pairs.
            lock (m_Open) { m_Open.ForEach(c => c.Close()); m_Open.Clear(); }
        }

        public void Dispose()
        {
            // Stopping the listener first ends the accept loop, so no new pair can be added after
            // DropAll has run.
            m_Listener.Stop();
            DropAll();
        }
    }

    public class ApiTests : IClassFixture<ApiFixture>
    {
        /// <summary>
        /// Milliseconds; Await and every BlockingCollection wait in these tests use it.
        /// </summary>
        const int Timeout = 15000;
        readonly ApiFixture f;

        public ApiTests(ApiFixture fixture)
        {
            f = fixture;
        }

        /// <summary>Subscribes to an API event, runs the request, waits for the first matching event.</summary>
        static T Await<T>(Action<Action<T>> add, Action<Action<T>> remove, Action request, Func<T, bool> match = null)
        {
            // Events may be raised on the API's own threads, so a thread-safe queue hands them to
            // the waiting test.
            var got = new BlockingCollection<T>();
            Action<T> handler = got.Add;
            add(handler);
            try
            {
                // The request may be null when the event is only awaited.
                request?.Invoke();
                // The deadline is fixed once, so time spent on events that do not match counts
                // against the same 15 s.
                var deadline = DateTime.Now.AddMilliseconds(Timeout);
                // Math.Max clamps the remaining time at 0: TryTake waits forever on -1 and throws
                // on other negatives, so an overrun becomes a final non-blocking try instead.
                while (got.TryTake(out var item, Math.Max(0, (int)(deadline - DateTime.Now).TotalMilliseconds)))
                {
                    if (match == null || match(item))
                        return item;
                }
                throw new TimeoutException(typeof(T).Name + " did not arrive");
            }
            finally
            {
                // Runs on success, timeout or exception, so handlers never pile up on the shared
                // API between tests.
                remove(handler);
            }
        }

        RspUserLoginField Login(string password)
        {
            // Request id 7 is sent so the login test can check that the reply echoes it.
            return Await<RspUserLoginField>(h => f.Trade.OnRspUserLoginHandler += h, h => f.Trade.OnRspUserLoginHandler -= h,
                () => f.Trade.ReqUserLogin(new ReqUserLoginField { UserID = "sim001", Password = password }, 7));
        }

        [Fact]
        public void LoginFailsWithTheServersErrorAndSucceedsWithThePassword()
        {
            // The wrong password comes first; the shared API may already be logged in from another
            // test, and the failure must still carry an error id and message.
            var failed = Login("wrong");
            Assert.NotEqual(0, failed.ErrInfo.ErrorID);
            Assert.False(string.IsNullOrEmpty(failed.ErrInfo.ErrorMsg));

            var ok = Login("sim001pwd");
            Assert.Equal(0, ok.ErrInfo.ErrorID);
            Assert.Equal(7, ok.RequestId);
            Assert.Equal("SIM001", ok.UserAccountNo);
            // Once login succeeds, the API reports the same trading day as the login reply.
            Assert.Equal(ok.TradingDay, f.Trade.GetTradingDay());
        }

        [Fact]
        public void ALanguageQueryThroughAnInvokeContextGathersTheServersLanguages()
        {
            // Each test logs in on its own because xUnit does not fix the order of tests.
            Assert.Equal(0, Login("sim001pwd").ErrInfo.ErrorID);
            var done = new BlockingCollection<List<RspLanguageField>>();
            var context = new InvokeContext<ReqQryLanguageField, RspLanguageField, List<RspLanguageField>>();
            // As the main window gathers them: rows until the closing message.
            context.InvokeCompleted += r => { if (r.Rsp.blsLast) done.Add(r.UserState); else r.UserState.Add(r.Rsp); };
            // ReqQryLanguage is passed as the send delegate, and a fresh list rides along as user
            // state that collects the rows.
            context.InvokeAsync(new ReqQryLanguageField { UserID = "sim001" }, f.Trade.ReqQryLanguage, new List<RspLanguageField>());
            // The list is handed over only when the message flagged blsLast arrives, so the wait
            // ends after the whole set.
            Assert.True(done.TryTake(out var languages, Timeout), "the languages did not arrive");
            Assert.Equal(new[] { "zh-CN", "en-US" }, languages.Select(l => l.Name));
        }

        [Fact]
        public void AnOrderInsertComesBackAsOrderAndTradeEvents()
        {
            Assert.Equal(0, Login("sim001pwd").ErrInfo.ErrorID);

            // Trade events are collected from before the order goes out, so one that comes before
            // the filled order event is kept.
            var trades = new BlockingCollection<RspTradeField>();
            Action<RspTradeField> onTrade = trades.Add;
            f.Trade.OnRtnTradeHandler += onTrade;
            try
            {
                // Order events with other submit statuses are skipped until the order is reported
                // AllTraded.
                var filled = Await<RspOrderField>(h => f.Trade.OnRtnOrderHandler += h, h => f.Trade.OnRtnOrderHandler -= h,
                    () => f.Trade.ReqOrderInsert(new ReqInputOrderField
                    {
                        InvestorID = "SIM001", ExchangeID = "SHFE", ProductID = "rb", InstrumentID = "rb2510",
                        OrderPriceType = CTPEntrustPriceType.AnyPrice, Direction = IxvaLorDirectionType.Buy, VolumeTotalOriginal = 2,
                        PositionEffectType = MLPositionEffectType.ML_PositionEffect_OPEN,
                    }),
                    o => o.OrderSubmitStatus == CTPOrderSubmitStatusType.AllTraded);

                Assert.Equal("rb2510", filled.InstrumentID);
                Assert.Equal(IxvaLorDirectionType.Buy, filled.Direction);
                Assert.Equal(2, filled.VolumeTraded);
                Assert.True(trades.TryTake(out var trade, Timeout));
                Assert.Equal(filled.OrderRef, trade.OrderRef);
                Assert.Equal("rb2510", trade.InstrumentID);
                // An order sent with the open position effect comes back as a trade with the Open
                // offset flag.
                Assert.Equal(CTPOffsetFlagType.Open, trade.OffsetFlag);
            }
            finally
            {
                f.Trade.OnRtnTradeHandler -= onTrade;
            }
        }

        [Fact]
        public void ASubscriptionYieldsDepthQuotes()
        {
            // The market API logs in with its own account, separate from the trade login.
            var login = Await<RspUserInfo>(h => f.Market.OnRspUserInfo += h, h => f.Market.OnRspUserInfo -= h,
                () => f.Market.UserLogin(new ReqUserInfo { UserID = "mkt001", Password = "mkt001pwd" }, 1));
            Assert.Equal(0, login.ErrInfo.ErrorID);

            // The filter ignores quotes for any other instrument.
            var quote = Await<RspDepthData>(h => f.Market.OnDepthMarketData += h, h => f.Market.OnDepthMarketData -= h,
                () => f.Market.SubMarketData(new List<RspInstrumentField> { new RspInstrumentField { ExchangeID = "SHFE", ProductID = "au", InstrumentID = "au2512" } }),
                q => q.InstrumentID == "au2512");

            Assert.True(quote.LastPrice > 0);
            Assert.True(quote.AskPrice1 > quote.BidPrice1);
        }

        [Fact]
        public void HistoryRequestsGetTheBarsOfTheirOwnRequestId()
        {
            // The auth code reply comes under the contract name RspMarketAuthCode.
            var auth = new ReqHistoryAuthCode();
            // The reply is expected to echo the request's own RequestID with no error.
            var authDone = new BlockingCollection<RspHistoryAuthCode>();
            auth.InvokeCompleted += (rsp, r, state) => authDone.Add(rsp);
            auth.InvokeAsync(null);
            Assert.True(authDone.TryTake(out var authRsp, Timeout));
            Assert.Equal(auth.RequestID, authRsp.BaseInfo.RequestId);
            Assert.Equal(0, authRsp.BaseInfo.ErrInfo.ErrorID);

            var done = new BlockingCollection<Tuple<ReqQryMarketHistoryIntervalData, RspMarketHistoryIntervalListData, object>>();
            // Both requests get their handlers before either is sent, and each carries its
            // instrument as user state.
            var requests = new[] { "rb2510", "i2509" }.Select(instrument =>
            {
                var req = new ReqQryMarketHistoryIntervalData { ExchangeID = "", InstrumentID = instrument, EnumTimeUnit = EnumTimeUnit.OneMinute, IsHistory = true };
                req.InvokeCompleted += (rsp, r, state) => done.Add(Tuple.Create(r, rsp, state));
                return req;
            }).ToList();
            // requests is a materialised list, so the same objects that were sent are the ones
            // compared; a lazy Select would build new requests on each pass.
            requests.ForEach(r => r.InvokeAsync(r.InstrumentID));

            // Replies are taken in arrival order, not request order; each tuple is checked against
            // the request that raised it.
            for (int i = 0; i < requests.Count; i++)
            {
                Assert.True(done.TryTake(out var result, Timeout));
                var (req, rsp, state) = (result.Item1, result.Item2, result.Item3);
                Assert.Equal(req.InstrumentID, state);
                // A matching RequestID and bars of only that instrument show that each reply
                // reached its own request.
                Assert.Equal(req.RequestID, rsp.RequestID);
                Assert.NotEmpty(rsp.RspMarketHistoryIntervalData);
                Assert.All(rsp.RspMarketHistoryIntervalData, bar => Assert.Equal(req.InstrumentID, bar.InstrumentID));
            }
        }

        [Fact]
        public void ADroppedConnectionReconnectsAndLogsInAgain()
        {
            Assert.Equal(0, Login("sim001pwd").ErrInfo.ErrorID);

            // ManualResetEventSlim stays set, so an event raised before Wait starts is not lost.
            var reconnected = new ManualResetEventSlim();
            var disconnected = new ManualResetEventSlim();
            Action onConnected = reconnected.Set;
            Action<int> onDisconnected = _ => disconnected.Set();
            f.Trade.OnFrontConnectedHandler += onConnected;
            f.Trade.OnFrontDisconnectedHandler += onDisconnected;
            try
            {
                // The relay keeps listening after the drop, so the API can reconnect through it
                // without help from the test.
                f.TradeRelay.DropAll();
                Assert.True(disconnected.Wait(Timeout));
                Assert.True(reconnected.Wait(Timeout));
            }
            finally
            {
                f.Trade.OnFrontConnectedHandler -= onConnected;
                f.Trade.OnFrontDisconnectedHandler -= onDisconnected;
            }
            // Outside the finally, so it runs only after both events were seen.
            Assert.Equal(0, Login("sim001pwd").ErrInfo.ErrorID);
        }
    }
}
