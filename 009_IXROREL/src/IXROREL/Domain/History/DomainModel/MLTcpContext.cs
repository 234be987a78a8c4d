using IXROREL.Models;
using IXROREL.Common.CustomException;
using IXROREL.Common;
using System.Net.Sockets;
using IXROREL.TcpClient;
using ProtoBuf;
using Autofac;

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
            // Completion fires at most once. respInvoked is never reset, so each exchange needs a
            // new context.
            if (respInvoked) return;

            // Set before handlers run, so a handler that re-enters or throws cannot trigger a
            // second notice. With no subscribers the notice is still used up.
            respInvoked = true;

            InvokeCompleted?.Invoke(this, response, request, userState);
        }


        #endregion
    }
}
