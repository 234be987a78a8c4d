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


        /// <summary>
        /// Hands the exception to the main thread (see SafeThrowToMainThread) instead of throwing
        /// it here.
        /// </summary>
        public static void SafeThrow(this Exception ex)
        {
            SafeThrowToMainThread(ex);
        }

        /// <summary>
        /// Wraps the original exception in MlSafeThrowException before capturing it, so the inner
        /// exception stays reachable through the wrapper, and throws it on the main window's thread,
        /// where the application's thread-exception handler takes it. With no main window yet it is
        /// only logged.
        /// </summary>
        public static void SafeThrowToMainThread(Exception ex)
        {
            MlSafeThrowException safeThrowEx = new MlSafeThrowException(ex);
            var dispatchInfo = ExceptionDispatchInfo.Capture(safeThrowEx);
            var window = FENDEVEX.Hosting.AppHost.GlobalWindowService?.MainWindow;
            if (window != null && window.IsHandleCreated && !window.IsDisposed)
                window.BeginInvoke(new Action(dispatchInfo.Throw));
            else
                FENDEVEX.Hosting.AppHost.LogService?.LogError(ex);
        }
    }
}
