using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Limits repeated error reports: one report per key within each interval.
    /// </summary>
    public class ExceptionThrottleRecorder
    {
        /// <summary>
        /// Last time each key was reported.
        /// </summary>
        private Dictionary<string, System.DateTime> m_Dic;

        private double m_ThrowInterval;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExceptionThrottleRecorder(int throwInterval = 3000)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ShouldThrowThenUpdate(string key)
        {
            return default(bool);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
        }
    }
}
