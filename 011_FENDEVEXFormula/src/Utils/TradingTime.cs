/*
 * Parses a trading-hours string of ';'-separated items into trading segments and no-trade close
 * segments. Each item is 'start~end' with an optional third time, all in HH:mm:ss. It then answers
 * questions about a moment: which segment holds it, which trading day it belongs to, and whether
 * it is an opening or a segment end. Parse caches one instance per distinct string, so instances
 * are shared and do not change after construction. Item order matters: OpenTime comes from the
 * first item, CloseTime from the last, and IndexOfSegment returns the first match.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace FENDEVEX.Formula.Utils
{
    public class TradingTime
    {
        private readonly string m_AllowTradeTime;
        private readonly List<TradingSegment> m_Segments;
        private readonly List<TradingSegment> m_CloseSegments;
        private readonly List<TradingSegment> m_AllSegments;
        /// <summary>
        /// Cache shared across threads; entries are never removed.
        /// </summary>
        private static readonly ConcurrentDictionary<string, TradingTime> TradingTimeDictionary = new ConcurrentDictionary<string, TradingTime>();
        private readonly bool m_CrossDay;
        private readonly TimeSpan m_OpenTime;
        private readonly TimeSpan m_CloseTime;

        public string AllowTradeTime => this.m_AllowTradeTime;

        public List<TradingSegment> Segments => this.m_Segments;

        public List<TradingSegment> CloseSegments => this.m_CloseSegments;

        public List<TradingSegment> AllSegments => this.m_AllSegments;

        public bool CrossDay => this.m_CrossDay;

        public TimeSpan OpenTime => this.m_OpenTime;

        public TimeSpan CloseTime => this.m_CloseTime;

        private TradingTime(string allowTradeTime)
        {
            this.m_AllowTradeTime = allowTradeTime;
            string[] strArray1 = allowTradeTime.Split(';');
            this.m_Segments = new List<TradingSegment>();
            this.m_CloseSegments = new List<TradingSegment>();
            foreach (string str in strArray1)
            {
                string[] strArray2 = str.Split('~');
                // ParseExact with a null provider uses the current culture; a malformed item or
                // one lacking '~' throws, so an empty string also throws.
                DateTime dateTime = DateTime.ParseExact(strArray2[0], "HH:mm:ss", null, DateTimeStyles.None);
                DateTime date = dateTime;
                dateTime = DateTime.ParseExact(strArray2[1], "HH:mm:ss", null, DateTimeStyles.None);
                DateTime dateTime1 = dateTime;
                // An end earlier than the start marks a segment running into the next day, e.g.
                // 21:00~02:30; subtracting the date below leaves offsets from midnight.
                int num = dateTime1 < date ? 1 : 0;
                this.m_Segments.Add(new TradingSegment((date - date.Date), (dateTime1 - dateTime1.Date), num != 0));
                // A third time builds a no-trade close segment that runs from that time to the
                // segment's end; it wraps only when that time lies after the end.
                if (strArray2.Length > 2)
                {
                    dateTime = DateTime.ParseExact(strArray2[2], "HH:mm:ss", null, DateTimeStyles.None);
                    DateTime date1 = dateTime;
                    this.m_CloseSegments.Add(new TradingSegment((date1 - date1.Date), (dateTime1 - dateTime1.Date), dateTime1 < date1, false));
                }
            }
            // Close segments are kept in reverse item order and follow the trading segments in
            // AllSegments.
            this.m_CloseSegments.Reverse();
            this.m_AllSegments = new List<TradingSegment>();
            this.m_AllSegments.AddRange(this.m_Segments);
            this.m_AllSegments.AddRange(this.m_CloseSegments);
            this.m_CrossDay = this.m_AllSegments.Any<TradingSegment>(s => s.CrossDay);
            this.m_OpenTime = this.Segments.First<TradingSegment>().StartTime;
            this.m_CloseTime = this.Segments.Last<TradingSegment>().EndTime;
        }

        public static TradingTime Parse(string allowTradeTime)
        {
            TradingTime tradingTime;
            // The first lookup skips the factory delegate on a hit; under a race GetOrAdd may run
            // the constructor more than once, but only one result is stored and returned.
            if (!TradingTime.TradingTimeDictionary.TryGetValue(allowTradeTime, out tradingTime))
                tradingTime = TradingTime.TradingTimeDictionary.GetOrAdd(allowTradeTime, key => new TradingTime(key));
            return tradingTime;
        }

        public bool TryGetTradingDay(DateTime dateTime, out DateTime tradingDay)
        {
            // Keeps the ticks but drops the DateTimeKind, so the wall-clock time of day is used as
            // given, without time-zone conversion.
            dateTime = new DateTime(dateTime.Ticks, DateTimeKind.Unspecified);
            // Without any wrapping segment, the calendar date is the trading day and the result is
            // only whether the moment is in a trading segment; weekends are not checked on this
            // path.
            if (!this.AllSegments.Any<TradingSegment>(s => s.CrossDay))
            {
                tradingDay = dateTime.Date;
                return this.InTradingTime(dateTime, out _);
            }
            TimeSpan timeSpan;
            if (this.InTradingTime(dateTime, out timeSpan))
                tradingDay = dateTime.TimeOfDay >= timeSpan ? dateTime.Date : dateTime.Date.AddDays(-1.0);
            else
                tradingDay = dateTime.Date.AddDays(-1.0);
            // A trading day on Saturday or Sunday yields false, though tradingDay is still set.
            return tradingDay.DayOfWeek != DayOfWeek.Sunday && tradingDay.DayOfWeek != DayOfWeek.Saturday;
        }

        public bool IsOpening(DateTime dateTime)
        {
            dateTime = new DateTime(dateTime.Ticks, DateTimeKind.Unspecified);
            // True at the exact first opening time, or at a segment end as InSegmentClose decides.
            return this.OpenTime == dateTime.TimeOfDay || this.InSegmentClose(dateTime, out _);
        }

        public bool InTradingTime(DateTime dateTime, out TimeSpan tradingSpan)
        {
            return this.IndexOfSegment(dateTime, out tradingSpan) >= 0;
        }

        public int IndexOfSegment(DateTime dateTime, out TimeSpan tradingTimeSpan)
        {
            dateTime = new DateTime(dateTime.Ticks, DateTimeKind.Unspecified);
            TimeSpan timeOfDay = dateTime.TimeOfDay;
            // Only trading segments are searched, not close segments; the first one that contains
            // the time wins.
            for (int i = 0; i < this.Segments.Count; i++)
            {
                if (this.Segments[i].Contains(timeOfDay, out tradingTimeSpan))
                    return i;
            }
            // A zero span with -1 means no segment holds the time.
            tradingTimeSpan = TimeSpan.Zero;
            return -1;
        }

        public bool InSegmentClose(DateTime dateTime, out int nextSegmentIndex)
        {
            dateTime = new DateTime(dateTime.Ticks, DateTimeKind.Unspecified);
            int i = -1;
            TimeSpan tradingTimeSpan;
            // A segment excludes its own end, so the segment is looked up one tick earlier.
            if (this.InTradingTime(dateTime.AddTicks(-1), out tradingTimeSpan))
                i = this.IndexOfSegment(dateTime.AddTicks(-1), out _);
            // nextSegmentIndex is set whenever a segment is found, even if false is returned
            // later; it stays -1 for the last segment.
            nextSegmentIndex = -1;
            if (i == -1)
                return false;
            if (i < this.Segments.Count - 1)
                nextSegmentIndex = i + 1;
            // Only the exact end time counts.
            if (this.Segments[i].EndTime != dateTime.TimeOfDay)
                return false;
            // For a segment ending on the next day, only the date is passed to
            // NextTradingDaysRightOrDefault, whereas the branch below passes the full moment.
            if (this.Segments[i].NextDay)
            {
                DateTime rightOrDefault = dateTime.Date.NextTradingDaysRightOrDefault(1);
                // True when that call yields the next calendar day and the end falls exactly at
                // midnight.
                if (rightOrDefault == dateTime.Date.AddDays(1.0) && dateTime.TimeOfDay == TimeSpan.Zero)
                    return true;
                return dateTime.Date.NextTradingDaysRightOrDefault(1) != rightOrDefault;
            }
            DateTime rightOrDefault1 = dateTime.NextTradingDaysRightOrDefault(1);
            // True when the call on the full moment lands exactly at midnight of the next calendar
            // day.
            if (rightOrDefault1.Date == dateTime.Date.AddDays(1.0) && rightOrDefault1.TimeOfDay == TimeSpan.Zero)
                return true;
            return dateTime.NextTradingDaysRightOrDefault(1).Date != rightOrDefault1.Date;
        }
    }
}
