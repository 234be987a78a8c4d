/*
 * Describes a candle period as a slice kind, a time unit and a count, and turns it into date
 * arithmetic and display text. A period is built from a slice, whose number encodes unit and
 * count, or from an explicit slice, unit and count through the three-argument constructor or
 * CreateInstance; an EnumCandleTimeSlice also converts implicitly. After construction the three
 * values do not change, because every setter is private, and equality and hashing use all three.
 * AddByThisPeriod steps dates by the period, ToBasePeriod maps it to the finer period its bars are
 * built from, and ToString gives the localized caption.
 */
using FENDEVEX.Hosting.Localization;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    public class CmdArgForCandle
    {
        /// <summary>
        /// Localizer created on the first GetPeriodCaption call and kept for later calls; an
        /// instance never asked for a caption never creates one.
        /// </summary>
        private IStringLocalizer<CmdArgForCandle> SL;

        /// <summary>
        /// Slice the period was built from, kept as given; in this class only equality, hashing and
        /// the TimeSlice property read it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EnumCandleTimeSlice m_TimeSlice;

        /// <summary>
        /// Unit that drives date steps, captions and the base period.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EnumTimeUnit m_ValueUnit;

        /// <summary>
        /// Units in one period; through the slice constructor it is the slice number modulo 100, so
        /// it lies in 0..99 there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_Value;

        /// <summary>
        /// For Custom, unit and count keep their default zero values, because SetValueByTimeSlice
        /// leaves them untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CmdArgForCandle(EnumCandleTimeSlice timeSlice)
        {
            m_TimeSlice = timeSlice;
            SetValueByTimeSlice(timeSlice);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CmdArgForCandle CreateInstance(EnumCandleTimeSlice timeSlice, EnumTimeUnit valueUnit, int value)
        {
            return new CmdArgForCandle(timeSlice, valueUnit, value);
        }

        /// <summary>
        /// Raw-number overload; the casts do no range check, so a number that matches no enum
        /// member passes through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CmdArgForCandle CreateInstance(int timeSlice, int valueUnit, int value)
        {
            return new CmdArgForCandle((EnumCandleTimeSlice)timeSlice, (EnumTimeUnit)valueUnit, value);
        }

        /// <summary>
        /// Slice, unit and count are stored without checking one against another, so date steps,
        /// captions and base periods follow unit and count while the slice only takes part in
        /// equality.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CmdArgForCandle(EnumCandleTimeSlice timeSlice, EnumTimeUnit valueUnit, int value)
        {
            m_TimeSlice = timeSlice;
            m_ValueUnit = valueUnit;
            m_Value = value;
        }

        public EnumCandleTimeSlice TimeSlice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_TimeSlice;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                m_TimeSlice = value;
            }
        }

        public EnumTimeUnit ValueUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_ValueUnit;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                m_ValueUnit = value;
            }
        }

        public int Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_Value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Value equality over slice, unit and count; two periods of equal length built with
        /// different slices, e.g. Custom and a named slice, are not equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            var other = obj as CmdArgForCandle;
            return other != null && other.m_TimeSlice == m_TimeSlice && other.m_ValueUnit == m_ValueUnit && other.m_Value == m_Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Worked: with slice 5, unit 2 and count 3 this is (1985 ^ 2) * 397 ^ 3 = 1987 * 397 ^
            // 3 = 788839 ^ 3 = 788836.
            return ((int)m_TimeSlice * 397 ^ (int)m_ValueUnit) * 397 ^ m_Value;
        }

        /// <summary>
        /// The time periodCount periods after baseDateTime (before it when negative). A volume
        /// period (手) has no time length and leaves the time as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime AddByThisPeriod(DateTime baseDateTime, int periodCount = 1)
        {
            // Total units to move, e.g. a 5-minute period with periodCount -2 gives -10 minutes.
            int count = m_Value * periodCount;
            switch (m_ValueUnit)
            {
                case EnumTimeUnit.秒: return baseDateTime.AddSeconds(count);
                case EnumTimeUnit.分钟: return baseDateTime.AddMinutes(count);
                case EnumTimeUnit.小时: return baseDateTime.AddHours(count);
                case EnumTimeUnit.日: return baseDateTime.AddDays(count);
                // A week is seven days, so -1 week steps back 7 days.
                case EnumTimeUnit.周: return baseDateTime.AddDays(7 * count);
                // DateTime.AddMonths clamps the day to the target month's length, so day 31 plus
                // one month in a 30-day month lands on day 30.
                case EnumTimeUnit.月: return baseDateTime.AddMonths(count);
                // A quarter is three months, with the same day clamping.
                case EnumTimeUnit.季: return baseDateTime.AddMonths(3 * count);
                case EnumTimeUnit.年: return baseDateTime.AddYears(count);
                // Also reached for any undefined unit value.
                default: return baseDateTime;
            }
        }

        /// <summary>
        /// Count and unit, e.g. "5分钟"; a single day, week, month, quarter or year shows the unit
        /// alone. The unit text (the unit's EnumDescription) goes through the localizer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetPeriodCaption()
        {
            // Cached in SL so later captions reuse the same localizer.
            if (SL == null)
                SL = AppHost.CreateStringLocalizer<CmdArgForCandle>();
            string unitName = null;
            // Finds by reflection the enum field whose value matches the unit; the ?? keeps the
            // first description found when several fields share that value.
            foreach (var field in typeof(EnumTimeUnit).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                if (Equals(field.GetValue(null), m_ValueUnit))
                    unitName = unitName ?? ((EnumDescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(EnumDescriptionAttribute)))?.Description;
            // Without a description the enum name, or the number for an undefined value, is the
            // localizer key.
            string unit = SL[unitName ?? m_ValueUnit.ToString()];
            // The >= test depends on the enum's numeric order: a count of 1 with any unit valued
            // at or above 日, other than 手, shows the unit text alone; 1手 and 5分钟 keep their
            // counts, and counts of 0 or 2 or more are always shown.
            return m_Value == 1 && m_ValueUnit >= EnumTimeUnit.日 && m_ValueUnit != EnumTimeUnit.手 ? unit : m_Value + unit;
        }

        /// <summary>
        /// Reads unit and count from the slice's number (unit*100 plus count); 量能 is one 手.
        /// Custom keeps what it has.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetValueByTimeSlice(EnumCandleTimeSlice timeSlice)
        {
            if (timeSlice == EnumCandleTimeSlice.量能)
            {
                m_ValueUnit = EnumTimeUnit.手;
                m_Value = 1;
            }
            else if (timeSlice != EnumCandleTimeSlice.Custom)
            {
                // Integer division and remainder split the number, e.g. a slice numbered 205 gives
                // unit 2 and count 5; a hundreds digit that matches no unit member gives an
                // undefined unit.
                m_ValueUnit = (EnumTimeUnit)((int)timeSlice / 100);
                m_Value = (int)timeSlice % 100;
            }
        }

        /// <summary>
        /// The period the bars of this one are built from: 5 seconds, 1 minute, 1 hour, 1 day,
        /// 1 week or 1 month (quarters and years from months); a volume period is its own base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CmdArgForCandle ToBasePeriod()
        {
            // Each case returns a fresh instance from a static property, so callers can compare
            // results with Equals but not by reference.
            switch (m_ValueUnit)
            {
                // Every seconds period maps to 5 seconds, including periods shorter than that,
                // such as 1 or 3 seconds.
                case EnumTimeUnit.秒: return K秒5;
                case EnumTimeUnit.分钟: return K分1;
                case EnumTimeUnit.小时: return K时1;
                case EnumTimeUnit.日: return K日;
                case EnumTimeUnit.周: return K周;
                case EnumTimeUnit.月:
                case EnumTimeUnit.季:
                case EnumTimeUnit.年: return K月;
                // 手 and any undefined unit get this same instance back, not a copy.
                default: return this;
            }
        }

        /// <summary>
        /// Each named-period getter builds a new instance on every read, so two reads are equal by
        /// Equals yet distinct objects.
        /// </summary>
        public static CmdArgForCandle K秒5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K秒5);
            }
        }

        public static CmdArgForCandle K秒10
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K秒10);
            }
        }

        public static CmdArgForCandle K秒15
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K秒15);
            }
        }

        public static CmdArgForCandle K秒30
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K秒30);
            }
        }

        public static CmdArgForCandle K分1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K分1);
            }
        }

        public static CmdArgForCandle K分3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K分3);
            }
        }

        public static CmdArgForCandle K分5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K分5);
            }
        }

        public static CmdArgForCandle K分10
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K分10);
            }
        }

        public static CmdArgForCandle K分15
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K分15);
            }
        }

        public static CmdArgForCandle K分30
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K分30);
            }
        }

        public static CmdArgForCandle K时1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K时1);
            }
        }

        public static CmdArgForCandle K时2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K时2);
            }
        }

        public static CmdArgForCandle K时3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K时3);
            }
        }

        public static CmdArgForCandle K时4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K时4);
            }
        }

        public static CmdArgForCandle K日
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K日);
            }
        }

        public static CmdArgForCandle K周
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K周);
            }
        }

        public static CmdArgForCandle K月
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K月);
            }
        }

        public static CmdArgForCandle K季
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K季);
            }
        }

        public static CmdArgForCandle K年
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new CmdArgForCandle(EnumCandleTimeSlice.K年);
            }
        }

        /// <summary>
        /// Returns the localized caption, so the first ToString call also creates the localizer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return GetPeriodCaption();
        }

        /// <summary>
        /// Lets an EnumCandleTimeSlice stand wherever a CmdArgForCandle is expected; each
        /// conversion allocates a new instance through the slice constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static implicit operator CmdArgForCandle(EnumCandleTimeSlice timeSlice)
        {
            return new CmdArgForCandle(timeSlice);
        }
    }
}
