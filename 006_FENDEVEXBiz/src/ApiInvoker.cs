/*
 * Generic and static entry points for sending requests through the trading, market and history
 * APIs. ApiInvoker<ReqT, RspT, StateT> plugs into InvokeContext by overriding its send step, and
 * ApiInvoker<ReqT, RspT> fixes the state type to object. The static ApiInvoker offers InvokeAsync
 * overloads that take a request, a send delegate and a completion callback. As written, every send
 * and invoke method returns -1 and every API property returns null.
 */
using System.Collections.Concurrent;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz.Services;
using static FENDEVEX.Biz.GobalVariables;

namespace FENDEVEX.Biz
{
    public class ApiInvoker<ReqT, RspT, StateT> : InvokeContext<ReqT, RspT, StateT>
        where ReqT : class
        where RspT : class,IInvokeRsp
    {
        /// <summary>
        /// Returns -1 for any request and reqID, and nothing is sent.
        /// </summary>
        protected override int SendRequestAsync(ReqT req, int reqID)
        {
            return -1;
        }



        /// <summary>
        /// 交易API
        /// </summary>
        public ITradeApi TradeApi
        {
            // Instance property that returns null, so it never reaches GobalVariables.TradeApi,
            // which opens a connection on first read.
            get { return null; }
        }

        /// <summary>
        /// 行情API
        /// </summary>
        public IMarketApi MarketApi
        {
            get { return null; }
        }

        /// <summary>
        /// 历史行情API
        /// </summary>
        public IHisDataApi HisDataApi
        {
            get { return null; }
        }
    }

    public class ApiInvoker<ReqT, RspT> : ApiInvoker<ReqT, RspT, object>
        where ReqT : class
        where RspT : class, IXROREL.IFutureTrade.IInvokeRsp
    {
    }


    public class ApiInvoker
    {
        /// <summary>
        /// The private constructor stops the class from being created outside itself, so only its
        /// static members are used.
        /// </summary>
        private ApiInvoker()
        {}

        /// <summary>
        /// 交易API
        /// </summary>
        public static ITradeApi TradeApi
        {
            get { return null; }
        }

        /// <summary>
        /// 行情API
        /// </summary>
        public static IMarketApi MarketApi
        {
            get { return null; }
        }

        /// <summary>
        /// 历史行情API
        /// </summary>
        public static IHisDataApi HisDataApi
        {
            get { return null; }
        }
        
        /// <param name="userState">用于回调时 便于 获取弥足值</param>
        public static int InvokeAsync<ReqT, RspT, StateT>(ReqT req, SendRequest<ReqT> sendRequest, InvokeCompleted<ReqT, RspT, StateT> resultCallback, StateT userState = default(StateT))
            where ReqT : class
            where RspT : class, IXROREL.IFutureTrade.IInvokeRsp
        {
            // Neither sendRequest nor resultCallback is called, so callers get -1 and no callback.
            return -1;
        }
        
        /// <summary>
        /// 阻塞执行体 方法
        /// MUST 防止这个阻塞方法 被用来 subscribe too！！！
        /// </summary>
        /// <param name="resultCallback">不可能为 NULL！！！！</param>
        /// <param name="userState">用于回调时 便于 获取弥足值</param>
        public static int InvokeAsync<ReqT, RspT>(ReqT req, SendRequest<ReqT> sendRequest, InvokeCompleted<ReqT, RspT, object> resultCallback, object userState = null)
            where ReqT : class
            where RspT : class, IInvokeRsp
        {
            return -1;
        }
    }
}
