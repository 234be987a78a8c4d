/*
 * Exposes one process-wide response router, an ApiRspServiceImp built once by the static
 * constructor, through which InvokeContext subscribes and unsubscribes by request ID;
 * MyErrorEventArgs carries an error message with an optional exception.
 */
using IXROREL.IFutureTrade.YSModels;
using System;
using System.Collections.Concurrent;

namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// 默认通讯对象
    /// </summary>
    public class ApiHost
    {
        /// <summary>
        /// api返回值处理
        /// </summary>
        public static IApiRspService ApiRspService { get; }

        static ApiHost()
        {
            ApiRspService = new ApiRspServiceImp();
        }
    }

    /// <summary>
    /// 通讯错误事件参数
    /// </summary>
    public class MyErrorEventArgs : EventArgs
    {
        public MyErrorEventArgs(string message, Exception exception = null)
        {
            Message = message;
            Exception = exception;
        }

        //错误消息
        public string Message { get; }

        //错误
        public Exception Exception { get; }
    }
}
