using System;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Event data sent after the performance mode switches, carrying the new mode with its
    /// frequency and interval.
    /// </summary>
    public class PerformanceModeChangedEventArgs : EventArgs
    {
        public EnumPerformanceMode Mode { get; }
        public double Frequency { get; }
        /// <summary>
        /// Held separately from Frequency, so handlers should read it directly rather than derive
        /// it from the frequency.
        /// </summary>
        public double RealInterval { get; }

        /// <summary>
        /// Mode and frequency only; the real interval is taken as the frequency.
        /// </summary>
        public PerformanceModeChangedEventArgs(EnumPerformanceMode mode, double frequency) : this(mode, frequency, frequency)
        {
        }

        public PerformanceModeChangedEventArgs(EnumPerformanceMode mode, double frequency, double realInterval)
        {
            this.Mode = mode;
            this.Frequency = frequency;
            this.RealInterval = realInterval;
        }
    }
}
