using FENDEVEX.Logging;
using FENDEVEX.Middlewave;
using FENDEVEX.Middlewave.Log;
using ML.Common.Log;

namespace FENDEVEX.Biz
{
    /// <summary>
    /// 日志类
    /// </summary>
    public class Logger : mlILog
    {
        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="v"></param>
        public void Error(string v)
        {}


        /// <summary>
        /// 警告 信息
        /// </summary>
        /// <param name="v">信息</param>
        public void Warn(string v)
        {}

    }
}
