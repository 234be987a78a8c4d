// Stand-in for the market and history servers: instruments and users from TradeServer.xml, a random walk of
// whole price ticks per contract (a few trading days generated at start from a fixed seed, then one step a
// second), depth quotes and time-and-sales pushed to subscribers, and minute ticks and bars aggregated from
// the same series.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using FENDEVEX.Api.Future.IxvaLor.Models.MKT;
using IXROREL.Domain.History.DomainModel;
using marketfront.api.Models;

namespace TradeServer
{
    sealed class Commodity
    {
        public string ExchangeNo, ExchangeName, No, Name, Currency, Hours;
        public double Tick, Multiplier, Margin, Fee;
        public int Decimals;
        public List<TimeSpan[]> Sessions = new List<TimeSpan[]>();
        public bool InSession(DateTime t) => Sessions.Any(s => t.TimeOfDay >= s[0] && t.TimeOfDay < s[1]);
    }

    struct Tick
    {
        public DateTime Time;
        public long Price;
        public int Volume;
        public int OpenInterest;
        public string TradingDay;
    }

    sealed class Contract
    {
        public Commodity C;
        public string No, Name;
        public bool Primary;
        public long Start;
        public readonly List<Tick> Series = new List<Tick>();
        public Tick LastTick => Series[Series.Count - 1];
        public double Price(long ticks) => Math.Round(ticks * C.Tick, C.Decimals);
        public double Last => Price(LastTick.Price);
        public double Ask => Price(LastTick.Price + 1);
        public double Bid => Price(LastTick.Price - 1);
        public long ToTicks(double price) => (long)Math.Round(price / C.Tick);
    }

    sealed class Account
    {
        public string UserId, Password, Name, AccountNo, Currency;
        public double PreBalance;
    }

    public sealed partial class StandInServer
    {
        internal readonly List<Contract> Contracts = new List<Contract>();
        internal readonly List<Account> Users = new List<Account>();
        internal readonly List<Account> MarketUsers = new List<Account>();
        internal string InsCode, InsName, AuthCode, GroupName, TradingDay;
        int m_Seed, m_HistoryDays;
        Random m_Walk;
        Timer m_Ticker;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Ports written in the data file (0 where absent), for the console start.</summary>
        public static int[] PortsFromData(string file)
        {
            var root = XDocument.Load(file).Root;
            return new[] { "TradePort", "MarketPort", "HistoryPort" }.Select(a => (int?)root.Attribute(a) ?? 0).ToArray();
        }

        void LoadData(string file)
        {
            var root = XDocument.Load(file).Root;
            m_Seed = (int?)root.Attribute("Seed") ?? 1;
            m_HistoryDays = (int?)root.Attribute("HistoryDays") ?? 3;
            var ins = root.Element("Institution");
            InsCode = (string)ins.Attribute("Code");
            InsName = (string)ins.Attribute("Name");
            AuthCode = (string)ins.Attribute("AuthCode");
            GroupName = (string)ins.Attribute("GroupName");
            foreach (var ex in root.Elements("Exchange"))
                foreach (var co in ex.Elements("Commodity"))
                {
                    var c = new Commodity
                    {
                        ExchangeNo = (string)ex.Attribute("No"), ExchangeName = (string)ex.Attribute("Name"),
                        No = (string)co.Attribute("No"), Name = (string)co.Attribute("Name"),
                        Currency = (string)co.Attribute("Currency"), Hours = (string)co.Attribute("Hours"),
                        Tick = D(co, "Tick"), Multiplier = D(co, "Multiplier"), Margin = D(co, "Margin"), Fee = D(co, "Fee"),
                    };
                    var tick = ((string)co.Attribute("Tick")).Split('.');
                    c.Decimals = tick.Length > 1 ? tick[1].Length : 0;
                    foreach (var part in c.Hours.Split(','))
                        c.Sessions.Add(part.Split('-').Select(t => TimeSpan.Parse(t, Inv)).ToArray());
                    foreach (var k in co.Elements("Contract"))
                    {
                        var ct = new Contract { C = c, No = (string)k.Attribute("No"), Name = (string)k.Attribute("Name"), Primary = (bool?)k.Attribute("Primary") ?? false };
                        ct.Start = ct.ToTicks(D(k, "Price"));
                        Contracts.Add(ct);
                    }
                }
            foreach (var u in root.Elements("User"))
                Users.Add(new Account
                {
                    UserId = (string)u.Attribute("Id"), Password = (string)u.Attribute("Password"), Name = (string)u.Attribute("Name"),
                    AccountNo = (string)u.Attribute("Account"), Currency = (string)u.Attribute("Currency"), PreBalance = D(u, "Balance"),
                });
            // The market logs in with its own accounts, apart from the trade users.
            foreach (var u in root.Elements("MarketUser"))
                MarketUsers.Add(new Account { UserId = (string)u.Attribute("Id"), Password = (string)u.Attribute("Password") });
            TradingDay = DateTime.Today.ToString("yyyyMMdd");
            for (int i = 0; i < Contracts.Count; i++)
                Generate(Contracts[i], new Random(m_Seed + i));
            m_Walk = new Random(m_Seed);
        }

        static double D(XElement e, string name) => double.Parse((string)e.Attribute(name), Inv);

        /// <summary>
        /// Fills the series over the trading hours of the last HistoryDays weekdays and of today up to now, one tick
        /// every 5 seconds, walking backwards so that the walk ends at the contract's starting price.
        /// </summary>
        void Generate(Contract ct, Random rnd)
        {
            var days = new List<DateTime>();
            for (var d = DateTime.Today.AddDays(-1); days.Count < m_HistoryDays; d = d.AddDays(-1))
                if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday) days.Insert(0, d);
            days.Add(DateTime.Today);
            var times = new List<DateTime>();
            foreach (var d in days)
                foreach (var s in ct.C.Sessions)
                    for (var t = d + s[0]; t < d + s[1] && t < DateTime.Now; t = t.AddSeconds(5))
                        times.Add(t);
            var ticks = new Tick[times.Count];
            long price = ct.Start;
            int oi = 100000 + rnd.Next(50000);
            for (int i = times.Count - 1; i >= 0; i--)
            {
                ticks[i] = new Tick { Time = times[i], Price = price, Volume = 1 + rnd.Next(30), OpenInterest = oi, TradingDay = times[i].ToString("yyyyMMdd") };
                price = Math.Max(1, price - (rnd.Next(5) - 2));
                oi = Math.Max(1000, oi - (rnd.Next(21) - 10));
            }
            ct.Series.AddRange(ticks);
            if (ct.Series.Count == 0 || ct.LastTick.TradingDay != TradingDay || ct.LastTick.Price != ct.Start)
                ct.Series.Add(new Tick { Time = DateTime.Now, Price = ct.Start, Volume = 0, OpenInterest = oi, TradingDay = TradingDay });
        }

        internal Contract FindContract(string contractNo, string commodityNo = null)
        {
            return Contracts.FirstOrDefault(c => string.Equals(c.No, contractNo, StringComparison.OrdinalIgnoreCase))
                ?? Contracts.FirstOrDefault(c => string.Equals(c.No, commodityNo + contractNo, StringComparison.OrdinalIgnoreCase));
        }

        void StartTicker() => m_Ticker = new Timer(_ => Step(), null, 1000, 1000);

        /// <summary>One step of the walk for every contract, pushes to subscribers, then orders and triggers.</summary>
        void Step()
        {
            try
            {
                lock (Sync)
                {
                    var now = DateTime.Now;
                    var market = Sessions(Channel.Market);
                    foreach (var ct in Contracts)
                    {
                        var last = ct.LastTick;
                        long pre = ct.ToTicks(PreClose(ct));
                        long limit = Math.Max(1, pre / 10);
                        long price = Math.Min(pre + limit, Math.Max(Math.Max(1, pre - limit), last.Price + m_Walk.Next(5) - 2));
                        int oi = Math.Max(1000, last.OpenInterest + m_Walk.Next(21) - 10);
                        ct.Series.Add(new Tick { Time = now, Price = price, Volume = 1 + m_Walk.Next(10), OpenInterest = oi, TradingDay = TradingDay });
                        foreach (var s in market.Where(s => s.User != null && s.Subscriptions.Contains(ct.No)))
                        {
                            s.Send(Quote(ct));
                            s.Send(TimeAndSales(ct));
                        }
                    }
                    OnPrices();
                }
            }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
        }

        /// <summary>Close of the last tick before today's trading day (or the first price if there is none).</summary>
        internal double PreClose(Contract ct)
        {
            for (int i = ct.Series.Count - 1; i >= 0; i--)
                if (ct.Series[i].TradingDay != TradingDay) return ct.Price(ct.Series[i].Price);
            return ct.Price(ct.Series[0].Price);
        }

        IEnumerable<Tick> Today(Contract ct) => ct.Series.Where(t => t.TradingDay == TradingDay);

        internal marketfront.api.Models.SendMarketRespose Quote(Contract ct)
        {
            var today = Today(ct).ToList();
            var last = ct.LastTick;
            double pre = PreClose(ct), limit = ct.Price(Math.Max(1, ct.ToTicks(pre) / 10));
            int volume = today.Sum(t => t.Volume);
            double turnover = today.Sum(t => ct.Price(t.Price) * t.Volume * ct.C.Multiplier);
            var q = new marketfront.api.Models.SendMarketRespose
            {
                CurrencyNo = ct.C.Currency, InstrumentID = ct.No, ExchangeID = ct.C.ExchangeNo, CommodityNo = ct.C.No, CommodityType = 2,
                LastPrice = ct.Last, PreSettlementPrice = pre, PreClosePrice = pre, PreOpenInterest = PreOpenInterest(ct),
                OpenPrice = ct.Price(today[0].Price), HighestPrice = ct.Price(today.Max(t => t.Price)), LowestPrice = ct.Price(today.Min(t => t.Price)),
                Volume = volume, TotalVolume = volume, Turnover = turnover, OpenInterest = last.OpenInterest,
                UpperLimitPrice = Math.Round(pre + limit, ct.C.Decimals), LowerLimitPrice = Math.Round(pre - limit, ct.C.Decimals),
                AveragePrice = volume == 0 ? ct.Last : Math.Round(turnover / volume / ct.C.Multiplier, 4),
                UpdateTime = last.Time.ToString("HH:mm:ss"), UpdateMillisec = last.Time.Millisecond,
                TransmitTime = DateTime.Now.ToString("HH:mm:ss"), TradingDay = TradingDay,
            };
            // Five levels each side, one tick apart, volumes drawn from the walk's generator.
            var type = q.GetType();
            for (int i = 1; i <= 5; i++)
            {
                type.GetProperty("BidPrice" + i).SetValue(q, ct.Price(last.Price - i));
                type.GetProperty("AskPrice" + i).SetValue(q, ct.Price(last.Price + i));
                type.GetProperty("BidVolume" + i).SetValue(q, 1 + m_Walk.Next(50));
                type.GetProperty("AskVolume" + i).SetValue(q, 1 + m_Walk.Next(50));
            }
            return q;
        }

        double PreOpenInterest(Contract ct)
        {
            for (int i = ct.Series.Count - 1; i >= 0; i--)
                if (ct.Series[i].TradingDay != TradingDay) return ct.Series[i].OpenInterest;
            return ct.Series[0].OpenInterest;
        }

        marketfront.api.Models.HandicapResponse TimeAndSales(Contract ct)
        {
            var last = ct.LastTick;
            var prev = ct.Series[ct.Series.Count - 2];
            int zc = last.OpenInterest - prev.OpenInterest;
            var effect = zc > 0 ? (last.Price >= prev.Price ? marketfront.api.Models.MLMarketTradeRecordPositionEffectType.BuyOpen : marketfront.api.Models.MLMarketTradeRecordPositionEffectType.SellOpen)
                : zc < 0 ? (last.Price >= prev.Price ? marketfront.api.Models.MLMarketTradeRecordPositionEffectType.BuyCover : marketfront.api.Models.MLMarketTradeRecordPositionEffectType.SellCover)
                : (last.Price >= prev.Price ? marketfront.api.Models.MLMarketTradeRecordPositionEffectType.BuyExchange : marketfront.api.Models.MLMarketTradeRecordPositionEffectType.SellExchange);
            return new marketfront.api.Models.HandicapResponse
            {
                TradingDay = TradingDay, ExchangeID = ct.C.ExchangeNo, CommodityNo = ct.C.No, InstrumentID = ct.No, CommodityType = 2,
                LastPrice = ct.Last, Volume = last.Volume, TotalVolume = Today(ct).Sum(t => t.Volume),
                UpdateTime = last.Time.ToString("HH:mm:ss"), UpdateMillisec = last.Time.Millisecond,
                PriceUpDown = ct.Price(last.Price - prev.Price), PositionEffectType = effect, ZCVolume = zc,
            };
        }

        // ---- history: bars and minute ticks aggregated from the series ----

        /// <summary>A bar of ticks: open/high/low/close in ticks, volume, turnover, last open interest.</summary>
        internal sealed class Bar
        {
            public DateTime Begin, End;
            public string TradingDay;
            public long Open, High, Low, Close;
            public long Volume;
            public double Turnover;
            public int OpenInterest;
            public int Count;
        }

        static DateTime BucketStart(DateTime t, int unit, string tradingDay)
        {
            switch (unit)
            {
                case 0: return t.Date.AddSeconds((int)t.TimeOfDay.TotalSeconds / 5 * 5);          // FiveSecond
                case 1: return new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute, 0);          // OneMinute
                case 2: return new DateTime(t.Year, t.Month, t.Day, t.Hour, 0, 0);                 // OneHour
                case 3: return DateTime.ParseExact(tradingDay, "yyyyMMdd", Inv);                   // OneDay
                case 4: var d = DateTime.ParseExact(tradingDay, "yyyyMMdd", Inv);                  // OneWeek
                        return d.AddDays(-(((int)d.DayOfWeek + 6) % 7));
                default: return new DateTime(t.Year, t.Month, 1);                                  // OneMonth
            }
        }

        static DateTime BucketEnd(DateTime b, int unit)
        {
            switch (unit)
            {
                case 0: return b.AddSeconds(5);
                case 1: return b.AddMinutes(1);
                case 2: return b.AddHours(1);
                case 3: return b.AddDays(1);
                case 4: return b.AddDays(7);
                default: return b.AddMonths(1);
            }
        }

        /// <summary>Bars of the given time unit (EnumTimeUnit value) over the ticks selected.</summary>
        internal static List<Bar> Aggregate(IEnumerable<Tick> ticks, int unit)
        {
            var bars = new List<Bar>();
            Bar bar = null;
            foreach (var t in ticks)
            {
                var begin = BucketStart(t.Time, unit, t.TradingDay);
                if (bar == null || bar.Begin != begin)
                    bars.Add(bar = new Bar { Begin = begin, End = BucketEnd(begin, unit), TradingDay = t.TradingDay, Open = t.Price, High = t.Price, Low = t.Price });
                bar.High = Math.Max(bar.High, t.Price);
                bar.Low = Math.Min(bar.Low, t.Price);
                bar.Close = t.Price;
                bar.Volume += t.Volume;
                bar.Turnover += t.Price * (double)t.Volume;
                bar.OpenInterest = t.OpenInterest;
                bar.Count++;
            }
            return bars;
        }

        /// <summary>Parses the times the history requests carry ("yyyy-MM-dd HH:mm:ss", "yyyyMMdd", ...).</summary>
        internal static DateTime? ParseTime(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            string[] formats = { "yyyyMMdd", "yyyyMMddHHmmss", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm", "HH:mm:ss", "HH:mm" };
            if (DateTime.TryParseExact(s.Trim(), formats, Inv, DateTimeStyles.AllowWhiteSpaces, out var t)) return t;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out t)) return t;
            return null;
        }

        internal const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        // ---- market routes ----

        static readonly System.Security.Cryptography.MD5 Md5 = System.Security.Cryptography.MD5.Create();

        /// <summary>Market login takes a market user of the data file, the password plain or as its MD5 hex.</summary>
        Account MarketUser(string id, string password)
        {
            var u = MarketUsers.FirstOrDefault(x => string.Equals(x.UserId, id, StringComparison.OrdinalIgnoreCase));
            if (u == null || password == null) return null;
            string md5;
            lock (Md5) md5 = string.Concat(Md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(u.Password)).Select(b => b.ToString("x2")));
            return password == u.Password || string.Equals(password, md5, StringComparison.OrdinalIgnoreCase) ? u : null;
        }

        void RegisterMarket()
        {
            On<ModelMarketLogin>(Channel.Market, (s, r) =>
            {
                s.User = MarketUser(r.Username, r.Password);
                var rsp = new LoginResponse { UserID = r.Username, TradingDay = TradingDay, LoginTime = Now(), ServerTime = Now() };
                s.Send(s.User == null ? Base(rsp, r.RequestID, true, ErrLogin, "用户名或密码错误") : Base(rsp, r.RequestID));
            });
            On<ModelMarketLogout>(Channel.Market, (s, r) =>
            {
                s.Send(Base(new LogoutResponse { UserID = s.User?.UserId ?? r.Username }, r.RequestID, true, s.User == null ? ErrNotLoggedIn : 0, s.User == null ? "未登录" : null));
                s.User = null;
                s.Subscriptions.Clear();
            });
            On<ModelAddMarket>(Channel.Market, (s, r) =>
            {
                var ct = FindContract(r.InstrumentID, r.CommodityNo);
                var rsp = new AddMarketResponse { ExchangeID = r.ExchangeID, CommodityNo = r.CommodityNo, InstrumentID = r.InstrumentID };
                if (s.User == null) { s.Send(Base(rsp, r.RequestID, true, ErrNotLoggedIn, "未登录")); return; }
                if (ct == null) { s.Send(Base(rsp, r.RequestID, true, ErrContract, "合约不存在")); return; }
                s.Subscriptions.Add(ct.No);
                s.Send(Base(rsp, r.RequestID));
                s.Send(Quote(ct));
            });
            On<ModelRemoveMarket>(Channel.Market, (s, r) =>
            {
                var ct = FindContract(r.InstrumentID, r.CommodityNo);
                bool removed = ct != null && s.Subscriptions.Remove(ct.No);
                s.Send(Base(new RemoveMarketResponse { ExchangeID = r.ExchangeID, CommodityNo = r.CommodityNo, InstrumentID = r.InstrumentID },
                    r.RequestID, true, removed ? 0 : ErrContract, removed ? null : "未订阅该合约"));
            });
            On<ModelHandicap>(Channel.Market, (s, r) =>
            {
                foreach (var ct in Contracts.Where(c => s.Subscriptions.Contains(c.No)))
                {
                    var rsp = new HandicapConllectResponse { ExchangeID = ct.C.ExchangeNo, CommodityNo = ct.C.No, InstrumentID = ct.No, TransmitTime = Now() };
                    rsp.HandicapList.Add(TimeAndSales(ct));
                    s.Send(rsp);
                }
            });
            On<ModelReqAuthCode>(Channel.Market, (s, r) => s.Send(Base(new RspMarketAuthCode
            {
                InsName = InsName, InsCode = InsCode, ExpireDate = DateTime.Today.AddYears(1).ToString("yyyyMMdd"), IsTestIns = true,
                MarketCacheVersion = 1, ServerTime = Now(), MainContractDisplay = 1,
            }, r.RequestID)));
            On<IXROREL.Models.Trade.ReqInsInfo>(Channel.Market, (s, r) => s.Send(Base(Institution(), r.RequestID)));
            On<ModelReqQryExchange>(Channel.Market, (s, r) => Rows(s, r.RequestID, Commodities()
                .Where(c => Match(r.ExchangeNo, c.ExchangeNo)).GroupBy(c => c.ExchangeNo)
                .Select(g => new RspMarketExchange { ExchangeNo = g.Key, ExchangeName = g.First().ExchangeName })));
            On<ModelReqQryCommod>(Channel.Market, (s, r) => Rows(s, r.RequestID, Commodities()
                .Where(c => Match(r.ExchangeNo, c.ExchangeNo) && Match(r.CommodityNo, c.No)).Select(c => Copy(CommodityRow(c), new RspMarketCommodity()))));
            On<ModelReqQryInstrument>(Channel.Market, (s, r) => Rows(s, r.RequestID, Contracts
                .Where(c => Match(r.ExchangeNo, c.C.ExchangeNo) && Match(r.CommodityNo, c.C.No) && Match(r.ContractNo, c.No)).Select(c => Copy(ContractRow(c), new RspMarketContract()))));
        }

        // ---- history routes ----

        void RegisterHistory()
        {
            On<ReqHistoryAuthCode>(Channel.History, (s, r) =>
            {
                bool ok = string.IsNullOrEmpty(r.AuthCode) || r.AuthCode == AuthCode;
                s.Send(Base(new RspHistoryAuthCode { InsName = InsName, InsCode = InsCode, ExpireDate = DateTime.Today.AddYears(1).ToString("yyyyMMdd"), IsTestIns = true, ServerTime = Now() },
                    r.RequestID, true, ok ? 0 : ErrAuthCode, ok ? null : "授权码错误"));
            });
            On<ReqQryMarketHistoryByTradingDayMinuteTickData>(Channel.History, (s, r) =>
            {
                var day = ParseTime(r.TradingDay)?.ToString("yyyyMMdd");
                s.Send(Minutes(HistoryContract(r.InstrumentID, r.CommodityNo), t => t.TradingDay == day, r.RequestID));
            });
            On<ReqQryMarketHistoryMinuteTickData>(Channel.History, (s, r) =>
                s.Send(Minutes(HistoryContract(r.InstrumentID, r.CommodityNo), InRange(r.BeginTime, r.EndTime), r.RequestID)));
            On<ReqQryMarketHistoryIntervalData>(Channel.History, (s, r) =>
                s.Send(Bars(HistoryContract(r.InstrumentID, r.CommodityNo), InRange(r.BeginTime, r.EndTime), (int)r.EnumTimeUnit, int.MaxValue, r.RequestID)));
            On<ReqQryMarketHistoryPreviousData>(Channel.History, (s, r) =>
                s.Send(Bars(HistoryContract(r.InstrumentID, r.CommodityNo), InRange(null, r.EndTime), (int)r.EnumTimeUnit, r.Quantity > 0 ? r.Quantity : int.MaxValue, r.RequestID)));
            On<ReqQryMarketHistory>(Channel.History, (s, r) =>
                s.Send(Bars(HistoryContract(r.InstrumentID, null), InRange(r.BeginTime, r.EndTime), (int)r.EnumTimeUnit, int.MaxValue, "")));
        }

        /// <summary>The contract named, else (main series or no instrument) the primary contract of the commodity.</summary>
        Contract HistoryContract(string instrument, string commodity)
        {
            return FindContract(instrument, commodity)
                ?? Contracts.FirstOrDefault(c => c.Primary && (Match(commodity, c.C.No) && !string.IsNullOrEmpty(commodity) || string.Equals(instrument, c.C.No, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>Begin inclusive, end inclusive; a date without a time takes the whole day.</summary>
        static Func<Tick, bool> InRange(string begin, string end)
        {
            var b = ParseTime(begin) ?? DateTime.MinValue;
            var e = ParseTime(end);
            var last = e == null ? DateTime.MaxValue : e.Value.TimeOfDay == TimeSpan.Zero && end.Trim().Length <= 10 ? e.Value.AddDays(1).AddTicks(-1) : e.Value;
            return t => t.Time >= b && t.Time <= last;
        }

        List<Tick> Select(Contract ct, Func<Tick, bool> filter) => ct == null ? new List<Tick>() : ct.Series.Where(filter).ToList();

        RspMarketHistoryMinuteTickListData Minutes(Contract ct, Func<Tick, bool> filter, string requestId)
        {
            var rsp = new RspMarketHistoryMinuteTickListData { RequestID = requestId };
            // The walk goes on outside the trading hours; a minute chart, like an exchange's, holds the sessions' minutes only.
            var bars = Aggregate(Select(ct, filter).Where(t => ct.C.InSession(t.Time)), 1);
            string day = null;
            double pre = 0, sum = 0;
            long volume = 0;
            foreach (var bar in bars)
            {
                if (bar.TradingDay != day)
                {
                    day = bar.TradingDay;
                    pre = ct.Price(ct.Series.LastOrDefault(t => string.CompareOrdinal(t.TradingDay, day) < 0).Price);
                    if (pre == 0) pre = ct.Price(bar.Open);
                    sum = 0;
                    volume = 0;
                }
                sum += bar.Turnover * ct.C.Tick;
                volume += bar.Volume;
                double close = ct.Price(bar.Close);
                rsp.RspMarketHistoryMinuteTickData.Add(new RspMarketHistoryMinuteTickData
                {
                    InstrumentID = ct.No, ExchangeID = ct.C.ExchangeNo, LastPrice = close, OpenPrice = ct.Price(bar.Open), HighestPrice = ct.Price(bar.High),
                    LowestPrice = ct.Price(bar.Low), ClosePrice = close, DiffPrice = Math.Round(close - pre, ct.C.Decimals), DiffPresent = (close - pre) / pre,
                    Volume = bar.Volume, OpenInterest = bar.OpenInterest, AvgPrice = volume == 0 ? close : Math.Round(sum / volume, 4),
                    Time = bar.Begin.ToString(TimeFormat), TotalPrice = sum, TotalRecord = bars.Count, TotalVolume = (int)volume, AllowTradeTime = ct.C.Hours,
                });
            }
            return rsp;
        }

        RspMarketHistoryIntervalListData Bars(Contract ct, Func<Tick, bool> filter, int unit, int count, string requestId)
        {
            var rsp = new RspMarketHistoryIntervalListData { RequestID = requestId };
            var ticks = Select(ct, filter);
            var bars = Aggregate(ticks, unit);
            int skip = Math.Max(0, bars.Count - count);
            double prev = skip > 0 ? ct.Price(bars[skip - 1].Close) : ticks.Count > 0 ? ct.Price(ticks[0].Price) : 0;
            var dayVolume = new Dictionary<string, long>();
            foreach (var bar in bars)
            {
                dayVolume.TryGetValue(bar.TradingDay, out var v);
                dayVolume[bar.TradingDay] = v + bar.Volume;
                if (skip-- > 0) continue;
                double close = ct.Price(bar.Close);
                rsp.RspMarketHistoryIntervalData.Add(new RspMarketHistoryIntervalData
                {
                    InstrumentID = ct.No, ExchangeID = ct.C.ExchangeNo, LastPrice = close, OpenPrice = ct.Price(bar.Open), HighestPrice = ct.Price(bar.High),
                    LowestPrice = ct.Price(bar.Low), ClosePrice = close, Volume = bar.Volume, Turnover = bar.Turnover * ct.C.Tick * ct.C.Multiplier,
                    OpenInterest = bar.OpenInterest, AvgPrice = bar.Volume == 0 ? close : Math.Round(bar.Turnover * ct.C.Tick / bar.Volume, 4), TotalPrice = bar.Turnover * ct.C.Tick,
                    TotalRecord = bars.Count, Time = bar.Begin.ToString(TimeFormat), BeginTime = bar.Begin.ToString(TimeFormat), EndTime = bar.End.ToString(TimeFormat),
                    TotalVolume = (int)dayVolume[bar.TradingDay], DiffPrice = Math.Round(close - prev, ct.C.Decimals), DiffPresent = prev == 0 ? 0 : (close - prev) / prev,
                    AllowTradeTime = ct.C.Hours, TradingDay = bar.TradingDay,
                });
                prev = close;
            }
            return rsp;
        }
    }
}
