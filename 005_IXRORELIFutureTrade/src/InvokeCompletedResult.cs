/*
 * Wraps one completed call for InvokeCompleted handlers: the owning context, the request, the
 * response and the caller's state. Every public response accessor reads through Result, which
 * throws when no response is stored. It also throws when the response carries a non-zero ErrorID
 * and the context's ThrowException is true, using an InvokeContextException with the server
 * message and an inner exception that adds the code and the request and response types.
 */
namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// 接口调用完成后返回的结果
    /// </summary>
    /// <typeparam name="ReqT"></typeparam>
    /// <typeparam name="RspT"></typeparam>
    /// <typeparam name="StateT"></typeparam>
    public class InvokeCompletedResult<ReqT, RspT, StateT> where ReqT :class where RspT : class,IInvokeRsp
    {
        public InvokeCompletedResult(InvokeContext<ReqT, RspT, StateT> context, ReqT request, RspT response, StateT userState)
        {
            Context = context;
            Req = request;
            Result = response;
            UserState = userState;
        }

        /// <summary>
        /// Used when the response is not an RspT; reading Rsp then fails the cast, while ErrorID,
        /// ErrorMsg and IsLast still work.
        /// </summary>
        public InvokeCompletedResult(InvokeContext<ReqT, RspT, StateT> context, ReqT request, IInvokeRsp response, StateT userState)
        {
            Context = context;
            Req = request;
            Result = response;
            UserState = userState;
        }

        #region private

        /// <summary>
        /// Only read for its ThrowException flag.
        /// </summary>
        private InvokeContext<ReqT, RspT, StateT> Context { get;  }
        /// <summary>
        /// 响应结果，如果请求失败则抛出错误，否则返回原始类
        /// </summary>
        private IInvokeRsp Result
        {
            get
            {
                // Example: ErrorID 5 with ThrowException true throws here, so Success can only
                // return false when ThrowException is false.
                TryRaiseException(m_Result);

                return m_Result;
            }

            set => m_Result = value;
        }

        private IInvokeRsp m_Result;

        private void TryRaiseException(IInvokeRsp result)
        {
            if (result == null)
                throw new InvokeContextException("响应还没有返回，请稍后再读取结果");

            //如果请求失败，并且设置ThrowException=true,则报错
            if (result.ErrorID != 0 && Context.ThrowException)
            {
                string message = $"服务器返回错误：{result.ErrorMsg}";

                string innerMessage = $"服务器返回错误：{result.ErrorMsg},错误码：{result.ErrorID},请求类型：{Req?.GetType()},响应类型：{result?.GetType()}";

                throw new InvokeContextException(message, new InvokeContextException(innerMessage));
            }
        }

        #endregion

        #region public


        /// <summary>
        /// 请求是否成功
        /// </summary>
        public bool Success => Result.ErrorID == 0;

        /// <summary>
        /// 服务器返回的错误编号
        /// </summary>
        public int ErrorID => Result.ErrorID;

        /// <summary>
        /// 服务器返回的错误消息
        /// </summary>
        public string ErrorMsg => Result.ErrorMsg;

        /// <summary>
        /// 是否最后一个请求
        /// </summary>
        public bool IsLast => Result.IsLast;

        /// <summary>
        /// 请求
        /// </summary>
        private ReqT Req { get; }

        public ReqT GetRequest()
        {
            return Req;
        }

        /// <summary>
        /// 响应
        /// </summary>
        public RspT Rsp => (RspT)Result;

        public StateT UserState { get; }

        #endregion
    }
}
