/*
 * Describes one daily time window by its start and end offsets from midnight, and precomputes its
 * length and whether it wraps past midnight. It tests a time of day against the window and reports
 * how long the window has been running.
 */
using System;
namespace FENDEVEX.Formula.Utils
{
    public class TradingSegment
    {
        public static readonly TimeSpan OneDay = new TimeSpan(1, 0, 0, 0);
        private readonly bool m_AllowTrade;
        private readonly TimeSpan m_StartTime;
        private readonly TimeSpan m_EndTime;
        private readonly bool m_CrossDay;
        private readonly bool m_NextDay;
        private readonly TimeSpan m_Duration;

        public bool AllowTrade => this.m_AllowTrade;

        public TimeSpan StartTime => this.m_StartTime;

        public TimeSpan EndTime => this.m_EndTime;

        public bool CrossDay => this.m_CrossDay;

        public bool NextDay => this.m_NextDay;

        public TimeSpan Duration => this.m_Duration;

        public TradingSegment(TimeSpan startTime, TimeSpan endTime, bool nextDay)
          : this(startTime, endTime, nextDay, true)
        {
        }

        public TradingSegment(
          TimeSpan startTime,
          TimeSpan endTime,
          bool nextDay,
          bool allowTrade)
        {
            this.m_AllowTrade = allowTrade;
            this.m_StartTime = startTime;
            this.m_EndTime = endTime;
            this.m_NextDay = nextDay;
            // With nextDay set, the end falls on the following day, so a day is added: 21:00 to
            // 02:30 gives 1 day + 02:30 − 21:00 = 5:30.
            this.m_Duration = nextDay ? TimeSpan.FromDays(1.0) + endTime - startTime : endTime - startTime;
            this.m_CrossDay = nextDay || endTime.Days != startTime.Days;
            // Offsets whose Days parts differ also mark a wrap, which is accepted only when
            // nextDay says so; otherwise the constructor throws.
            if (this.m_CrossDay && !nextDay)
                throw new Exception("无效的交易时间段！");
        }

        public bool Contains(TimeSpan timeOfDay, out TimeSpan timeSpan)
        {
            if (this.m_CrossDay)
            {
                if (this.m_NextDay)
                {
                    // Before the end, the time lies on the next day, so a day is added: for
                    // 21:00–02:30 at 01:00 this gives 4:00. The window includes its start and
                    // excludes its end.
                    timeSpan = timeOfDay < this.m_EndTime ? TimeSpan.FromDays(1.0) + (timeOfDay - this.m_StartTime) : timeOfDay - this.m_StartTime;
                    return this.m_StartTime <= timeOfDay || timeOfDay < this.m_EndTime;
                }
                timeSpan = timeOfDay - this.m_StartTime;
                return this.m_StartTime <= timeOfDay;
            }
            // timeSpan is set even when the time lies outside the window, where it can be
            // negative.
            timeSpan = timeOfDay - this.m_StartTime;
            return this.m_StartTime <= timeOfDay && timeOfDay < this.m_EndTime;
        }
    }
}
