using System;

namespace FENDEVEX.Formula.DataStorage
{
    /// <summary>
    /// 记录改变的索引事件参数
    /// </summary>
    public class IndexRangeEventArgs : EventArgs
    {
        /// <summary>
        /// 开始记录
        /// </summary>
        public int From { get; set; }

        /// <summary>
        /// 结束记录
        /// </summary>
        public int To { get; set; }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        public IndexRangeEventArgs(int from, int to)
        {
            // From and To are stored as given, with no check that From is at most To or that
            // either is non-negative.
            From = from;
            To = to;
        }
    }
}
