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
           
        }

        /// <summary>
        /// 产生RequestID
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static int CreateRequestID()
        {
            return 0;
        }
        #endregion
    }
}
