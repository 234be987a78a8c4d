using IXROREL.IFutureTrade;
using ML.Common;
using System;

namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// Login state service; implementations also take part in the shared Serialize, Deserialize,
    /// Execute and RegisterHandler cycle.
    /// </summary>
    public interface IUserService : IDataService
    {
        /// <summary>
        /// 是否登录过
        /// </summary>
        bool IsLogin { get; }

        /// <summary>
        /// 当前登录用户
        /// </summary>
        CurrentUser CurrentUser { get; }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="id">账户</param>
        /// <param name="password">密码</param>
        /// <param name="record">是否记录登录账号</param>
        void Login(string id, string password, bool record=true);

        /// <summary>
        /// 退出登录
        /// </summary>
        void Logout();

        /// <summary>
        /// 更新登录密码
        /// </summary>
        /// <param name="pwd">新密码</param>
        void UpdatePwd(string pwd);

        /// <summary>
        /// 清除本地缓存的历史登录数据
        /// </summary>
        void Clear();

        /// <summary>
        /// 登录历史记录
        /// </summary>
        DicWithOrder<string, string> LoginHistory { get; }

        /// <summary>
        /// 删除登录历史
        /// </summary>
        /// <param name="uid">账号</param>
        void RemoveLoginHistory(string uid);

        /// <summary>
        /// 掉线事件
        /// </summary>
        event Action<MyErrorEventArgs> OnOffline;
        /// <summary>
        /// Link-status events beside OnOffline; OnFrontDisconnected carries an integer reason.
        /// </summary>
        event Action<LinkQualityChangedEventArgs> OnLinkQualityChanged;

        event Action OnFrontConnected;
        event Action<int> OnFrontDisconnected;
        event Action OnRspLogout;
    }
}
