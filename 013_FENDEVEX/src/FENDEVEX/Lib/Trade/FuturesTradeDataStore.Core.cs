/*
 * Keeps the trade screens' data in memory and rebuilds the rows derived from it. Run hooks the
 * current trade API so each reply and push reaches Receive tagged with a message type, registers
 * for the condition and alarm messages and for quote changes, then sends the account's queries.
 * Once the position details are complete, ReceiveCompleted groups them into totals and recomputes
 * each fund's float, equity and usable money. Raise repeats that on every quote that moves a held
 * contract, and after the contract list loads it clears the cache and queries again. Screens read
 * the lists through properties and learn of changes through the events.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 交易数据缓存: one store per program. Run hooks the trade API's replies and pushes into Receive and sends the
    /// queries; the lists below are what the trade screens show.
    /// </summary>
    public partial class FuturesTradeDataStore
    {
        private const string DoubleSpace = "  ";

        /// <summary>
        /// One store, created with the type; other code reaches it through Provider.
        /// </summary>
        public static FuturesTradeDataStore Provider { get; } = new FuturesTradeDataStore();

        private readonly IStringLocalizer localizer = StringLocalizer.Create<FuturesTradeDataStore>() ?? new StringLocalizer<FuturesTradeDataStore>(null);

        /// <summary>
        /// These lists are the store's state; each public List property below builds its result
        /// from one of them through ToList on every read.
        /// </summary>
        private readonly WrappedList<InvestorPositionDetail> positionDetails = new WrappedList<InvestorPositionDetail>();
        private readonly WrappedList<InvestorPositionTotal> positionTotals = new WrappedList<InvestorPositionTotal>();
        private readonly WrappedList<InvestorPositionStopCheckSurplus> stopCheckSurpluses = new WrappedList<InvestorPositionStopCheckSurplus>();
        private readonly WrappedList<ConditionOrderDetail> conditionOrderDetails = new WrappedList<ConditionOrderDetail>();
        private readonly WrappedList<ConditionOrder> parkedConditionOrders = new WrappedList<ConditionOrder>();
        private readonly WrappedList<ConditionOrder> conditionOrders = new WrappedList<ConditionOrder>();
        private readonly WrappedList<Fund> funds = new WrappedList<Fund>();
        /// <summary>价格预警</summary>
        private readonly WrappedList<AlarmInfo> alarms = new WrappedList<AlarmInfo>();
        /// <summary>成交汇总</summary>
        private readonly WrappedList<TradeTotal> tradeTotalRows = new WrappedList<TradeTotal>();

        /// <summary>
        /// Unlike the lists above, trades and orders are exposed as the WrappedList objects
        /// themselves.
        /// </summary>
        public WrappedList<TradeDetail> TradeDetails { get; } = new WrappedList<TradeDetail>();

        public WrappedList<EntrustOrder> EntrustOrders { get; } = new WrappedList<EntrustOrder>();

        public List<InvestorPositionTotal> PositionTotalList => positionTotals.ToList();

        public List<InvestorPositionDetail> PositionDetailList => positionDetails.ToList();

        public List<InvestorPositionStopCheckSurplus> StopCheckSurplusList => stopCheckSurpluses.ToList();

        public List<ConditionOrderDetail> ConditionOrderDetailList => conditionOrderDetails.ToList();

        public List<ConditionOrder> ConditionOrderList => conditionOrders.ToList();

        public List<ConditionOrder> ParkedConditionOrderList => parkedConditionOrders.ToList();

        public List<Fund> FundList => funds.ToList();

        public List<TradeTotal> TradeTotalList => tradeTotalRows.ToList();

        public List<AlarmInfo> AlarmList => alarms.ToList();

        /// <summary>The positions list is up to date; the flag is true when the change comes from a quote.</summary>
        public event Action<object, bool> OnPositionDetial = delegate { };
        /// <summary>
        /// Each event starts with an empty delegate, so raising it needs no null check.
        /// </summary>
        public event Action<object, bool> OnStopCheckSurplus = delegate { };
        public event Action<object, bool> OnConditionOrder = delegate { };
        public event Action<object, bool> OnOrderQryOrChanged = delegate { };
        public event Action<object, bool> OnTradeDetailS = delegate { };
        public event Action<object, bool> OnTradingAccount = delegate { };

        /// <summary>
        /// The API object hooked last. A different object in GobalVariables.TradeApi is hooked
        /// again; the same one is skipped.
        /// </summary>
        private ITradeApi hookedApi;
        /// <summary>
        /// True from the first Run that finds a message service until Dispose, which keeps the
        /// registrations single.
        /// </summary>
        private bool registered;

        /// <summary>
        /// Hooks the trade API (once per API object), registers for the messages the screens send, and queries
        /// positions, funds, orders, trades, condition orders and stop-loss settings.
        /// </summary>
        public void Run()
        {
            // Hooking comes first, so the replies to the queries below already reach Receive.
            HookTradeApi(GobalVariables.TradeApi);
            // Without a message service, registration waits for a later Run, but the queries still
            // go out.
            if (!registered && AppHost.Default.MessageService != null)
            {
                registered = true;
                foreach (var type in new[] { EnumMessageType.HostInterface_CustomerAlarmInfo, EnumMessageType.Trade_RspCondtionOrder, EnumMessageType.Trade_RspCondtionOrderChange })
                    AppHost.Default.MessageService.RegisterMsg(type, this, false);
                GobalVariables.FutureDataCache?.RegisterObserver(this);
            }
            GetInvestorPositionAndOrder();
        }

        /// <summary>Forgets every cached row, as at logout or a new trading day.</summary>
        public void ClearCache()
        {
            // alarms is not cleared here, so price alerts outlive a logout and the contract-list
            // reload in Raise.
            positionDetails.Clear();
            positionTotals.Clear();
            stopCheckSurpluses.Clear();
            conditionOrderDetails.Clear();
            parkedConditionOrders.Clear();
            conditionOrders.Clear();
            funds.Clear();
            TradeDetails.Clear();
            EntrustOrders.Clear();
            tradeTotalRows.Clear();
        }

        private void HookTradeApi(ITradeApi api)
        {
            // A null or already-hooked API returns early, so one API object never gets its
            // handlers added twice.
            if (api == null || ReferenceEquals(api, hookedApi)) return;
            hookedApi = api;
            TradeSingleResource.Default.Attach(api);
            // Each reply goes through IMessageReceiver.Receive, the same path as a message-service
            // message, with the API as sender.
            IMessageReceiver r = this;
            // Each line maps one API event to one message type, and the names do not always match.
            // For example, the trading-account reply arrives as Trade_InvestorPositionDetail, so
            // Receive's cases must follow this table, not the names.
            api.OnRspUserLoginHandler += p => r.Receive(EnumMessageType.Trade_UserLogin, p, api);
            api.OnRspUserLogoutHandler += p => r.Receive(EnumMessageType.Trade_RspUserLogout, p, api);
            api.OnRspQryTradeHandler += p => r.Receive(EnumMessageType.Trade_TradeOut, p, api);
            api.OnRtnTradeHandler += p => r.Receive(EnumMessageType.Trade_RtnTrade, p, api);
            api.OnRspQryTradingAccountHandler += p => r.Receive(EnumMessageType.Trade_InvestorPositionDetail, p, api);
            api.OnRtnCurrencyAccountHandler += p => r.Receive(EnumMessageType.Trade_RtnInvestorPositionDetail, p, api);
            api.OnRspQryInvestorPositionDetailHandler += p => r.Receive(EnumMessageType.Trade_RspInvestorPositionDetail, p, api);
            api.OnRtnPositionDetailHandler += p => r.Receive(EnumMessageType.Trade_RspQryInvestorPositionDetail, p, api);
            api.OnRspParkedOrderInsertHandler += p => r.Receive(EnumMessageType.Trade_InquiryParkedTrade, p, api);
            api.OnRspQryParkedOrderHandler += p => r.Receive(EnumMessageType.Trade_InquiryParked, p, api);
            api.OnRtnConditionOrderHandler += p => r.Receive(EnumMessageType.Trade_RspParkedOrderQry, p, api);
            api.OnRspRemoveParkedOrderHandler += p => r.Receive(EnumMessageType.Trade_RspRemoveParkedOrder, p, api);
            api.OnRspStopSurplusAndLossOrderInsertHandler += p => r.Receive(EnumMessageType.Trade_RspStopSurplusAndLossOrderInsert, p, api);
            api.OnRspQryStopSurplusAndLossHandler += p => r.Receive(EnumMessageType.Trade_CheckedStopSurplusAndLoss, p, api);
            api.OnRtnStopSurplusAndLossHandler += p => r.Receive(EnumMessageType.HostInterface_CheckedStopSurplusAndLoss, p, api);
            api.OnRspRemoveStopSurplusAndLossHandler += p => r.Receive(EnumMessageType.Trade_RspRemoveStopSurplusAndLoss, p, api);
            api.OnRspQryOrderHandler += p => r.Receive(EnumMessageType.Trade_RspOrderQry, p, api);
            api.OnRtnOrderHandler += p => r.Receive(EnumMessageType.Trade_RspOrderQryNotify, p, api);
        }

        /// <summary>查询资金和持仓</summary>
        private void ReqQryCapitalPosition()
        {
            var api = GobalVariables.TradeApi;
            var user = GobalVariables.TradeUser?.CurrentUser;
            // With no API or no logged-in user, nothing is sent.
            if (api == null || user == null) return;
            // Funds are asked for before position details, and both are filtered by the user's ID.
            api.ReqQryTradingAccount(new ReqQryTradingAccountField { UserID = user.UserId }, 0);
            api.ReqQryInvestorPositionDetail(new ReqQryInvestorPositionDetailField { UserID = user.UserId }, 0);
        }

        /// <summary>查询资金、持仓、委托、成交、条件单和止损止盈</summary>
        private void GetInvestorPositionAndOrder()
        {
            var api = GobalVariables.TradeApi;
            var user = GobalVariables.TradeUser?.CurrentUser;
            // This check repeats the one in ReqQryCapitalPosition, because that method returns
            // silently and the order, trade, parked and stop queries below must not go out without
            // a user either.
            if (api == null || user == null) return;
            ReqQryCapitalPosition();
            api.ReqQryOrder(new ReqQryOrderField { UserID = user.UserId }, 0);
            api.ReqQryTrade(new ReqQryTradeField { UserID = user.UserId }, 0);
            // Parked orders and stop settings are asked for by account ID; the other queries go by
            // user ID.
            api.ReqQryParkedOrder(new ReqQryParkedOrderField { InvestorID = user.AccountID }, 0);
            api.ReqQryStopSurplusAndLoss(new ReqQryStopSurplusAndLossField
            {
                UserAccountNo = user.AccountID,
                RequestID = 9998,
                UserID = user.UserId,
            }, 0);
        }

        /// <summary>The position details are complete: the totals are built anew from them.</summary>
        private void ReceiveCompleted()
        {
            // Rows with no lots are dropped, and each total covers one exchange, contract, trade
            // flag and account. For example, buy rows of 2 lots at 100 and 1 lot at 103 give one
            // total of 3 lots averaging 101.
            var totals = positionDetails.ToList()
                .Where(p => decimal_Parse(p.UnitQty) > 0)
                .GroupBy(p => new { p.ExchangeID, p.ContractCode, p.TradeFlag, p.CapitalAccount })
                .Select(g => BuildPositionTotal(g.First(), g.ToList()))
                .ToList();
            // The totals are replaced as a whole; funds are then recomputed because they rest on
            // the same details.
            positionTotals.ResetList(totals);
            CompleteTradingAccountLoad();
        }

        private InvestorPositionTotal BuildPositionTotal(InvestorPositionDetail head, List<InvestorPositionDetail> rows)
        {
            // avg is weighted by lots. The zero guard gives 0 for a group whose lots sum to 0.
            decimal qty = rows.Sum(p => decimal_Parse(p.UnitQty));
            decimal avg = qty == 0 ? 0 : rows.Sum(p => decimal_Parse(p.UnitQty) * decimal_Parse(p.OpenAveragePrice)) / qty;
            // The rounding decimals come from the first row's MarketDot; a text that does not
            // parse gives 0 decimals.
            int dot = (int)decimal_Parse(head.MarketDot);
            bool isBuy = IsBuyFlag(head.TradeFlag);
            // CanUseVol is the lot count, cut to an int, minus the rows' frozen lots. AllBuy or
            // AllSale holds all the lots, chosen by the first row's flag.
            var total = new InvestorPositionTotal
            {
                ContractCode = head.ContractCode,
                ContractName = head.ContractName,
                ExchangeID = head.ExchangeID,
                CapitalAccount = head.CapitalAccount,
                CurrencyNo = head.CurrencyNo,
                MarketDot = head.MarketDot,
                Direction = head.TradeFlag,
                Vol = qty.ToString(CultureInfo.InvariantCulture),
                CanUseVol = (int)qty - rows.Sum(p => p.FrozenVol),
                Margin = rows.Sum(p => p.Margin),
                AllBuy = isBuy ? qty : 0,
                AllSale = isBuy ? 0 : qty,
                OpenAveragePrice = avg.ToString(),
                CurrentPrice = head.CurrentPrice,
            };
            // The float follows from the true average; the row then shows it rounded to the contract's decimals.
            total.FloatingProfitAndLoss = CalculateFloatProfit(total, TradeSingleResource.Default.GetInstrumentField(head.ContractCode, head.ExchangeID));
            // For example, an average of 101.125 with MarketDot 2 shows as 101.13, because
            // midpoints round away from zero.
            total.OpenAveragePrice = Math.Round(avg, dot, MidpointRounding.AwayFromZero).ToString();
            if (isBuy) total.BuyAveragePrice = total.OpenAveragePrice; else total.SaleAveragePrice = total.OpenAveragePrice;
            // PriceDif is signed so that a gain is positive for either side and uses the unrounded
            // average; for example, a sell averaging 101 with a current price of 99 gives 2.
            total.PriceDif = (isBuy ? decimal_Parse(total.CurrentPrice) - avg : avg - decimal_Parse(total.CurrentPrice)).ToString();
            return total;
        }

        /// <summary>持仓明细浮动盈亏 = (现价 - 开仓价) × 手数 × 合约乘数 × 汇率, sign by direction.</summary>
        private string CalculateDetailFloatProfit(InvestorPositionDetail pd, RspInstrumentField rspContract)
        {
            // The rate stays 1 unless base-currency display is on and the row's currency is in
            // listCurrency.
            double rate = 1;
            if (GobalVariables.ClientIsBaseCurrencyDisplay)
            {
                RspCurrencyInfo currencyInfo = GobalVariables.listCurrency.FirstOrDefault(a => a.CurrencyNo == pd.CurrencyNo);
                if (currencyInfo != null) rate = currencyInfo.TradeRate;
            }
            // For example, a sell opened at 100, now at 98, with 2 lots, multiplier 10 and rate 1
            // gives diff 2 and profit 40, shown as 40.00.
            double diff = (double)(decimal_Parse(pd.CurrentPrice) - decimal_Parse(pd.OpenAveragePrice));
            if (!IsBuyFlag(pd.TradeFlag)) diff = -diff;
            double profit = diff * (double)decimal_Parse(pd.UnitQty) * rspContract.VolumeMultiple * rate;
            // Rounded to two places with midpoints away from zero, then formatted with f2 in the
            // current culture.
            return Math.Round(profit, 2, MidpointRounding.AwayFromZero).ToString("f2");
        }

        /// <summary>
        /// Funds are complete: each account's floating profit is the sum over its positions, and equity and usable
        /// money follow from it as in UpdateFund.
        /// </summary>
        private void CompleteTradingAccountLoad()
        {
            var details = positionDetails.ToList();
            foreach (var fund in funds.ToList())
            {
                // The details taken are those of the fund's account and, unless base-currency
                // display is on, of the fund's currency. For example, a deposit of 10000 with a
                // float of 40 gives equity 10040; with margin 2000 and nothing frozen, usable
                // money is 8040.
                decimal floatProfit = details
                    .Where(p => p.CapitalAccount == fund.CapitalAccount && (GobalVariables.ClientIsBaseCurrencyDisplay || p.CurrencyNo == fund.Currency))
                    .Sum(p => decimal_Parse(p.AllProfitAndLoss));
                fund.TodayFloatProfit = floatProfit.ToString();
                fund.TodayEquity = (decimal_Parse(fund.CurrDeposit) + floatProfit).ToString();
                fund.TodayUsable = (decimal_Parse(fund.TodayEquity) - decimal_Parse(fund.MarginMoney)
                    - decimal_Parse(fund.FrozenMargin) - decimal_Parse(fund.FrozenCommission) - decimal_Parse(fund.FrozenMoney)).ToString();
            }
        }

        /// <summary>The trade flag is the localized text of the buy direction, as UpdatePositionDetail writes it.</summary>
        private bool IsBuyFlag(string tradeFlag) => tradeFlag == (string)localizer[IxvaLorDirectionType.Buy.ToShowText()];

        /// <summary>A number from a grid text; placeholders such as "--" count as 0.</summary>
        private static decimal decimal_Parse(string value)
        {
            // NumberStyles.Any with the current culture also accepts group separators, currency
            // symbols and parentheses; in an en-US culture, "1,234.5" gives 1234.5.
            return decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : 0m;
        }

        /// <summary>
        /// A new quote moves the current price and floating profit of the positions in that contract; a loaded contract
        /// list brings the account's rows again.
        /// </summary>
        public void Raise(DataSourceChangeType type, object data)
        {
            // Rows that came before the contract list could not be built: with the list complete, they are asked again.
            if (type == DataSourceChangeType.InstrumentsLoadOver)
            {
                // Clears the cache and queries again. Execution then reaches the type check below,
                // which returns for this type.
                ClearCache();
                GetInvestorPositionAndOrder();
            }
            if (type != DataSourceChangeType.DepthMarketChange) return;
            // Every depth in the push is matched against the held details.
            var depths = FENDEVEX.Lib.VModel.MainDataSource.DepthsOf(data);
            bool changed = false;
            foreach (var depth in depths)
            {
                // Only details whose ID and exchange both match are changed; a contract missing
                // from the cache leaves its row as it was.
                foreach (var pd in positionDetails.Where(p => p.ContractCode == depth.InstrumentID && p.ExchangeID == depth.ExchangeID))
                {
                    var contract = TradeSingleResource.Default.GetInstrumentField(pd.ContractCode, pd.ExchangeID);
                    if (contract == null) continue;
                    pd.CurrentPrice = depth.LastPrice.ToString();
                    pd.AllProfitAndLoss = CalculateDetailFloatProfit(pd, contract);
                    changed = true;
                }
            }
            // When no held contract moved, nothing is rebuilt and no event fires.
            if (!changed) return;
            // Totals and funds are rebuilt from every detail on each such quote, then both events
            // carry true to mark a change driven by a quote.
            ReceiveCompleted();
            OnPositionDetial(this, true);
            OnTradingAccount(this, true);
        }

        public void Dispose()
        {
            // Only a store that registered unregisters the same three message types and the
            // observer. Resetting the flag lets a later Run register again.
            if (registered)
            {
                foreach (var type in new[] { EnumMessageType.HostInterface_CustomerAlarmInfo, EnumMessageType.Trade_RspCondtionOrder, EnumMessageType.Trade_RspCondtionOrderChange })
                    AppHost.Default.MessageService?.UnregisterMsg(type, this);
                GobalVariables.FutureDataCache?.UnRegisterObserver(this);
                registered = false;
            }
        }
    }
}
