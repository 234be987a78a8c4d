using IXROREL.IFutureTrade.Models;
using System;

namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// 交易用户: login state of the trade server's user and the replies that concern it.
    /// </summary>
    public interface ITradeUser : IUserService
    {
        /// <summary>
        /// 登录成功, with the user filled from the reply
        /// </summary>
        event Action<CurrentUser> OnRspUserInfo;

        /// <summary>
        /// 服务端错误
        /// </summary>
        event Action<RspErrBase> OnRspError;

        /// <summary>
        /// 修改密码应答
        /// </summary>
        event Action<RspErrBase> OnRspEditPwd;
    }
}
