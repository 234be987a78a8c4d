/*
 * Issues process-wide request IDs; Interlocked.Increment keeps concurrent calls distinct, and the
 * first ID returned is 1.
 */
using System.Threading;

namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// 请求ID序列号生成器
    /// </summary>
    public class RequestIDProvider
    {
        private static int stc_LastRequestID = 0;

        /// <summary>
        /// 创建新的请求ID
        /// </summary>
        /// <returns></returns>
        public static int CreateRequestID()
        {
            return Interlocked.Increment(ref stc_LastRequestID);
        }

    }
}
