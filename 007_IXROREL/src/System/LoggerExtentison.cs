using System;

namespace System
{
    /// <summary>
    /// 日志扩展辅助类
    /// </summary>
    public static  class LoggerExtentison
    {
        /// <summary>
        /// 记录严重日志
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="message"></param>
        public  static void LogCritical(this ILogger logger, string message)
        {
            // Each helper only fixes the level. Level filtering and the enabled switch are left to
            // the ILogger implementation.
            logger.Log(LogLevel.Critical, message);
        }

        /// <summary>
        /// 记录调试日志
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="message"></param>
        public static  void LogDebug(this ILogger logger, string message)
        {
            logger.Log(LogLevel.Debug, message);
        }

        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="ex"></param>
        /// <param name="message"></param>
        public static void LogError(this ILogger logger, Exception ex, string message)
        {
            // The exception's full ToString output goes on its own line after the message. ex must
            // be non-null, because ToString is called on it.
            logger.Log(LogLevel.Error, message + Environment.NewLine + ex.ToString());
        }

        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="message"></param>
        public static void LogError(this ILogger logger, string message)
        {
            // Same level as the overload above, but without exception detail.
            logger.Log(LogLevel.Error, message);
        }

        /// <summary>
        /// 记录信息日志
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="message"></param>
        public static void LogInformation(this ILogger logger, string message)
        {
            logger.Log(LogLevel.Information, message);
        }

        /// <summary>
        /// 记录跟踪日志
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="message"></param>
        public static  void LogTrace(this ILogger logger, string message)
        {
            // Trace is the most verbose level. Whether it is written depends on the level passed
            // to the logger's Init.
            logger.Log(LogLevel.Trace, message);
        }

        /// <summary>
        /// 记录警告日志
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="message"></param>
        public static void LogWarning(this ILogger logger, string message)
        {
            logger.Log(LogLevel.Warning, message);
        }
    }
}
