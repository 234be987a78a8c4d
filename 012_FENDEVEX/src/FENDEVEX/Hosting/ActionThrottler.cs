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
        /// m_RemainMultiple stretches the next wait (set through TempMultiple); m_TimerStarted tells
        /// that a run is already waiting, so further DoAction calls join it.
        /// </summary>
        int m_RemainMultiple;
        System.Threading.Timer m_Timer;
        bool m_TimerStarted;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected ActionThrottler()
        {}
        public int DueTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return m_DueTime; }
        }
        /// <summary>
        /// Multiplies the wait of the next run only.
        /// </summary>
        public int TempMultiple
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                m_RemainMultiple = value;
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
            lock (this)
                m_TimerStarted = false;
            m_Action?.Invoke();
        }
        /// <summary>
        /// Runs the action once after the delay; calls made while a run is waiting join that run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DoAction()
        {
            lock (this)
            {
                if (m_TimerStarted)
                    return;
                m_TimerStarted = true;
                int dueTime = m_DueTime * Math.Max(1, m_RemainMultiple);
                m_RemainMultiple = 0;
                m_Timer.Change(dueTime, System.Threading.Timeout.Infinite);
            }
        }
    }
}
