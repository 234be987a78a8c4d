/*
 * Routes API responses to waiting calls by request ID. A context registers itself with Subscribe
 * under its RequestID, and TrySend finds the context matching a response's RequestID and hands the
 * response to it. Unsubscribe removes the entry, which InvokeContext does itself when a send fails
 * or the last response arrives. The shared map is a ConcurrentDictionary, so single lookups, adds
 * and removals from the response thread and the calling thread need no outer lock.
 */
using IXROREL.IFutureTrade.YSModels;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// 富投响应服务
    /// </summary>
    public class ApiRspServiceImp : IApiRspService
    {
        /// <summary>
        /// Keyed by RequestID, so each ID maps to at most one context.
        /// </summary>
        private ConcurrentDictionary<int, IInvokeContext> m_Dic = new ConcurrentDictionary<int, IInvokeContext>();

        public bool TrySend(IInvokeRsp rsp, out IInvokeBehavior behavior)
        {
            behavior = null;
            if (rsp == null)
                return false;

            IInvokeContext chcontext = null;
            // A response whose ID has no entry, for example one arriving after its context
            // unsubscribed on the last response, returns false and leaves behavior null.
            if (m_Dic.TryGetValue(rsp.RequestID, out chcontext))
            {
                if (chcontext == null)
                    return false;

                //发送响应,完成调用
                chcontext.Response(rsp);
                behavior = chcontext;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts any object; anything that is not an IInvokeRsp, including null, returns false
        /// without a lookup.
        /// </summary>
        public bool TrySend(object rsp, out IInvokeBehavior behavior)
        {
            behavior = null;

            var chrsp = rsp as IInvokeRsp;

            if (chrsp == null)
                return false;

            return TrySend(chrsp, out behavior);
        }

        public bool Subscribe(IInvokeContext context)
        {
            if (context == null)
                return false;

            IInvokeContext chctx;
            // A second context with an ID already present throws rather than replacing the first;
            // otherwise the result is that of TryAdd.
            if (m_Dic.TryGetValue(context.RequestID, out chctx))
                throw new ApplicationException("请求ID重复");
            else
                return m_Dic.TryAdd(context.RequestID, context);
        }

        public bool Unsubscribe(IInvokeContext context)
        {
            if (context == null)
                return false;

            bool existing = m_Dic.TryRemove(context.RequestID, out IInvokeContext icontentOut);

            if (!existing)
            {
                return false;
            }
            else
            {
                // The entry has already been removed when this throws, so after the exception no
                // context is registered for that ID.
                if (context != icontentOut)
                {
                    throw new ApplicationException("存在重复请求ID，同一个ID对应多个IInvokeContext");
                }

                return true;
            }
        }

        /// <summary>
        /// 是否订阅
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public bool IsSubscribe(IInvokeContext context)
        {
            if (context == null)
                return false;

            if (m_Dic.TryGetValue(context.RequestID, out IInvokeContext icontentOut))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 请求ID是否已经订阅
        /// </summary>
        /// <param name="requestID"></param>
        /// <returns></returns>
        public bool IsSubscribe(int requestID)
        {
            // Zero counts as never subscribed; the first ID RequestIDProvider hands out is 1.
            if (requestID == 0)
                return false;

            if (m_Dic.TryGetValue(requestID, out IInvokeContext icontentOut))
            {
                return true;
            }
            else
                return false;
        }

        public IInvokeBehavior GetInvokeBehavior(int requestID)
        {
            if (requestID == 0)
                return null;

            if (m_Dic.TryGetValue(requestID, out IInvokeContext icontentOut))
            {
                return icontentOut;
            }
            else
                return null;
        }
    }
}
