using ML.Common.Log;
using System;
using System.IO;

namespace FENDEVEX.Biz
{
    /// <summary>
    /// 日志类
    /// </summary>
    public class Logger : mlILog
    {
        private static readonly object stc_Lock = new object();

        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="v"></param>
        public void Error(string v)
        { Write("ERROR", v); }


        /// <summary>
        /// 警告 信息
        /// </summary>
        /// <param name="v">信息</param>
        public void Warn(string v)
        { Write("WARN", v); }

        /// <summary>
        /// One file a day under Logs beside the program.
        /// </summary>
        private static void Write(string level, string v)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            lock (stc_Lock)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), $"{DateTime.Now:HH:mm:ss.fff} {level} {v}{Environment.NewLine}");
            }
        }
    }
}
