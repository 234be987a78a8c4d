using System;
using System.Runtime.ExceptionServices;
using FENDEVEX.Hosting.Exceptions;

namespace System
{
    public static class ExceptionExtension
    {
        /// <summary>
        /// Constant key names, so every reader and writer of these entries uses the same spelling.
        /// </summary>
        public const string TopException = "__Top-Exception_";
        public const string BaseException_StackTraceKey = "__BaseEx-StackTrace_";


        public static void SafeThrow(this Exception ex)
        {
        }

        /// <summary>
        /// Wraps the original exception in MlSafeThrowException before capturing it, so the inner
        /// exception stays reachable through the wrapper.
        /// </summary>
        public static void SafeThrowToMainThread(Exception ex)
        {
            MlSafeThrowException safeThrowEx = new MlSafeThrowException(ex);
            ExceptionDispatchInfo.Capture(safeThrowEx);
        }
    }
}
