/*
 * Base class for one typed request and response over TCP, where Req is any class and Resp is a
 * protobuf-net message. Subscribers attach to InvokeCompleted, and UserState carries a caller
 * object through the exchange. A call to IMLResponseInvoker.OnInvokeCompleted raises the event at
 * most once per instance.
 */
using IXROREL.Models;
using System.Net.Sockets;
using IXROREL.TcpClient;
using ProtoBuf;

namespace IXROREL.Domain.History.DomainModel
{
    public abstract class MLTcpContext<Req, Resp> : IMLTcpContext<Req, Resp>, IMLTcpContext, IMLResponseInvoker<Req, Resp>
            where Req : class
            where Resp : IExtensible
    {
        /// <summary>
        /// 是否需要等待完成
        /// </summary>
        public virtual bool WaitTcpReady { get; set; } = true;

        #region IResponseInvoker 實現區

        object IMLTcpContext.UserState
        {
            get { return respInvoker; }
            set { respInvoker = value; }
        }

        public event MLTcpInvokeCompleted<Req, Resp> InvokeCompleted;

        private object respInvoker;
        private bool respInvoked;
        void IMLResponseInvoker<Req, Resp>.OnInvokeCompleted(Resp response, Req request, object userState)
        {
            // respInvoked is never reset, so only the first completion reaches subscribers and
            // later calls return here; with no subscribers the context is still marked done.
            if (respInvoked) return;

            respInvoked = true;

            InvokeCompleted?.Invoke(response, request, userState);
        }


        #endregion

        /// <summary>
        /// 请求的Uri："/" + 协议名（ProtoContract 的 Name，未设置时为类型名），服务端按此路由
        /// </summary>
        protected static string GetUri<T>()
        {
            var contract = (ProtoContractAttribute)System.Attribute.GetCustomAttribute(typeof(T), typeof(ProtoContractAttribute));
            // A missing attribute (contract null) or an empty Name falls back to the type name;
            // e.g. RtnTrade, whose contract Name is "RtnTrade", yields "/RtnTrade".
            return "/" + (string.IsNullOrEmpty(contract?.Name) ? typeof(T).Name : contract.Name);
        }

        /// <summary>
        /// 连接断开或出错后置为 true，之后的应答不再回调
        /// </summary>
        public bool IsDisposed { get; set; }
    }
}
