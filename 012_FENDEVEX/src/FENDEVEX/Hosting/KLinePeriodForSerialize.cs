namespace FENDEVEX.Hosting
{
    /// <summary>
    /// 作为KLine的一种可序列化的描述类, 以便于存储
    /// 用于提供一种可序列化的描述方式
    /// </summary>
    public class KLinePeriodForSerialize
    {
        public EnumCandleTimeSlice TimeSlice { get; set; }
        public EnumTimeUnit ValueUnit { get; set; }
        public int Value { get; set; }

        /// <summary>
        /// Copies slice, unit and count; a null period throws here, unlike the reverse overload.
        /// </summary>
        public static KLinePeriodForSerialize ConvertFrom( CmdArgForCandle period )
        {
            return new KLinePeriodForSerialize() { TimeSlice = period.TimeSlice, Value = period.Value, ValueUnit = period.ValueUnit };
        }

        /// <summary>
        /// 外部使用的时候, 有可能传递null
        /// </summary>
        /// <param name="serPeriod"></param>
        /// <returns></returns>
        public static CmdArgForCandle ConvertFrom( KLinePeriodForSerialize serPeriod )
        {
            // Null in gives null out, so a period that was never stored round-trips as null.
            if( serPeriod == null )
                return null;
            return new CmdArgForCandle( serPeriod.TimeSlice, serPeriod.ValueUnit, serPeriod.Value );
        }
    }

}
