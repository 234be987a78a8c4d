/*
 * Buffers formatted log lines in a concurrent queue and writes them from a background loop started
 * by Init. Log drops a message unless Enabled returns true and the level passes, then stamps the
 * level and time and enqueues it. The loop sleeps 2000 ms whenever the queue is empty. Otherwise
 * it writes each line to the file for the current five-minute slot, closing the previous file when
 * the slot changes.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using System.Collections.Concurrent;
using System.Threading;

namespace IXROREL.Net.TcpClient
{
    /// <summary>
    /// 写日志
    /// </summary>
    public class WriteLog : ILogger, IDisposable
    {
        private LogLevel _logLevel = LogLevel.Information;
        private FileStream fs;

        public ConcurrentQueue<string> queue = new ConcurrentQueue<string>();
        private string m_CurrentShortFileName = null;

        /// <summary>
        /// 写
        /// </summary>
        /// <param name="logLevel"></param>
        /// <param name="message"></param>
        public void Log(LogLevel logLevel, string message)
        {
            if (!LogEnalbed()) return;

            if (!CheckLevel(logLevel)) return;

            StringBuilder containBuilder = new StringBuilder();
            containBuilder.Append(logLevel.ToString() + ":" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + "       ");
            containBuilder.Append(message);
            containBuilder.AppendLine();

            queue.Enqueue(containBuilder.ToString());//进入队列
        }

        private bool CheckLevel(LogLevel logLevel)
        {
            return (int)logLevel >= (int)_logLevel;
        }
        /// <summary>
        /// 日志是否开启委托
        /// </summary>
        /// 
        public Func<bool> Enabled { get; set; }

        private bool LogEnalbed()
        {
            // A null Enabled counts as off, so nothing is queued until a delegate is set that
            // returns true.
            return Enabled?.Invoke()??false;
        }

        /// <summary>
        /// 创建日志文件
        /// </summary>
        /// <param name="logpath">路径</param>
        /// <param name="logLevel">日志等级</param>
        public void Init(string logpath, LogLevel logLevel)
        {
            _logLevel = logLevel;
            //开启一个写文件线程
            if (!Directory.Exists(logpath)) Directory.CreateDirectory(logpath);

            // Each Init call starts one more endless loop on the task pool.
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    bool flag = queue.TryDequeue(out string str);
                    if (!flag)
                    {
                        Thread.Sleep(2000);
                    }
                    else
                    {
                        DateTime dt = DateTime.Now;
                        // Minutes are rounded down to a multiple of five: at 14:37 num is 35, so
                        // the name ends in 1435.log and lines from 14:35 to 14:39 share one file.
                        int num = dt.Minute / 5 * 5;
                        string shortfileName = dt.ToString("yyyyMMddHH") + num.ToString("00") + ".log";
                        if (shortfileName != m_CurrentShortFileName)
                        {
                            if (fs != null) { fs.Flush(); fs.Close(); }

                            string filePath = Path.Combine(logpath, shortfileName);
                            // Append mode adds to a file already present for the slot, and
                            // FileShare.Read lets others read it while it is being written.
                            fs = new FileStream(filePath, FileMode.Append, FileAccess.Write, FileShare.Read, 1024, FileOptions.Asynchronous);

                            m_CurrentShortFileName = shortfileName ;
                        }


                        byte[] byts = Encoding.UTF8.GetBytes(str);
                        fs.Write(byts, 0, byts.Length);
                    }
                }
            });
        }

        public void Dispose()
        {
            if (fs != null)
                fs.Close();
            fs = null;
        }

        
    }
}
