/*
 * Tracks the offset between the local clock and the server clock. SetTimeError stores the offset
 * under a lock on the instance, and ServerNow adds it to the local time.
 */
using FENDEVEX.Hosting;
using System;

namespace FENDEVEX.Main
{
    public class TimeServiceImp : ITimeService
    {
        private TimeSpan _timeError = TimeSpan.Zero;

        public DateTime ClientNow
        {
            get { return DateTime.Now; }
        }

        public TimeSpan TimeError
        {
            get
            {
                lock (this)
                {
                    return _timeError;
                }
            }
        }

        public DateTime ServerNow
        {
            get { return DateTime.Now + this.TimeError; }
        }

        public void SetTimeError(DateTime clientNow, DateTime serverNow)
        {
            lock (this)
            {
                // Example: client 10:00:00 and server 10:00:05 give deff 5 s and a stored error of
                // 4 s, so ServerNow reads local time plus 4 s.
                var deff = serverNow - clientNow;
                //过去发送请求的时候本机时间是clientNow，之后在回来时本机时间已经变为nowaTime，这段时间消耗TimeSpan.FromSeconds(1)，所以这段时间服务器时间也需要经过这些时间，才是真正的时间差值
                _timeError = deff - TimeSpan.FromSeconds(1);
            }
        }
    }
}
