// Stand-in for the trade server: login against the users of TradeServer.xml, institution list, auth code,
// instruments, limit and market orders matched against the last price of the random walk, positions and funds
// (margin, commission, floating and close profit) computed from the fills, condition and stop-profit/stop-loss
// orders triggered by the price series, queries answered from that state, password change and logout.
using System;
using System.Collections.Generic;
using System.Linq;
using IXROREL.Models;
using IXROREL.Models.Trade;

namespace TradeServer
{
    /// <summary>Trading state of one account, shared by all its sessions.</summary>
    sealed class Book
    {
        public Account A;
        public readonly List<RspOrder> Orders = new List<RspOrder>();
        public readonly List<RspTrade> Trades = new List<RspTrade>();
        public readonly List<RspPositionDetail> Positions = new List<RspPositionDetail>();
        public readonly List<RspQryConditionOrder> Conditions = new List<RspQryConditionOrder>();
        public readonly List<RspQryStopSurplusAndLoss> Stops = new List<RspQryStopSurplusAndLoss>();
        public readonly HashSet<string> ReadNotices = new HashSet<string>();
        public double CloseProfit, Commission;
        public bool BillConfirmed;
    }

    public sealed partial class StandInServer
    {
        // Error ids of the stand-in (RspErrInfo.ErrorID).
        public const int ErrLogin = 1, ErrNotLoggedIn = 2, ErrContract = 3, ErrOrder = 4, ErrMoney = 5,
            ErrPosition = 6, ErrNotFound = 7, ErrPassword = 8, ErrNoData = 9, ErrAuthCode = 10;

        readonly Dictionary<string, Book> m_Books = new Dictionary<string, Book>();
        int m_Seq;
        string Next() => (++m_Seq).ToString();
        static string Now() => DateTime.Now.ToString(TimeFormat);

        Book BookOf(Account a)
        {
            if (!m_Books.TryGetValue(a.UserId, out var b)) m_Books[a.UserId] = b = new Book { A = a };
            return b;
        }

        // ---- message helpers ----

        /// <summary>Sets BaseInfo (RequestId, blsLast, ErrInfo with ErrorID 0 on success) on any reply type.</summary>
        internal static T Base<T>(T msg, int requestId, bool last = true, int err = 0, string text = null)
        {
            var p = typeof(T).GetProperty("BaseInfo");
            var b = Activator.CreateInstance(p.PropertyType);
            p.PropertyType.GetProperty("RequestId").SetValue(b, requestId);
            p.PropertyType.GetProperty("blsLast").SetValue(b, last);
            var ep = p.PropertyType.GetProperty("ErrInfo");
            var e = Activator.CreateInstance(ep.PropertyType);
            ep.PropertyType.GetProperty("ErrorID").SetValue(e, err);
            ep.PropertyType.GetProperty("ErrorMsg").SetValue(e, text);
            ep.SetValue(b, e);
            p.SetValue(msg, b);
            return msg;
        }

        /// <summary>Copies same-named properties (enums by value, numbers and strings converted), BaseInfo aside.</summary>
        internal static T Copy<T>(object src, T dst)
        {
            foreach (var p in typeof(T).GetProperties())
            {
                if (!p.CanWrite || p.Name == "BaseInfo" || p.GetIndexParameters().Length > 0) continue;
                var sp = src.GetType().GetProperty(p.Name);
                if (sp == null || !sp.CanRead || sp.GetIndexParameters().Length > 0) continue;
                var v = sp.GetValue(src);
                try
                {
                    if (v != null && sp.PropertyType != p.PropertyType)
                        v = p.PropertyType.IsEnum ? Enum.ToObject(p.PropertyType, Convert.ToInt64(v))
                            : p.PropertyType == typeof(string) ? v.ToString()
                            : Convert.ChangeType(v, p.PropertyType);
                    p.SetValue(dst, v);
                }
                catch (Exception) { }
            }
            return dst;
        }

        internal static T Copy<T>(object src) where T : new() => Copy(src, new T());

        /// <summary>One event per row, blsLast on the last; no rows: one message carrying only BaseInfo.</summary>
        static void Rows<T>(Session s, int requestId, IEnumerable<T> rows) where T : new()
        {
            var list = rows.ToList();
            if (list.Count == 0) s.Send(Base(new T(), requestId));
            for (int i = 0; i < list.Count; i++) s.Send(Base(list[i], requestId, i == list.Count - 1));
        }

        /// <summary>
        /// The account's own rows (orders, trades, positions, funds, condition and stop orders) and the languages: each row, then a closing
        /// message carrying only BaseInfo with blsLast, as the client's trade store reads no data from the last message.
        /// </summary>
        static void BookRows<T>(Session s, int requestId, IEnumerable<T> rows) where T : new()
        {
            foreach (var row in rows) s.Send(Base(row, requestId, false));
            s.Send(Base(new T(), requestId));
        }

        /// <summary>The session's book; answers a TRsp with "not logged in" and returns null if there is none.</summary>
        Book Need<TRsp>(Session s, int requestId) where TRsp : new()
        {
            if (s.User != null) return BookOf(s.User);
            s.Send(Base(new TRsp(), requestId, true, ErrNotLoggedIn, "未登录"));
            return null;
        }

        /// <summary>A push is a data message and a closing one, like the account's query rows.</summary>
        void Push<T>(Book b, T msg) where T : new()
        {
            foreach (var s in Sessions(Channel.Trade).Where(x => x.User == b.A)) { s.Send(Base(msg, 0, false)); s.Send(Base(new T(), 0)); }
        }

        void Error<T>(Session s, int requestId, int err, string text, T echo) => s.Send(Base(echo, requestId, true, err, text));

        // ---- routes ----

        void RegisterTrade()
        {
            On<ReqInsInfo>(Channel.Trade, (s, r) => Rows(s, r.RequestID, new[] { Institution() }));
            On<ReqAuthCode>(Channel.Trade, (s, r) => s.Send(Base(new RspAuthCode
            {
                InsName = InsName, InsCode = InsCode, ExpireDate = DateTime.Today.AddYears(1).ToString("yyyyMMdd"),
                VisitMarket = true, VisitTrade = true, VisitHistory = true, IsTestIns = true, MarketCacheVersion = 1,
                ServerTime = Now(), TradingDay = TradingDay, TradingDayBeginTime = DateTime.Today.ToString(TimeFormat),
                TradingDayEndTime = DateTime.Today.AddDays(1).AddSeconds(-1).ToString(TimeFormat),
            }, r.RequestID)));
            On<ReqLogin>(Channel.Trade, Login);
            On<ReqLoginOut>(Channel.Trade, (s, r) =>
            {
                var user = s.User;
                s.User = null;
                s.Send(Base(new RspLoginOut { UserID = user?.UserId }, r.RequestID, true, user == null ? ErrNotLoggedIn : 0, user == null ? "未登录" : null));
            });
            On<ReqUserPasswordUpdate>(Channel.Trade, (s, r) =>
            {
                var echo = new RspUserPasswordUpdate { OldPassword = r.OldPassword, NewPassword = r.NewPassword };
                if (Need<RspUserPasswordUpdate>(s, r.RequestID) == null) return;
                if (s.User.Password != r.OldPassword) { Error(s, r.RequestID, ErrPassword, "原密码错误", echo); return; }
                if (string.IsNullOrEmpty(r.NewPassword)) { Error(s, r.RequestID, ErrPassword, "新密码不能为空", echo); return; }
                s.User.Password = r.NewPassword;
                s.Send(Base(echo, r.RequestID));
            });
            On<ReqQryExchange>(Channel.Trade, (s, r) => Rows(s, r.RequestID, Commodities()
                .Where(c => Match(r.ExchangeNo, c.ExchangeNo)).GroupBy(c => c.ExchangeNo)
                .Select(g => new RspExchange { ExchangeNo = g.Key, ExchangeName = g.First().ExchangeName })));
            On<ReqQryCommodity>(Channel.Trade, (s, r) => Rows(s, r.RequestID, Commodities()
                .Where(c => Match(r.ExchangeNo, c.ExchangeNo) && Match(r.CommodityNo, c.No)).Select(c => Copy(CommodityRow(c), new RspCommodity()))));
            On<ReqQryContract>(Channel.Trade, (s, r) => Rows(s, r.RequestID, Contracts
                .Where(c => Match(r.ExchangeNo, c.C.ExchangeNo) && Match(r.CommodityNo, c.C.No) && Match(r.ContractNo, c.No)).Select(c => Copy(ContractRow(c), new RspContract()))));
            On<ReqQryCurrency>(Channel.Trade, (s, r) => Rows(s, r.RequestID, Contracts.Select(c => c.C.Currency).Distinct()
                .Select((cur, i) => new RspCurrency { CurrencyNo = cur, CurrencyName = cur, TradeRate = 1, IsBasicCurrency = i == 0 })));
            On<ReqQryUserMarginAndFee>(Channel.Trade, (s, r) => Rows(s, r.RequestID, Commodities().Select(c => new RspUserCommodityMarginAndFee
            { ExchangeNo = c.ExchangeNo, CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES, CommodityNo = c.No, UserBasicMargin = c.Margin, PerFee = c.Fee })));
            On<ReqQryLanguage>(Channel.Trade, (s, r) => BookRows(s, r.RequestID, new[]
            {
                new RspLanguage { Name = "zh-CN", NativeName = "中文(简体)", DisplayName = "中文(简体)", EnglishName = "Chinese (Simplified)" },
                new RspLanguage { Name = "en-US", NativeName = "English", DisplayName = "English", EnglishName = "English" },
            }));

            On<ReqPlaceOrder>(Channel.Trade, InsertOrder);
            On<ReqOrderAction>(Channel.Trade, OrderAction);
            On<ReqQryOrder>(Channel.Trade, (s, r) => { var b = Need<RspOrder>(s, r.RequestID); if (b != null) BookRows(s, r.RequestID, b.Orders.Select(Copy<RspOrder>)); });
            On<ReqQryTrade>(Channel.Trade, (s, r) => { var b = Need<RspTrade>(s, r.RequestID); if (b != null) BookRows(s, r.RequestID, b.Trades.Select(Copy<RspTrade>)); });
            On<ReqQryTradeHistory>(Channel.Trade, (s, r) =>
            {
                var b = Need<RspTradeHistory>(s, r.RequestID);
                if (b == null) return;
                DateTime begin = ParseTime(r.BeginDateTime) ?? DateTime.MinValue, end = ParseTime(r.EndDateTime) ?? DateTime.MaxValue;
                var rsp = new RspTradeHistory();
                rsp.Trades.AddRange(b.Trades.Where(t => ParseTime(t.TradeDateTime) >= begin && ParseTime(t.TradeDateTime) <= end).Select(Copy<RspTrade>));
                s.Send(Base(rsp, r.RequestID));
            });
            On<ReqQryPositionDetail>(Channel.Trade, (s, r) =>
            {
                var b = Need<RspPositionDetail>(s, r.RequestID);
                if (b != null) { Recalc(b); BookRows(s, r.RequestID, b.Positions.Select(Copy<RspPositionDetail>)); }
            });
            On<ReqQryPositionStatis>(Channel.Trade, (s, r) => { var b = Need<RspPositionStatis>(s, r.RequestID); if (b != null) Rows(s, r.RequestID, Statis(b)); });
            On<ReqQryCurrencyAccount>(Channel.Trade, (s, r) => { var b = Need<RspCurrencyAccount>(s, r.RequestID); if (b != null) BookRows(s, r.RequestID, new[] { Recalc(b) }); });
            On<ReqQryBalanceBill>(Channel.Trade, (s, r) => { var b = Need<RspBalanceBill>(s, r.RequestID); if (b != null) s.Send(Base(Bill(b), r.RequestID)); });
            On<ReqQryBalanceBillHistory>(Channel.Trade, (s, r) =>
            {
                var b = Need<RspBalanceBill>(s, r.RequestID);
                if (b == null) return;
                var day = ParseTime(r.TradeDateTime);
                if (day == null || day.Value.ToString("yyyyMMdd") == TradingDay) s.Send(Base(Bill(b), r.RequestID));
                else Error(s, r.RequestID, ErrNoData, "没有该交易日的结算单", new RspBalanceBill { TradingDay = day.Value.ToString("yyyyMMdd") });
            });
            On<ReqBalanceBillConfirm>(Channel.Trade, (s, r) =>
            {
                var b = Need<RspBalanceBillConfirm>(s, r.RequestID);
                if (b == null) return;
                b.BillConfirmed = true;
                s.Send(Base(new RspBalanceBillConfirm(), r.RequestID));
            });
            On<ReqQryNoticesList>(Channel.Trade, (s, r) =>
            {
                var b = Need<RspQryNoticesList>(s, r.RequestID);
                if (b == null) return;
                var rsp = new RspQryNoticesList();
                rsp.Notices.AddRange(NoticesOf(b));
                rsp.TotalCount = rsp.Notices.Count;
                BookRows(s, r.RequestID, new[] { rsp });
            });
            On<ReqUpdateNotices>(Channel.Trade, (s, r) =>
            {
                var b = Need<RspNotices>(s, r.RequestID);
                if (b == null) return;
                var ids = (r.Ids ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var id in ids) b.ReadNotices.Add(id.Trim());
                Rows(s, r.RequestID, NoticesOf(b).Where(n => ids.Any(id => id.Trim() == n.Id)));
            });

            On<ReqConditionOrderAct>(Channel.Trade, ConditionAct);
            On<ReqRemoveConditionOrder>(Channel.Trade, (s, r) =>
            {
                var echo = new RspRemoveConditionOrder { UserID = r.UserID, UserAccountNo = r.UserAccountNo, ConditionOrderID = r.ConditionOrderID, ClientUniqueId = r.ClientUniqueId, ClientComment = r.ClientComment };
                var b = Need<RspRemoveConditionOrder>(s, r.RequestID);
                if (b == null) return;
                var c = b.Conditions.FirstOrDefault(x => x.ConditionOrderID == r.ConditionOrderID && x.ConditionStatus == MLConditionStateType.ML_CONDITIONSTATE_SEND);
                if (c == null) { Error(s, r.RequestID, ErrNotFound, "条件单不存在或已不能删除", echo); return; }
                c.ConditionStatus = MLConditionStateType.ML_CONDITIONSTATE_DELETE;
                s.Send(Base(echo, r.RequestID));
                Push(b, Copy<RtnConditionOrder>(c));
            });
            On<ReqQryConditionOrder>(Channel.Trade, (s, r) => { var b = Need<RspQryConditionOrder>(s, r.RequestID); if (b != null) BookRows(s, r.RequestID, b.Conditions.Select(Copy<RspQryConditionOrder>)); });
            On<ReqStopSurplusAndLossOrderAct>(Channel.Trade, StopAct);
            On<ReqRemoveStopSurplusAndLoss>(Channel.Trade, (s, r) =>
            {
                var echo = new RspRemoveStopSurplusAndLoss { UserID = r.UserID, UserAccountNo = r.UserAccountNo, StopSurplusAndLossID = r.StopSurplusAndLossID, ClientUniqueId = r.ClientUniqueId, ClientComment = r.ClientComment };
                var b = Need<RspRemoveStopSurplusAndLoss>(s, r.RequestID);
                if (b == null) return;
                var x = b.Stops.FirstOrDefault(o => o.StopSurplusAndLossID == r.StopSurplusAndLossID && o.StopSurplusAndLossStatus == MLConditionStateType.ML_CONDITIONSTATE_SEND);
                if (x == null) { Error(s, r.RequestID, ErrNotFound, "止盈止损单不存在或已不能删除", echo); return; }
                x.StopSurplusAndLossStatus = MLConditionStateType.ML_CONDITIONSTATE_DELETE;
                s.Send(Base(echo, r.RequestID));
                Push(b, Copy<RtnStopSurplusAndLoss>(x));
            });
            On<ReqQryStopSurplusAndLoss>(Channel.Trade, (s, r) => { var b = Need<RspQryStopSurplusAndLoss>(s, r.RequestID); if (b != null) BookRows(s, r.RequestID, b.Stops.Select(Copy<RspQryStopSurplusAndLoss>)); });
        }

        static bool Match(string filter, string value) => string.IsNullOrEmpty(filter) || string.Equals(filter, value, StringComparison.OrdinalIgnoreCase);

        IEnumerable<Commodity> Commodities() => Contracts.Select(c => c.C).Distinct();

        internal RspInsInfo Institution() => new RspInsInfo { InsCode = InsCode, Name = InsName, IsTestIns = true, AuthCode = AuthCode, GroupName = GroupName };

        /// <summary>Commodity fields by the names RspCommodity and RspMarketCommodity share.</summary>
        internal static object CommodityRow(Commodity c) => new
        {
            ExchangeNo = c.ExchangeNo, CommodityType = (int)MLCommodityType.ML_COMMODITY_TYPE_FUTURES, CommodityNo = c.No, CommodityName = c.Name,
            CommodityEngName = c.No, TradeCurrency = c.Currency, ContractSize = c.Multiplier, CommodityTickSize = c.Tick,
            CommodityDenominator = 1, MarketDot = c.Decimals, CommodityTimeZone = 8,
        };

        /// <summary>Contract fields by the names RspContract and RspMarketContract share.</summary>
        internal static object ContractRow(Contract c) => new
        {
            ExchangeNo = c.C.ExchangeNo, CommodityType = (int)MLCommodityType.ML_COMMODITY_TYPE_FUTURES, CommodityNo = c.C.No, ContractNo = c.No,
            ContractName = c.Name, IsPrimary = c.Primary, UserBasicMargin = c.C.Margin, UserTradeFee = c.C.Fee,
            AllowTradeTime = c.C.Hours, CommodityTimeZone = 8, ExpireDate = DateTime.Today.AddYears(1).ToString("yyyyMMdd"),
        };

        void Login(Session s, ReqLogin r)
        {
            var id = string.IsNullOrEmpty(r.UserID) ? r.UserName : r.UserID;
            var user = Users.FirstOrDefault(u => string.Equals(u.UserId, id, StringComparison.OrdinalIgnoreCase));
            if (user == null || user.Password != r.Password)
            {
                Error(s, r.RequestID, ErrLogin, "用户名或密码错误", new RspLogin { UserID = id, TradingDay = TradingDay });
                return;
            }
            s.User = user;
            var book = BookOf(user);
            var funds = Recalc(book);
            s.Send(Base(new RspLogin
            {
                TradingDay = TradingDay, LoginTime = Now(), UserID = user.UserId, SystemName = InsName, AccountID = user.AccountNo,
                CurrencyNo = user.Currency, UserName = user.Name, UserAccountNo = user.AccountNo, Token = Guid.NewGuid().ToString("N"),
                RiskRatio = funds.RiskRatio,
            }, r.RequestID));
            // An unconfirmed settlement bill follows the login as a push (not flagged last).
            if (!book.BillConfirmed) s.Send(Base(Bill(book), 0, false));
        }

        // ---- orders ----

        /// <summary>Checks and books an order; returns the error text, or null with the queued order.</summary>
        string Place(Book b, ReqPlaceOrder r, MLOrderSourceType source, out RspOrder order)
        {
            order = null;
            var c = FindContract(r.ContractNo, r.CommodityNo);
            if (c == null) return "合约不存在";
            if (r.Volume <= 0) return "报单数量错误";
            if (r.Direction != MLSideType.ML_SIDE_BUY && r.Direction != MLSideType.ML_SIDE_SELL) return "买卖方向错误";
            bool market = r.OrderType == MLOrderType.ML_ORDER_TYPE_MARKET;
            if (!market && (r.LimitPrice <= 0 || Math.Abs(c.ToTicks(r.LimitPrice) * c.C.Tick - r.LimitPrice) > c.C.Tick / 1000))
                return "报单价格不是最小变动价位的整数倍";
            var effect = r.PositionEffectType;
            int closable = Closable(b, c, r.Direction);
            if (effect == MLPositionEffectType.ML_PositionEffect_NONE || effect == MLPositionEffectType.ML_PositionEffect_COVER_OPEN)
                effect = closable >= r.Volume ? MLPositionEffectType.ML_PositionEffect_COVER : MLPositionEffectType.ML_PositionEffect_OPEN;
            bool open = effect == MLPositionEffectType.ML_PositionEffect_OPEN;
            if (!open && closable < r.Volume) return "可平仓位不足";
            if (open && Recalc(b).CurrUse < r.Volume * (c.C.Margin + c.C.Fee)) return "可用资金不足";
            var no = Next();
            order = Copy(new
            {
                LocalOrderNo = no, ServiceOrderNo = "S" + no, UserID = b.A.UserId, UserName = b.A.Name, UserAccountNo = b.A.AccountNo,
                CurrencyNo = c.C.Currency, OrderState = MLOrderStateType.ML_ORDER_STATE_QUEUED, InsertDateTime = Now(), OrderSourceType = source,
                ExchangeNo = c.C.ExchangeNo, ExchangeName = c.C.ExchangeName, CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES,
                CommodityNo = c.C.No, CommodityName = c.C.Name, ContractNo = c.No, ContractName = c.Name, PositionEffect = effect,
                PerMargin = c.C.Margin, PerCommission = c.C.Fee, FrozenMargin = open ? r.Volume * c.C.Margin : 0, FrozenCommission = r.Volume * c.C.Fee,
                HedgeFlag = MLHedgeFlagType.ML_HEDGEFLAG_T, TradeChannel = InsCode, VolumeTraded = 0,
            }, Copy<RspOrder>(r));
            b.Orders.Add(order);
            return null;
        }

        /// <summary>Open volume on the side an order of the given direction closes, less what queued closes hold.</summary>
        static int Closable(Book b, Contract c, MLSideType direction)
        {
            int held = b.Positions.Where(p => p.ContractNo == c.No && p.Direction != direction).Sum(p => p.Volume);
            int queued = b.Orders.Where(o => o.ContractNo == c.No && o.Direction == direction && o.OrderState == MLOrderStateType.ML_ORDER_STATE_QUEUED
                && o.PositionEffect != MLPositionEffectType.ML_PositionEffect_OPEN).Sum(o => o.Volume - o.VolumeTraded);
            return held - queued;
        }

        void InsertOrder(Session s, ReqPlaceOrder r)
        {
            var b = Need<RspPlaceOrder>(s, r.RequestID);
            if (b == null) return;
            var err = Place(b, r, MLOrderSourceType.ML_ORDER_SOURCE_Client, out var o);
            if (err != null)
            {
                Error(s, r.RequestID, ErrOrder, err, Copy(r, new RspPlaceOrder { OrderState = MLOrderStateType.ML_ORDER_STATE_FAIL }));
                return;
            }
            s.Send(Base(Copy<RspPlaceOrder>(o), r.RequestID));
            Process(b, o);
        }

        /// <summary>Pushes the queued order, then fills it if it crosses the last price (or is a market order).</summary>
        void Process(Book b, RspOrder o)
        {
            Push(b, Copy<RtnOrder>(o));
            if (!TryFill(b, o, true))
            {
                if (o.TimeCondition == MLTimeInForceType.ML_ORDER_TIMEINFORCE_FAK || o.TimeCondition == MLTimeInForceType.ML_ORDER_TIMEINFORCE_FOK)
                    Cancel(b, o);
                else
                    Push(b, Copy<RtnCurrencyAccount>(Recalc(b)));
            }
        }

        bool TryFill(Book b, RspOrder o, bool immediate)
        {
            var c = FindContract(o.ContractNo);
            double last = c.Last;
            bool buy = o.Direction == MLSideType.ML_SIDE_BUY;
            double price;
            if (o.OrderType == MLOrderType.ML_ORDER_TYPE_MARKET) price = last;
            else if (buy ? last <= o.LimitPrice : last >= o.LimitPrice) price = immediate ? last : o.LimitPrice;
            else return false;
            Fill(b, o, c, price);
            return true;
        }

        void Fill(Book b, RspOrder o, Contract c, double price)
        {
            int vol = o.Volume - o.VolumeTraded;
            double commission = vol * c.C.Fee, profit = 0;
            var changed = new List<RspPositionDetail>();
            var no = Next();
            if (o.PositionEffect == MLPositionEffectType.ML_PositionEffect_OPEN)
            {
                var lot = new RspPositionDetail
                {
                    LocalPositionNo = no, Direction = o.Direction, ContractNo = c.No, ContractName = c.Name, Price = price, Volume = vol, VolumeTotal = vol,
                    PerMargin = c.C.Margin, Margin = vol * c.C.Margin, LastPrice = c.Last, PositionDateTime = Now(), UserId = b.A.UserId, UserName = b.A.Name,
                    UserAccountNo = b.A.AccountNo, CurrencyNo = c.C.Currency, CommodityNo = c.C.No, CommodityName = c.C.Name,
                    CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES, ExchangeNo = c.C.ExchangeNo, ExchangeName = c.C.ExchangeName,
                    TradeChannel = InsCode, TradingDay = TradingDay,
                };
                b.Positions.Add(lot);
                changed.Add(lot);
            }
            else
            {
                int left = vol;
                foreach (var lot in b.Positions.Where(p => p.ContractNo == c.No && p.Direction != o.Direction).ToList())
                {
                    if (left == 0) break;
                    int take = Math.Min(left, lot.Volume);
                    double p = (price - lot.Price) * (lot.Direction == MLSideType.ML_SIDE_BUY ? 1 : -1) * take * c.C.Multiplier;
                    lot.Volume -= take;
                    lot.Margin = lot.Volume * lot.PerMargin;
                    lot.CloseProfit += p;
                    profit += p;
                    left -= take;
                    changed.Add(lot);
                    if (lot.Volume == 0) b.Positions.Remove(lot);
                }
            }
            o.VolumeTraded = vol + o.VolumeTraded;
            o.PriceTraded = price;
            o.Commission = commission;
            o.FrozenMargin = o.FrozenCommission = 0;
            o.OrderState = MLOrderStateType.ML_ORDER_STATE_FINISHED;
            b.CloseProfit += profit;
            b.Commission += commission;
            var trade = Copy(new
            {
                LocalMatchNo = no, ServiceMatchNo = "M" + no, Price = price, Volume = vol, Commission = commission, TradeDateTime = Now(),
                ServiceTradeTime = Now(), CloseProfit = profit, UserId = b.A.UserId, HedgeFlag = "T", AgentId = o.AgentID,
                CloseVolume = o.PositionEffect == MLPositionEffectType.ML_PositionEffect_OPEN ? 0 : vol,
                OpenPrice = o.PositionEffect == MLPositionEffectType.ML_PositionEffect_OPEN ? price : 0,
            }, Copy<RspTrade>(o));
            b.Trades.Add(trade);
            Recalc(b);
            Push(b, Copy<RtnOrder>(o));
            Push(b, Copy<RtnTrade>(trade));
            foreach (var lot in changed) Push(b, Copy<RtnPositionDetail>(lot));
            Push(b, Copy<RtnCurrencyAccount>(Recalc(b)));
            if (o.HasSetStopSurplusAndLoss && o.PositionEffect == MLPositionEffectType.ML_PositionEffect_OPEN)
                AddStop(b, new ReqStopSurplusAndLossOrderAct
                {
                    ExchangeNo = c.C.ExchangeNo, CommodityNo = c.C.No, ContractNo = c.No, PositionDirection = o.Direction, Volume = vol,
                    TriggerPriceType = MLTriggerPriceType.ML_TRIGGER_PRICE_LAST, OrderType = MLOrderType.ML_ORDER_TYPE_MARKET,
                    StopLossTriggerPrice = o.StopLossPoints > 0 ? c.Price(c.ToTicks(price) - Sign(o.Direction) * o.StopLossPoints) : 0,
                    StopSurplusTriggerPrice = o.StopSurplusPoints > 0 ? c.Price(c.ToTicks(price) + Sign(o.Direction) * o.StopSurplusPoints) : 0,
                }, o.LocalOrderNo);
        }

        static int Sign(MLSideType d) => d == MLSideType.ML_SIDE_BUY ? 1 : -1;

        void Cancel(Book b, RspOrder o)
        {
            o.OrderState = MLOrderStateType.ML_ORDER_STATE_CANCELED;
            o.CancelDateTime = Now();
            o.FrozenMargin = o.FrozenCommission = 0;
            Push(b, Copy<RtnOrder>(o));
            Push(b, Copy<RtnCurrencyAccount>(Recalc(b)));
        }

        void OrderAction(Session s, ReqOrderAction r)
        {
            var echo = Copy(r, new RspOrderAction());
            var b = Need<RspOrderAction>(s, r.RequestID);
            if (b == null) return;
            var o = b.Orders.FirstOrDefault(x => x.LocalOrderNo == r.LocalOrderNo);
            if (o == null) { Error(s, r.RequestID, ErrNotFound, "报单不存在", echo); return; }
            if (o.OrderState != MLOrderStateType.ML_ORDER_STATE_QUEUED) { Error(s, r.RequestID, ErrOrder, "报单已不能撤改", Copy(o, echo)); return; }
            if (r.ActionFlag == MLOrderActType.ML_ORDER_DELETE)
            {
                o.OrderState = MLOrderStateType.ML_ORDER_STATE_CANCELED;
                s.Send(Base(Copy(o, Copy(r, new RspOrderAction { ActionDateTime = Now() })), r.RequestID));
                Cancel(b, o);
            }
            else if (r.ActionFlag == MLOrderActType.ML_ORDER_MODIFY)
            {
                var c = FindContract(o.ContractNo);
                int volume = o.Volume + r.VolumeChange;
                if (volume <= 0 || (r.LimitPrice > 0 && Math.Abs(c.ToTicks(r.LimitPrice) * c.C.Tick - r.LimitPrice) > c.C.Tick / 1000))
                {
                    Error(s, r.RequestID, ErrOrder, "改单价格或数量错误", Copy(o, echo));
                    return;
                }
                if (r.LimitPrice > 0) o.LimitPrice = r.LimitPrice;
                o.Volume = volume;
                if (o.PositionEffect == MLPositionEffectType.ML_PositionEffect_OPEN) o.FrozenMargin = volume * o.PerMargin;
                o.FrozenCommission = volume * o.PerCommission;
                s.Send(Base(Copy(o, Copy(r, new RspOrderAction { ActionDateTime = Now() })), r.RequestID));
                Process(b, o);
            }
            else Error(s, r.RequestID, ErrOrder, "不支持的操作", Copy(o, echo));
        }

        /// <summary>Funds from the fills: margin, frozen money, commission, close and floating profit.</summary>
        RspCurrencyAccount Recalc(Book b)
        {
            double floating = 0;
            foreach (var p in b.Positions)
            {
                var c = FindContract(p.ContractNo);
                p.LastPrice = c.Last;
                p.PositionProfit = (c.Last - p.Price) * Sign(p.Direction) * p.Volume * c.C.Multiplier;
                floating += p.PositionProfit;
            }
            var queued = b.Orders.Where(o => o.OrderState == MLOrderStateType.ML_ORDER_STATE_QUEUED).ToList();
            double margin = b.Positions.Sum(p => p.Margin), frozenMargin = queued.Sum(o => o.FrozenMargin), frozenFee = queued.Sum(o => o.FrozenCommission);
            double balance = b.A.PreBalance + b.CloseProfit - b.Commission + floating;
            return new RspCurrencyAccount
            {
                AccountNo = b.A.AccountNo, CurrencyNo = b.A.Currency, CurrencyName = b.A.Currency, UserId = b.A.UserId, TradingDay = TradingDay,
                PreBalance = b.A.PreBalance, PreDeposit = b.A.PreBalance, PreUse = b.A.PreBalance, CurrBalance = balance, CurrMargin = margin, KeepMargin = margin,
                CurrDeposit = balance - floating, FrozenMargin = frozenMargin, FrozenCommission = frozenFee,
                CurrUse = balance - margin - frozenMargin - frozenFee, Commission = b.Commission, TotalCommission = b.Commission,
                CloseProfit = b.CloseProfit, TotalCloseProfit = b.CloseProfit, FloatingProfit = floating, UnCloseProfit = floating,
                NetProfit = b.CloseProfit + floating - b.Commission, RiskRatio = balance > 0 ? margin / balance : 0,
                ProfitRatio = (balance - b.A.PreBalance) / b.A.PreBalance, State = MLCurrencyAccountType.ML_CURRENCY_ACCOUNT_NORMAL,
            };
        }

        IEnumerable<RspPositionStatis> Statis(Book b)
        {
            Recalc(b);
            foreach (var g in b.Positions.GroupBy(p => p.ContractNo))
            {
                var c = FindContract(g.Key);
                var buy = g.Where(p => p.Direction == MLSideType.ML_SIDE_BUY).ToList();
                var sell = g.Where(p => p.Direction == MLSideType.ML_SIDE_SELL).ToList();
                int bv = buy.Sum(p => p.Volume), sv = sell.Sum(p => p.Volume);
                yield return new RspPositionStatis
                {
                    ExchangeNo = c.C.ExchangeNo, ExchangeName = c.C.ExchangeName, CommodityNo = c.C.No, CommodityName = c.C.Name,
                    CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES, ContractNo = c.No, ContractName = c.Name, ContractSize = c.C.Multiplier,
                    HoldBuyVolume = bv, HoldBuyPrice = bv == 0 ? 0 : buy.Sum(p => p.Price * p.Volume) / bv,
                    HoldSaleVolume = sv, HoldSalePrice = sv == 0 ? 0 : sell.Sum(p => p.Price * p.Volume) / sv,
                    LastPrice = c.Last, PositionProfit = g.Sum(p => p.PositionProfit), Margin = g.Sum(p => p.Margin), TradingDay = TradingDay,
                    UserAccountNo = b.A.AccountNo, CurrencyNo = c.C.Currency, UserId = b.A.UserId, UserName = b.A.Name,
                };
            }
        }

        RspBalanceBill Bill(Book b)
        {
            var bill = new RspBalanceBill
            {
                BalanceBillNo = b.A.AccountNo + "-" + TradingDay, TradingDay = TradingDay, CreateTime = Now(),
                BillState = b.BillConfirmed ? MLBalanceBillStateType.ML_BALANCEBILL_STATE_CONFIRMED : MLBalanceBillStateType.ML_BALANCEBILL_STATE_UNCONFIRMED,
            };
            bill.UserAccounts.Add(Recalc(b));
            bill.Trades.AddRange(b.Trades.Select(Copy<RspTrade>));
            bill.PositionDetails.AddRange(b.Positions.Select(Copy<RspPositionDetail>));
            bill.PositionStatis.AddRange(Statis(b));
            return bill;
        }

        /// <summary>The account's notices (welcome and settlement bill), marked read by ReqUpdateNotices.</summary>
        IEnumerable<RspNotices> NoticesOf(Book b)
        {
            var list = new[]
            {
                new RspNotices { Id = "1", Title = "欢迎", Content = InsName + "：" + b.A.Name + "，欢迎使用。", Source = 1, CreateTime = DateTime.Today.ToString(TimeFormat), InsCode = InsCode, UserCode = b.A.UserId, NoticeLevel = 1 },
                new RspNotices { Id = "2", Title = "结算单", Content = "交易日 " + TradingDay + " 的结算单可以查询。", Source = 1, CreateTime = DateTime.Today.ToString(TimeFormat), InsCode = InsCode, UserCode = b.A.UserId, NoticeLevel = 2 },
            };
            foreach (var n in list) n.IsRead = b.ReadNotices.Contains(n.Id);
            return list;
        }

        // ---- condition and stop-profit/stop-loss orders ----

        void ConditionAct(Session s, ReqConditionOrderAct r)
        {
            var echo = Copy(r, new RspConditionOrderAct());
            var b = Need<RspConditionOrderAct>(s, r.RequestID);
            if (b == null) return;
            var ct = FindContract(r.ContractNo, r.CommodityNo);
            if (ct == null) { Error(s, r.RequestID, ErrContract, "合约不存在", echo); return; }
            if (r.Volume <= 0 || r.StopPrice <= 0) { Error(s, r.RequestID, ErrOrder, "条件单价格或数量错误", echo); return; }
            RspQryConditionOrder c;
            // An insert that carries an order's number (the client's 修改) changes that order.
            if (r.ActType == MLActType.ML_ACT_MODIFY || !string.IsNullOrEmpty(r.ConditionOrderID))
            {
                c = b.Conditions.FirstOrDefault(x => x.ConditionOrderID == r.ConditionOrderID && x.ConditionStatus == MLConditionStateType.ML_CONDITIONSTATE_SEND);
                if (c == null) { Error(s, r.RequestID, ErrNotFound, "条件单不存在或已不能修改", echo); return; }
                Copy(r, c);
            }
            else
            {
                c = Copy(r, new RspQryConditionOrder { InsertDateTime = Now() });
                c.ConditionOrderID = Next();
                b.Conditions.Add(c);
            }
            c.ConditionStatus = MLConditionStateType.ML_CONDITIONSTATE_SEND;
            c.UserID = b.A.UserId;
            c.UserAccountNo = b.A.AccountNo;
            c.ContractNo = ct.No;
            c.ContractName = ct.Name;
            c.CommodityNo = ct.C.No;
            c.CommodityName = ct.C.Name;
            c.ExchangeNo = ct.C.ExchangeNo;
            c.ExchangeName = ct.C.ExchangeName;
            s.Send(Base(Copy(c, echo), r.RequestID));
            Push(b, Copy<RtnConditionOrder>(c));
        }

        void StopAct(Session s, ReqStopSurplusAndLossOrderAct r)
        {
            var echo = Copy(r, new RspStopSurplusAndLossOrderAct());
            var b = Need<RspStopSurplusAndLossOrderAct>(s, r.RequestID);
            if (b == null) return;
            string err;
            RspQryStopSurplusAndLoss x;
            if (r.ActType == MLActType.ML_ACT_MODIFY)
            {
                x = b.Stops.FirstOrDefault(o => o.StopSurplusAndLossID == r.StopSurplusAndLossID && o.StopSurplusAndLossStatus == MLConditionStateType.ML_CONDITIONSTATE_SEND);
                err = x == null ? "止盈止损单不存在或已不能修改" : r.StopLossTriggerPrice <= 0 && r.StopSurplusTriggerPrice <= 0 ? "止盈止损价格错误" : null;
                if (err == null)
                {
                    Copy(r, x);
                    x.StopSurplusAndLossStatus = MLConditionStateType.ML_CONDITIONSTATE_SEND;
                }
            }
            else err = AddStop(b, r, null, out x);
            if (err != null) { Error(s, r.RequestID, ErrOrder, err, echo); return; }
            s.Send(Base(Copy(x, echo), r.RequestID));
            Push(b, Copy<RtnStopSurplusAndLoss>(x));
        }

        void AddStop(Book b, ReqStopSurplusAndLossOrderAct r, string relation)
        {
            if (AddStop(b, r, relation, out var x) == null) Push(b, Copy<RtnStopSurplusAndLoss>(x));
        }

        string AddStop(Book b, ReqStopSurplusAndLossOrderAct r, string relation, out RspQryStopSurplusAndLoss x)
        {
            x = null;
            var ct = FindContract(r.ContractNo, r.CommodityNo);
            if (ct == null) return "合约不存在";
            if (r.StopLossTriggerPrice <= 0 && r.StopSurplusTriggerPrice <= 0) return "止盈止损价格错误";
            int held = b.Positions.Where(p => p.ContractNo == ct.No && p.Direction == r.PositionDirection).Sum(p => p.Volume);
            if (held <= 0 || r.Volume > held) return "持仓不足";
            x = Copy(r, new RspQryStopSurplusAndLoss { InsertDateTime = Now(), RelationID = relation });
            x.StopSurplusAndLossID = Next();
            x.StopSurplusAndLossStatus = MLConditionStateType.ML_CONDITIONSTATE_SEND;
            x.UserID = b.A.UserId;
            x.UserAccountNo = b.A.AccountNo;
            x.ContractNo = ct.No;
            x.ContractName = ct.Name;
            x.CommodityNo = ct.C.No;
            x.CommodityName = ct.C.Name;
            x.ExchangeNo = ct.C.ExchangeNo;
            x.ExchangeName = ct.C.ExchangeName;
            if (x.Volume <= 0) x.Volume = held;
            b.Stops.Add(x);
            return null;
        }

        /// <summary>After each price step: queued orders that the last price crosses fill, conditions and stops trigger.</summary>
        void OnPrices()
        {
            foreach (var b in m_Books.Values.ToList())
            {
                foreach (var o in b.Orders.Where(o => o.OrderState == MLOrderStateType.ML_ORDER_STATE_QUEUED).ToList())
                    TryFill(b, o, false);
                foreach (var c in b.Conditions.Where(c => c.ConditionStatus == MLConditionStateType.ML_CONDITIONSTATE_SEND).ToList())
                    CheckCondition(b, c);
                foreach (var x in b.Stops.Where(x => x.StopSurplusAndLossStatus == MLConditionStateType.ML_CONDITIONSTATE_SEND).ToList())
                    CheckStop(b, x);
            }
        }

        void CheckCondition(Book b, RspQryConditionOrder c)
        {
            var expire = ParseTime(c.ExpireDateTime);
            if (expire != null && expire.Value < DateTime.Now)
            {
                c.ConditionStatus = MLConditionStateType.ML_CONDITIONSTATE_EXPIRED;
                Push(b, Copy<RtnConditionOrder>(c));
                return;
            }
            var ct = FindContract(c.ContractNo);
            bool hit;
            switch (c.TriggerCondition)
            {
                case MLTriggerConditionType.LastPriceGreaterEqualStopPrice: hit = ct.Last >= c.StopPrice; break;
                case MLTriggerConditionType.LastPriceLesserEqualStopPrice: hit = ct.Last <= c.StopPrice; break;
                case MLTriggerConditionType.AskPriceGreaterEqualStopPrice: hit = ct.Ask >= c.StopPrice; break;
                case MLTriggerConditionType.AskPriceLesserEqualStopPrice: hit = ct.Ask <= c.StopPrice; break;
                case MLTriggerConditionType.BidPriceGreaterEqualStopPrice: hit = ct.Bid >= c.StopPrice; break;
                default: hit = ct.Bid <= c.StopPrice; break;
            }
            if (!hit) return;
            var req = Copy(c, new ReqPlaceOrder());
            var err = Place(b, req, MLOrderSourceType.ML_ORDER_SOURCE_ConditionalOrder, out var o);
            c.ConditionStatus = err == null ? MLConditionStateType.ML_CONDITIONSTATE_ORDER_SUCCESS : MLConditionStateType.ML_CONDITIONSTATE_ORDER_FAIL;
            c.FailReason = err;
            c.LocalOrderNo = o?.LocalOrderNo;
            Push(b, Copy<RtnConditionOrder>(c));
            if (o != null) Process(b, o);
        }

        void CheckStop(Book b, RspQryStopSurplusAndLoss x)
        {
            var ct = FindContract(x.ContractNo);
            double p = x.TriggerPriceType == MLTriggerPriceType.ML_TRIGGER_PRICE_BUY ? ct.Bid
                : x.TriggerPriceType == MLTriggerPriceType.ML_TRIGGER_PRICE_SELL ? ct.Ask : ct.Last;
            int sign = Sign(x.PositionDirection);
            var trigger = x.StopLossTriggerPrice > 0 && sign * (p - x.StopLossTriggerPrice) <= 0 ? MLStopSurplusAndLossTriggerType.ML_TRIGGER_LOSS
                : x.StopSurplusTriggerPrice > 0 && sign * (p - x.StopSurplusTriggerPrice) >= 0 ? MLStopSurplusAndLossTriggerType.ML_TRIGGER_SURPLUS
                : MLStopSurplusAndLossTriggerType.ML_TRIGGER_NONE;
            if (trigger == MLStopSurplusAndLossTriggerType.ML_TRIGGER_NONE) return;
            var side = x.PositionDirection == MLSideType.ML_SIDE_BUY ? MLSideType.ML_SIDE_SELL : MLSideType.ML_SIDE_BUY;
            int points = trigger == MLStopSurplusAndLossTriggerType.ML_TRIGGER_LOSS ? x.StopLossOverPricePoints : x.LevelOverPricePoints;
            int volume = Math.Min(x.Volume, Closable(b, ct, side));
            var req = new ReqPlaceOrder
            {
                UserID = b.A.UserId, UserAccountNo = b.A.AccountNo, ExchangeNo = ct.C.ExchangeNo, CommodityNo = ct.C.No, ContractNo = ct.No,
                OrderType = x.OrderType == MLOrderType.ML_ORDER_TYPE_MARKET ? MLOrderType.ML_ORDER_TYPE_MARKET : MLOrderType.ML_ORDER_TYPE_LIMIT,
                Direction = side, LimitPrice = ct.Price(ct.LastTick.Price - sign * points), Volume = volume,
                PositionEffectType = MLPositionEffectType.ML_PositionEffect_COVER,
            };
            RspOrder o = null;
            string err = volume > 0 ? Place(b, req, MLOrderSourceType.ML_ORDER_SOURCE_StopSurplusAndLoss, out o) : "可平仓位不足";
            x.StopSurplusAndLossStatus = err == null ? MLConditionStateType.ML_CONDITIONSTATE_ORDER_SUCCESS : MLConditionStateType.ML_CONDITIONSTATE_ORDER_FAIL;
            x.TriggerType = trigger;
            x.TriggerVolume = volume;
            x.TriggerDateTime = Now();
            x.FailReason = err;
            x.LocalOrderNo = o?.LocalOrderNo;
            Push(b, Copy<RtnStopSurplusAndLoss>(x));
            if (o != null) Process(b, o);
        }
    }
}
