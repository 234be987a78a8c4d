using System;
using FENDEVEX.TradeApi.Future.IxvaLor;

namespace IXROREL.Domain.History.DomainModel
{
    /// <summary>
    /// Extension methods for MLTcpContext requests. stc_LastRequestID is a single static value for
    /// the whole process, shared by every request type and every thread that calls these methods.
    /// </summary>
    public static class MLTcpContextExtension
    {
        #region [ RequestID生成镜像方法 ]
        /// <summary>
        /// 最后一次生成的RequestID
        /// </summary>
        static int stc_LastRequestID; 

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <typeparam name="Req"></typeparam>
        /// <typeparam name="Resp"></typeparam>
        /// <param name="context"></param>
        /// <param name="userState"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InvokeAsync<Req, Resp>(this MLTcpContext<Req, Resp> context, object userState = null)
            where Req : class, IMLTcpContext<Req, Resp>
            where Resp : ProtoBuf.IExtensible
        {
            var request = (Req)(object)context;
            var client = MLMarketHistoryApi.GetMLTcpClient();
            if (client == null)
                return;

            // The id rides in the body's own RequestID: a string in the history queries (echoed
            // in Rsp...ListData.RequestID), an int in the auth code request (echoed in its
            // BaseInfo.RequestId). IMLTcpRequest.RequestID is separate storage and is set too.
            int id = CreateRequestID();
            ((IMLTcpRequest)request).RequestID = id.ToString();
            var idProperty = typeof(Req).GetProperty("RequestID");
            idProperty?.SetValue(request, idProperty.PropertyType == typeof(int) ? (object)id : id.ToString());
            ((IMLTcpContext)context).UserState = userState;

            // A request that waits for its connection goes out, and is pending, only once the connection is up:
            // at once when it already is, else when the client connects (the caller's thread is not held).
            int sent = 0;
            Action send = null;
            send = () =>
            {
                if (System.Threading.Interlocked.Exchange(ref sent, 1) == 1) return;
                client.OnConnect -= send;
                MLMarketHistoryApi.ReqDic[id.ToString()] = context;
                client.Request(((IMLTcpRequest)request).Uri, request);
            };
            if (context.WaitTcpReady)
                client.OnConnect += send;
            if (!context.WaitTcpReady || client.IsConnect)
                send();
        }

        /// <summary>
        /// 产生RequestID
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static int CreateRequestID()
        {
            return System.Threading.Interlocked.Increment(ref stc_LastRequestID);
        }
        #endregion
    }
}
