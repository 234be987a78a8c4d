/*
 * Defines the exception that InvokeContext and InvokeCompletedResult throw for send and server
 * errors, and an internal IInvokeRsp that carries a request ID with an error code and message.
 */
using System;

namespace IXROREL.IFutureTrade
{
    public class InvokeContextException : ApplicationException
    {
        public InvokeContextException(string message) : base(message)
        {
        }

        public InvokeContextException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Api参数错误反馈类
    /// </summary>
    class InvokeErrorRsp : IInvokeRsp
    {
        public InvokeErrorRsp(int requestID, int errorID, string errorMsg)
        {
            RequestID = requestID;
            ErrorID = errorID;
            ErrorMsg = errorMsg;
        }

        public int RequestID { get; }

        /// <summary>
        /// Always last, so a context receiving it unsubscribes.
        /// </summary>
        public bool IsLast => true;

        public int ErrorID { get; }

        public string ErrorMsg { get; }
    }
}
