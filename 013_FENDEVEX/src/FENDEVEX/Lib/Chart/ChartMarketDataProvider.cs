/*
 * Builds K-line bars of one contract and period. Start resets the state, registers with the data
 * cache and sends an asynchronous request for history in the period's base unit.
 * OnHistoryCompleted folds the reply into period bars and raises OnLoad with all bars in time
 * order. Raise turns each depth push into Tick, which merges the quote into its period's bar and
 * raises OnTick with that bar. All bars sit in one dictionary keyed by period start and guarded by
 * locker. ContractBars wires a provider to a formula storage for cross-contract calls, and Dispose
 * undoes the registration and the reply handler.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using IXROREL.Domain.History.DomainModel;
using IXROREL.IFutureTrade.Models.Market;
using EnumTimeUnit = FENDEVEX.Hosting.EnumTimeUnit;

namespace FENDEVEX.Lib
{
    /// <summary>One K-line bar of a period: its key is the period start as yyyyMMddHHmmss.</summary>
    public class FuturesMarketData
    {
        public string Key { get; set; }
        public DateTime KTimeStart { get; set; }
        public double Open { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Close { get; set; }
        public double Volume { get; set; }
        public double OpenInterest { get; set; }
    }

    public class FuturesDataChangedEventArgs : EventArgs
    {
        public FuturesDataChangedEventArgs(List<FuturesMarketData> dataList)
        {
            DataList = dataList;
        }

        public List<FuturesMarketData> DataList { get; }
    }

    /// <summary>Bars of one contract and period for a K-line chart: history first, then live ticks.</summary>
    public interface IChartMarketDataProvider : IDisposable
    {
        double LastPrice { get; }
        event EventHandler<FuturesDataChangedEventArgs> OnLoad;
        event EventHandler<FuturesDataChangedEventArgs> OnTick;
        void Start(string exchangeId, string instrumentId, bool isPrimarySerial, CmdArgForCandle period);
    }

    /// <summary>
    /// Asks the history server for the bars of the period's base unit and merges them into the period's bars, then
    /// turns the market data service's depth pushes into updates of the last bar or new bars at period boundaries.
    /// </summary>
    public class ChartMarketDataProvider : IChartMarketDataProvider, IDataSourceChangedObserver
    {
        /// <summary>
        /// Guards bars, lastBar and lastTotalVolume, which Start, the history reply and ticks all
        /// change.
        /// </summary>
        private readonly object locker = new object();
        /// <summary>
        /// Keyed by the period start as yyyyMMddHHmmss; that fixed-width text sorts in time order,
        /// which the sorting in OnHistoryCompleted and the lastBar test in Merge both use.
        /// </summary>
        private readonly Dictionary<string, FuturesMarketData> bars = new Dictionary<string, FuturesMarketData>();
        private FuturesMarketData lastBar;
        /// <summary>
        /// Total volume of the previous tick; -1 means there has been none yet, so the first tick
        /// adds no volume.
        /// </summary>
        private double lastTotalVolume = -1;
        private string exchangeId;
        private string instrumentId;
        private ReqQryMarketHistoryIntervalData request;

        public CmdArgForCandle Period { get; private set; }
        public double LastPrice { get; private set; }
        /// <summary>Days of history asked for; 0 asks for none.</summary>
        public int HistoryDays { get; set; } = 10;

        public event EventHandler<FuturesDataChangedEventArgs> OnLoad;
        public event EventHandler<FuturesDataChangedEventArgs> OnTick;

        public void Start(string exchangeId, string instrumentId, bool isPrimarySerial, CmdArgForCandle period)
        {
            lock (locker)
            {
                this.exchangeId = exchangeId;
                this.instrumentId = instrumentId;
                // A null period falls back to 1 minute.
                Period = period ?? CmdArgForCandle.K分1;
                // The old bars and the volume baseline are cleared under the lock, so the next
                // contract's first tick adds no volume and no old bar mixes in.
                bars.Clear();
                lastBar = null;
                lastTotalVolume = -1;
            }
            GobalVariables.FutureDataCache?.RegisterObserver(this);
            // The old request's handler is detached so that a late reply to it does not reach this
            // provider; OnHistoryCompleted also drops any reply whose request is not the current
            // one.
            if (request != null)
                request.InvokeCompleted -= OnHistoryCompleted;
            var now = DateTime.Now;
            // Periods in 日 units and above ask for 30 times as many days: with HistoryDays 10 a
            // minute chart asks for 10 days back and a daily chart for 300.
            request = new ReqQryMarketHistoryIntervalData
            {
                ExchangeID = exchangeId,
                InstrumentID = instrumentId,
                BeginTime = now.AddDays(-HistoryDays * (Period.ValueUnit >= EnumTimeUnit.日 ? 30 : 1)).ToString("yyyy-MM-dd HH:mm:ss"),
                EndTime = now.ToString("yyyy-MM-dd HH:mm:ss"),
                IsHistory = true,
                IsPrimarySerial = isPrimarySerial,
                EnumTimeUnit = BaseUnit(Period),
            };
            request.InvokeCompleted += OnHistoryCompleted;
            // Without a history server address there is no client and the chart starts from the live ticks.
            if (HistoryDays > 0 && FENDEVEX.TradeApi.Future.IxvaLor.MLMarketHistoryApi.GetMLTcpClient() != null)
                request.InvokeAsync(instrumentId);
        }

        /// <summary>The history server's bar unit that the period is built from.</summary>
        private static IXROREL.Domain.History.DomainModel.EnumTimeUnit BaseUnit(CmdArgForCandle period)
        {
            // Maps the period's unit to the history bars it is built from: seconds from 5-second
            // bars, hours from hour bars, days and weeks from day bars, months, quarters and years
            // from month bars, and every other unit, minutes included, from 1-minute bars.
            switch (period.ValueUnit)
            {
                case EnumTimeUnit.秒: return IXROREL.Domain.History.DomainModel.EnumTimeUnit.FiveSecond;
                case EnumTimeUnit.小时: return IXROREL.Domain.History.DomainModel.EnumTimeUnit.OneHour;
                case EnumTimeUnit.日: return IXROREL.Domain.History.DomainModel.EnumTimeUnit.OneDay;
                case EnumTimeUnit.周: return IXROREL.Domain.History.DomainModel.EnumTimeUnit.OneDay;
                case EnumTimeUnit.月:
                case EnumTimeUnit.季:
                case EnumTimeUnit.年: return IXROREL.Domain.History.DomainModel.EnumTimeUnit.OneMonth;
                default: return IXROREL.Domain.History.DomainModel.EnumTimeUnit.OneMinute;
            }
        }

        /// <summary>Start of the period that holds time t.</summary>
        public static DateTime PeriodStart(CmdArgForCandle period, DateTime t)
        {
            // Period values below 1 count as 1, so the divisions below never divide by zero.
            int v = Math.Max(1, period.Value);
            switch (period.ValueUnit)
            {
                // Intraday units count from midnight: a 15-second period maps 09:00:37 to
                // 09:00:30, as 32437 seconds rounds down to 2162 × 15 = 32430.
                case EnumTimeUnit.秒: return t.Date.AddSeconds(Math.Floor(t.TimeOfDay.TotalSeconds / v) * v);
                case EnumTimeUnit.小时: return t.Date.AddHours(Math.Floor(t.TimeOfDay.TotalHours / v) * v);
                case EnumTimeUnit.日: return t.Date;
                // Weeks start on Monday: DayOfWeek counts Sunday as 0, so (d + 6) % 7 is the
                // number of days since Monday, 6 for a Sunday and 0 for a Monday.
                case EnumTimeUnit.周: return t.Date.AddDays(-(((int)t.DayOfWeek + 6) % 7));
                case EnumTimeUnit.月:
                case EnumTimeUnit.季:
                case EnumTimeUnit.年:
                    // Quarters and years become multiples of months, and the month count from year
                    // 0 is rounded down to that multiple: for a 季 period of value 1, August gives
                    // year × 12 + 7, rounded down to year × 12 + 6, which is July 1 of the same
                    // year.
                    int months = v * (period.ValueUnit == EnumTimeUnit.季 ? 3 : period.ValueUnit == EnumTimeUnit.年 ? 12 : 1);
                    int index = (t.Year * 12 + t.Month - 1) / months * months;
                    return new DateTime(index / 12, index % 12 + 1, 1);
                // Every other unit is taken as minutes from midnight: a 5-minute period maps 10:07
                // to 10:05.
                default: return t.Date.AddMinutes(Math.Floor(t.TimeOfDay.TotalMinutes / v) * v);
            }
        }

        private void OnHistoryCompleted(RspMarketHistoryIntervalListData rsp, ReqQryMarketHistoryIntervalData req, object state)
        {
            // Only a reply to the current request that carries data is used, so a reply to a
            // request made before a restart cannot mix another contract's bars in.
            if (req != request || rsp?.RspMarketHistoryIntervalData == null)
                return;
            List<FuturesMarketData> list;
            lock (locker)
            {
                // Items without an instrument id are taken as belonging to the requested contract;
                // items for other contracts are skipped.
                foreach (var item in rsp.RspMarketHistoryIntervalData.Where(i => i.InstrumentID == null || i.InstrumentID == instrumentId))
                {
                    // An item whose begin time does not parse is skipped rather than failing the
                    // whole load.
                    if (!DateTime.TryParse(item.BeginTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out var time))
                        continue;
                    Merge(time, item.OpenPrice, item.HighestPrice, item.LowestPrice, item.ClosePrice, item.Volume, item.OpenInterest);
                }
                // The list is built under the lock and OnLoad is raised outside it; the bar
                // objects in it are the live ones, which later ticks keep updating.
                list = bars.Values.OrderBy(b => b.Key).ToList();
                // An empty reply leaves LastPrice as it was.
                if (list.Count > 0)
                    LastPrice = list[list.Count - 1].Close;
            }
            OnLoad?.Invoke(this, new FuturesDataChangedEventArgs(list));
        }

        /// <summary>Adds a base-unit bar (or a tick, with open = high = low = close) to the bar of its period.</summary>
        private FuturesMarketData Merge(DateTime time, double open, double high, double low, double close, double volume, double openInterest)
        {
            var start = PeriodStart(Period, time);
            var key = start.ToString("yyyyMMddHHmmss");
            // A new bar takes its open from the first item merged into it and later items only
            // widen its high and low, so items must be merged in time order for the open to be
            // right.
            if (!bars.TryGetValue(key, out var bar))
            {
                bars[key] = bar = new FuturesMarketData { Key = key, KTimeStart = start, Open = open, High = high, Low = low };
            }
            bar.High = Math.Max(bar.High, high);
            bar.Low = Math.Min(bar.Low, low);
            // Close and open interest take the latest item, while volume adds up: two 1-minute
            // bars with volumes 40 and 60 make a 2-minute bar of 100.
            bar.Close = close;
            bar.Volume += volume;
            bar.OpenInterest = openInterest;
            // lastBar only moves forward: a late item for an earlier period updates that bar but
            // leaves lastBar on the newest one.
            if (lastBar == null || string.CompareOrdinal(key, lastBar.Key) >= 0)
                lastBar = bar;
            return bar;
        }

        /// <summary>A live quote: updates the last bar, or opens a new one when its time is past the period's end.</summary>
        public FuturesMarketData Tick(DateTime time, double lastPrice, double totalVolume, double openInterest)
        {
            FuturesMarketData bar;
            lock (locker)
            {
                // The tick's volume is how much the running total has grown; the first tick, or a
                // total lower than the last one, counts as 0. Totals of 1200 and then 1250 add 50
                // to the bar.
                double volume = lastTotalVolume < 0 || totalVolume < lastTotalVolume ? 0 : totalVolume - lastTotalVolume;
                lastTotalVolume = totalVolume;
                LastPrice = lastPrice;
                // A tick merges as a bar whose open, high, low and close are all the last price,
                // so it either opens a new period bar at that price or moves the current bar's
                // high, low and close.
                bar = Merge(time, lastPrice, lastPrice, lastPrice, lastPrice, volume, openInterest);
            }
            // OnTick is raised outside the lock and carries only the bar that was touched.
            OnTick?.Invoke(this, new FuturesDataChangedEventArgs(new List<FuturesMarketData> { bar }));
            return bar;
        }

        public void Raise(DataSourceChangeType type, object data)
        {
            // Only tick pushes that carry the depth dictionary are handled; it is keyed by
            // exchange id followed by instrument id.
            if (type != DataSourceChangeType.Tick || !(data is Dictionary<string, RspDepthData> quotes))
                return;
            // A missing quote, or a last price of zero or less, is ignored so that it cannot pull
            // a bar's low down to zero.
            if (!quotes.TryGetValue(exchangeId + instrumentId, out var depth) || depth.LastPrice <= 0)
                return;
            // An update time that does not parse falls back to the local clock.
            var time = DateTime.TryParse(depth.UpdateDate + " " + depth.UpdateTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out var t) ? t : DateTime.Now;
            Tick(time, depth.LastPrice, depth.Volume, depth.OpenInterest);
        }

        /// <summary>The bars as the formula engine's rows: base fields and KTimeStart, keyed by the period start.</summary>
        public static IList<FENDEVEX.Formula.DataFieldValueList> ToFieldValues(List<FuturesMarketData> data, FENDEVEX.Formula.DataStorage.IBarDataStorage storage)
        {
            // Each bar becomes one row of open, high, low, close, volume and open interest plus
            // the storage's own KTimeStart field, with the bar key as the row key.
            return data.Select(d => new FENDEVEX.Formula.DataFieldValueList
            {
                new FENDEVEX.Formula.DataFieldValue(FENDEVEX.Formula.FormulaConst.BarBaseDataFileName.Open, d.Open),
                new FENDEVEX.Formula.DataFieldValue(FENDEVEX.Formula.FormulaConst.BarBaseDataFileName.High, d.High),
                new FENDEVEX.Formula.DataFieldValue(FENDEVEX.Formula.FormulaConst.BarBaseDataFileName.Low, d.Low),
                new FENDEVEX.Formula.DataFieldValue(FENDEVEX.Formula.FormulaConst.BarBaseDataFileName.Close, d.Close),
                new FENDEVEX.Formula.DataFieldValue(FENDEVEX.Formula.FormulaConst.BarBaseDataFileName.Vol, d.Volume),
                new FENDEVEX.Formula.DataFieldValue(FENDEVEX.Formula.FormulaConst.BarBaseDataFileName.Opi, d.OpenInterest),
                new FENDEVEX.Formula.DataFieldValue(storage.KTimeStart.Name, d.KTimeStart),
            }.WithKey(d.Key)).ToList();
        }

        /// <summary>
        /// The host side of #CALL[CONTRACT,MODEL]: the bars of the loaded contract named CONTRACT, in the period of the
        /// calling formula's bars, from the history server (waited for a few seconds) and then from live ticks.
        /// </summary>
        public static FENDEVEX.Formula.DataStorage.IBarDataStorage ContractBars(string contract, FENDEVEX.Formula.DataStorage.IBarDataStorage caller)
        {
            // The contract is found by a case-insensitive match on instrument id among all loaded
            // instruments; an unknown name gives null.
            var field = FENDEVEX.Lib.Trade.TradeSingleResource.Default.GetAll().FirstOrDefault(i => string.Equals(i.InstrumentID, contract, StringComparison.OrdinalIgnoreCase));
            if (field == null)
                return null;
            // The storage takes the caller's period, or 1 minute when there is no caller or it has
            // no period.
            var storage = new FENDEVEX.Formula.Runtime.DataStorage { InstrumentID = field.InstrumentID, ExchangedId = field.ExchangeID, CmdArgForCandle = caller?.CmdArgForCandle ?? CmdArgForCandle.K分1 };
            var provider = new ChartMarketDataProvider();
            var loaded = new System.Threading.ManualResetEventSlim();
            // OnLoad fills the storage and releases the wait below; OnTick then feeds in each
            // later bar. Both take the storage's lock around their change.
            provider.OnLoad += (s, e) => { lock (storage.Locker) storage.Load(ToFieldValues(e.DataList, storage)); loaded.Set(); };
            provider.OnTick += (s, e) => { lock (storage.Locker) storage.Tick(ToFieldValues(e.DataList, storage)); };
            provider.Start(field.ExchangeID, field.InstrumentID, false, storage.CmdArgForCandle);
            // Subscribes the contract to live market data so that ticks can follow the history.
            GobalVariables.MarketApi?.SubMarketData(new List<IXROREL.IFutureTrade.Models.Trade.RspInstrumentField> { field });
            // The wait is skipped when there is no history client, because Start then sends no
            // request and no OnLoad comes. Otherwise it gives up after 5 seconds and returns the
            // storage, which may still be empty and which OnLoad can fill later.
            if (FENDEVEX.TradeApi.Future.IxvaLor.MLMarketHistoryApi.GetMLTcpClient() != null)
                loaded.Wait(TimeSpan.FromSeconds(5));
            return storage;
        }

        public void Dispose()
        {
            // After Dispose, neither pushes from the cache nor a pending history reply reach this
            // provider.
            GobalVariables.FutureDataCache?.UnRegisterObserver(this);
            if (request != null)
                request.InvokeCompleted -= OnHistoryCompleted;
            request = null;
        }
    }
}
