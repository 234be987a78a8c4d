/*
 * Minimal logging contract in the System namespace: levels range from Trace (1) to None (7), with
 * Log, an Init taking a path and level, and an Enabled delegate.
 */
using System;

namespace System
{
    public enum LogLevel
    {
        Trace = 1,
        Debug = 2,
        Information = 3,
        Warning = 4,
        Error = 5,
        Critical = 6,
        None = 7
    }
    public interface ILogger
    {
        void Log(LogLevel logLevel, string message);
        void Init(string logpath, LogLevel logLevel);
        Func<bool> Enabled { get; set; }
    }
}
