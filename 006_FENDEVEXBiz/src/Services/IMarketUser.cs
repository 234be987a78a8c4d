using IXROREL.IFutureTrade.Models;
using System;

namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// 行情用户: session of the market server's user.
    /// </summary>
    public interface IMarketUser : IUserService
    {
        /// <summary>
        /// 断线后是否自动重登
        /// </summary>
        bool AutoReLogin { get; set; }

        /// <summary>
        /// 服务端会话是否已建立
        /// </summary>
        bool Logged { get; set; }

        /// <summary>
        /// 服务端错误
        /// </summary>
        event Action<RspErrBase> OnRspError;
    }
}
