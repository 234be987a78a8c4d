using FENDEVEX.Hosting.Localization;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// A candle period: a time slice kind plus a unit and a count, for example a unit of minutes
    /// and a value of 5.
    /// </summary>
    public class CmdArgForCandle
    {
        /// <summary>
        /// Localizer scoped to this type, used for the period caption text.
        /// </summary>
        private IStringLocalizer<CmdArgForCandle> SL;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EnumCandleTimeSlice m_TimeSlice;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EnumTimeUnit m_ValueUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_Value;

        /// <summary>
        /// Slice-only form; unit and value come from the slice through SetValueByTimeSlice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CmdArgForCandle(EnumCandleTimeSlice timeSlice)
        {
        }

        /// <summary>
        /// Named factory that takes the slice, the unit and the count together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CmdArgForCandle CreateInstance(EnumCandleTimeSlice timeSlice, EnumTimeUnit valueUnit, int value)
        {
            return null;
        }

        /// <summary>
        /// Integer overload for callers that hold raw enum numbers, such as stored settings; the
        /// ints are read as the two enum types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CmdArgForCandle CreateInstance(int timeSlice, int valueUnit, int value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CmdArgForCandle(EnumCandleTimeSlice timeSlice, EnumTimeUnit valueUnit, int value)
        {
        }

        /// <summary>
        /// The setters are private, so a period cannot change once built; this keeps it valid as a
        /// dictionary key under Equals and GetHashCode.
        /// </summary>
        public EnumCandleTimeSlice TimeSlice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(EnumCandleTimeSlice);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        public EnumTimeUnit ValueUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(EnumTimeUnit);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        public int Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(int);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        /// <summary>
        /// Equals and GetHashCode are overridden together, so two instances with equal fields can
        /// stand for one key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            return default(bool);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime AddByThisPeriod(DateTime baseDateTime, int periodCount = 1)
        {
            return default(DateTime);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetPeriodCaption()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetValueByTimeSlice(EnumCandleTimeSlice timeSlice)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CmdArgForCandle ToBasePeriod()
        {
            return null;
        }

        /// <summary>
        /// Preset chart intervals, ordered from seconds up to years.
        /// </summary>
        public static CmdArgForCandle K秒5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K秒10
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K秒15
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K秒30
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K分1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K分3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K分5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K分10
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K分15
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K分30
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K时1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K时2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K时3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K时4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K日
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K周
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K月
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K季
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public static CmdArgForCandle K年
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static implicit operator CmdArgForCandle(EnumCandleTimeSlice timeSlice)
        {
            return default(CmdArgForCandle);
        }
    }
}
