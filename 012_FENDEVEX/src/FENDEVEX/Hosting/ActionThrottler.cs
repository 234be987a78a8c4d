using System;
using System.Threading;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Holds one action and a delay in milliseconds. A System.Threading.Timer is created for them,
    /// and TimerTick is its callback.
    /// </summary>
    public class ActionThrottler
    {
        protected Action m_Action;
        protected int m_DueTime;//通常的等待时间。
        /// <summary>
        /// m_RemainMultiple and m_TimerStarted are only declared here. No shown path reads or
        /// writes them.
        /// </summary>
        int m_RemainMultiple;
        System.Threading.Timer m_Timer;
        bool m_TimerStarted;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected ActionThrottler()
        {}
        /// <summary>
        /// Reads 0 as written, not m_DueTime, so callers should not rely on it to learn the
        /// configured delay.
        /// </summary>
        public int DueTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return 0; }
        }
        public int TempMultiple
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ActionThrottler(Action action, int dueTime = 300
            )
        {
            m_Action = action;
            m_DueTime = dueTime;
            // Passing Timeout.Infinite for both the due time and the period creates the timer
            // stopped. It never fires until Change is called on it. The state argument is this
            // instance.
            m_Timer = new System.Threading.Timer(TimerTick, this, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void TimerTick(object obj)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DoAction()
        {
        }
    }
}
