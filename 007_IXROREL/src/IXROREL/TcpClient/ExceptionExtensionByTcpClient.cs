using System;

namespace IXROREL.TcpClient
{
    /// <summary>
    ///   Underlying impact on all projects
    /// </summary>
    public static class ExceptionExtensionByTcpClient
    {
        /// <summary>
        /// try trigger  Exception to the main thread, eg: to help update server version
        /// </summary>
        public static Action<Exception> SafeThrowToMainThread;

        public static void SafeThrow(this Exception ex)
        {
            // With no handler registered, only the innermost message reaches the console, and
            // nothing is rethrown.
            if (SafeThrowToMainThread != null)
            {
                SafeThrowToMainThread?.Invoke(ex);
            }
            else
            {
                System.Console.WriteLine("IXROREL.TcpClient SafeThrow Exception:"+ex.GetBaseException().Message);
            }
        }
    }
}
