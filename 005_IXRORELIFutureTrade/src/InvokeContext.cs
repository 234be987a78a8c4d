/*
 * Runs one request through the API and delivers its response or responses as an InvokeCompleted
 * event. InvokeAsync stores the request and state, subscribes this context with
 * ApiHost.ApiRspService under its RequestID, then calls a send delegate with that ID.
 * ApiRspServiceImp.TrySend later calls IInvokeContext.Response, which checks the ID, records the
 * arrival time, unsubscribes on the last response and raises the event with an
 * InvokeCompletedResult. A context can be invoked only once.
 */
using System;
using System.Collections.Generic;

namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// API调用接口
    /// </summary>
    /// <typeparam name="ReqT"></typeparam>
    /// <typeparam name="RspT"></typeparam>
    /// <typeparam name="StateT">用于保存用户数据</typeparam>
    public class InvokeContext<ReqT, RspT, StateT> : IInvokeContext, IInvokeBehavior, IDisposable where ReqT :class where RspT: class, IInvokeRsp
    {
        #region private

        /// <summary>
        /// 请求ID
        /// </summary>
        private int? m_RequestID;
        #endregion

        #region public
        /// <summary>构造函数
        public InvokeContext() { }

        /// <summary>请求完成时激发此事件
        public event InvokeCompleted<ReqT, RspT, StateT> InvokeCompleted;

        /// <summary>
        /// 是否忽略最后一个请求
        /// </summary>
        public bool IgnoreTheLastRsp { get; set; } = false;

        /// <summary>
        /// 是否发生错误时抛出异常，默认为打开
        /// </summary>
        public bool ThrowException { get; set; } = true;

        /// <summary>
        /// 接收到数据的时间
        /// </summary>
        public List<DateTime> RspTimeList { get; } = new List<DateTime>();

        /// <summary>
        /// 是否允许响应消息。默认为false,即从Api收到响应后，会从订阅的IInvokeRsp列表中取消订阅。
        /// 如果设置为True,则相应的发布的消息都会推送值订阅的实例
        /// </summary>
        public bool AllowBroadcastRsp { get; set; } = false;

        /// <summary>请求完成时激发
        /// </summary>
        protected void OnInvokeCompleted(RspT rsp)
        {
            //抛出事件
            if (InvokeCompleted != null)
            {
                // Built per response, so a reply in several parts raises one result per part.
                InvokeCompletedResult<ReqT, RspT, StateT> result = new InvokeCompletedResult<ReqT, RspT, StateT>(this, Request, rsp, UserState);
                InvokeCompleted?.Invoke(result);
            }
        }

        /// <summary>用户状态
        private StateT UserState { get; set; }

        /// <summary>请求
        private ReqT Request { get; set; }

        /// <summary>响应
        private RspT Response { get; set; }
        #endregion

        /// <summary>执行API调用
        /// </summary>
        /// <param name="req">TDAPI中定义的查询结构的实例</param>
        /// <param name="sendRequest">向服务器发送请求的回调方法，其中前一个参数是TDAPI中定义的查询结构的实例，后一个参数是本地产生的请求ID</param>
        /// <param name="userState">用户状态</param>
        /// <returns>0表示成功，非0表示失败</returns>
        private int InvokeAsyncBase(ReqT req, SendRequest<ReqT> sendRequest, StateT userState, SendRequest sendRequestParamless = null)
        {
            //参数检查
            if (sendRequestParamless == null)
            {
                // With a parameterless sender neither req nor sendRequest is checked, and Request
                // stays null.
                if (req == null)
                    throw new ArgumentNullException("请输入请求对象req");
                if (sendRequest == null)
                    throw new ArgumentNullException("请输入用来发送请求的方法委托sendRequest");
            }

            //不允许调用多次
            if (Invoked)
                throw new ApplicationException("只能调用一次Invoke或者InvokeAsync");

            Request = req;
            UserState = userState;
            // Set before sending, so even a failed send leaves the context spent and a second call
            // throws.
            Invoked = true;

            //从api中订阅响应
            var behavior = ApiHost.ApiRspService;
            // Reading RequestID here creates the ID, and subscribing before the send lets a
            // response that arrives while the delegate is still running find this context.
            behavior.Subscribe(this);

            //发送请求，获取调用状态码
            int resultCode;
            if (sendRequestParamless == null)
                resultCode = sendRequest(req, RequestID);
            else
                resultCode = sendRequestParamless(RequestID);

            //如果出错，则取消订阅，并且抛出异常
            if (resultCode != 0)
            {
                // Example: a sender returning -1 with ThrowException false unsubscribes, sets
                // ReqTime and returns -1; with it true the exception is thrown and ReqTime stays
                // null.
                behavior.Unsubscribe(this);

                if (ThrowException)
                {
                    Type senderType = sendRequestParamless != null ? sendRequestParamless.GetType() : sendRequest.GetType();
                    throw new InvokeContextException(string.Format("{0}发送请求时发生错误，返回码：{1}", senderType, resultCode));
                }
            }

            //首次投递时间
            ReqTime = DateTime.Now;
            return resultCode;
        }

        /// <summary>执行API调用
        /// </summary>
        /// <param name="req">TDAPI中定义的查询结构的实例</param>
        /// <param name="sendRequest">向服务器发送请求的回调方法，其中前一个参数是TDAPI中定义的查询结构的实例，后一个参数是本地产生的请求ID</param>
        /// <param name="userState">用户状态</param>
        /// <returns>0表示成功，非0表示失败</returns>
        public int InvokeAsync(ReqT req, SendRequest<ReqT> sendRequest, StateT userState = default)
        {
            return InvokeAsyncBase(req, sendRequest, userState, null);
        }

        /// <summary>执行API调用
        /// </summary>
        /// <param name="req">TDAPI中定义的查询结构的实例</param>
        /// <param name="userState">用户状态</param>
        /// <returns>0表示成功，非0表示失败</returns>
        public int InvokeAsync(ReqT req, StateT userState = default)
        {
            // Sends through SendRequestAsync, whose base version throws NotSupportedException, so
            // this overload needs a subclass that overrides it.
            return InvokeAsyncBase(req, SendRequestAsync, userState, null);
        }

        /// <summary>执行API调用
        /// </summary>
        /// <param name="sendRequest">向服务器发送请求的回调方法</param>
        /// <param name="userState">用户状态</param>
        /// <returns>0表示成功，非0表示失败</returns>
        public int InvokeAsync( SendRequest sendRequest, StateT userState = default)
        {
            return InvokeAsyncBase(null, null, userState, sendRequest);
        }

        /// <summary>
        /// 重写此方法用于发送请求
        /// </summary>
        /// <param name="req"></param>
        /// <returns>0 表示发送成功，否则为非0</returns>
        protected virtual int SendRequestAsync(ReqT req, int reqID)
        {
            throw new NotSupportedException($"暂不支持的请求类型:{req.GetType()}");
        }

        /// <summary>
        /// 执行状态
        /// </summary>
        public bool Invoked { get; private set; }

        /// <summary>
        /// Called by ApiRspServiceImp.TrySend for each response routed to this ID; it can run
        /// several times before a response with IsLast arrives.
        /// </summary>
        void IInvokeContext.Response(IInvokeRsp rsp)
        {
            if (rsp == null)
                return;

            //检测响应编号
            if (rsp.RequestID != RequestID)
                return;

            //记录时间
            RspTimeList.Add(DateTime.Now);

            //如果是最后一次请求，则从api中取消订阅
            if (rsp.IsLast)
            {
                // Unsubscribing first means later responses with this ID are no longer routed
                // here; with IgnoreTheLastRsp the last response only ends the subscription and
                // raises nothing.
                var response = ApiHost.ApiRspService;
                response.Unsubscribe(this);
                if (IgnoreTheLastRsp)
                    return;
            }

            //消息转换
            if (!(rsp is RspT result))
            {
                // The check follows the unsubscribe, so a mismatched last response still ends the
                // subscription before the ArgumentException.
                if (ThrowException)
                    throw new ArgumentException(string.Format("响应类型不匹配：期望的类型{0},实际类型{1},RequestId是{2}",
                                                               typeof(RspT), rsp.GetType(), rsp.RequestID));
                //类型不匹配时以原响应激发完成事件
                InvokeCompleted?.Invoke(new InvokeCompletedResult<ReqT, RspT, StateT>(this, Request, rsp, UserState));
                return;
            }
            // Stored only after the type check, so a mismatched response never replaces an earlier
            // one.
            Response = result;

            //激发完成事件
            OnInvokeCompleted(result);
        }


        /// <summary>
        /// 首次期待响应的时间
        /// </summary>
        public DateTime? ReqTime { get;private set; }

        /// <summary>
        /// 本地请求ID
        /// </summary>
        public int RequestID
        {
            get
            {
                // The first read takes the next provider ID; a context that never reads it never
                // consumes one.
                if (!m_RequestID.HasValue )
                {
                    //创建新的请求ID
                    m_RequestID = RequestIDProvider.CreateRequestID();
                }

                return m_RequestID.Value;
            }
        }

        public void Dispose()
        {
        }
    }
}
