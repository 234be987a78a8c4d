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
            m_Dic = new Dictionary<string, System.DateTime>();
            m_ThrowInterval = throwInterval;
        }

        /// <summary>
        /// True (and the key's time renewed) when the key was not reported within the interval.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ShouldThrowThenUpdate(string key)
        {
            lock (m_Dic)
            {
                var now = System.DateTime.Now;
                if (m_Dic.TryGetValue(key, out var last) && (now - last).TotalMilliseconds < m_ThrowInterval)
                    return false;
                m_Dic[key] = now;
                return true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            lock (m_Dic)
            {
                m_Dic.Clear();
                m_Times.Clear();
            }
        }

        /// <summary>
        /// Times of the exceptions counted by CheckAcceptable.
        /// </summary>
        private readonly Queue<System.DateTime> m_Times = new Queue<System.DateTime>();

        public double IntervalInSeconds => m_ThrowInterval / 1000;

        /// <summary>
        /// How many exceptions the interval may hold before requests are refused.
        /// </summary>
        public int ExceptionCountAllowed { get; set; } = 1;

        public void AddNewException(System.Exception ex)
        {
            lock (m_Dic)
                m_Times.Enqueue(System.DateTime.Now);
        }

        /// <summary>
        /// False while the last interval holds ExceptionCountAllowed exceptions or more.
        /// </summary>
        public bool CheckAcceptable()
        {
            lock (m_Dic)
            {
                var from = System.DateTime.Now.AddMilliseconds(-m_ThrowInterval);
                while (m_Times.Count > 0 && m_Times.Peek() < from)
                    m_Times.Dequeue();
                return m_Times.Count < ExceptionCountAllowed;
            }
        }
    }
}
