using IXROREL.IFutureTrade;

namespace FENDEVEX.Biz
{
    /// <summary>
    /// 远端返回 逻辑 统一到这里
    /// </summary>
    internal class AiRspRoute
    {
        /// <summary>
        /// 执行 处理 请求中的 后续流程的 代码
        /// </summary>
        /// <param name="rsp"></param>
        /// <returns> 是否中断执行本身 </returns>
        internal static bool ExecuteRspThenIsBreak(IInvokeRsp rsp)
        {
            // Always returns true, so every caller that checks this result stops its own follow-up
            // handling after routing a response here.
            return true;
        }


        /// <summary>
        /// 执行 处理 请求中的 后续流程的 代码
        /// </summary>
        /// <param name="rsp"></param>
        /// <returns> 是否中断执行本身 </returns>
        internal static bool ExecuteRspThenIsBreak(object rsp)
        {
            // Overload for responses not typed as IInvokeRsp. It also always returns true, so both
            // overloads tell the caller to break in the same way.
            return true;
        }
    }
}
