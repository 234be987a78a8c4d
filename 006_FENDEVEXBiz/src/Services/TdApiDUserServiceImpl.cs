using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// 交易用户服务 (registered as "TdApi.UserService"): logs the user in and out through the
    /// trade API and keeps the login history in Instances/LoginHistory.json.
    /// </summary>
    public class TdApiDUserServiceImpl : UserService, ITradeUser
    {
        public TdApiDUserServiceImpl()
        {
            _filename = "Instances/LoginHistory.json";
            Deserialize();
        }

        public ITradeApi Api { get; set; }

        public override void Login(string id, string password, bool record = true)
        {
            base.Login(id, password, record);
            Api.ReqUserLogin(new ReqUserLoginField { UserID = id, Password = password }, 0);
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public override void Logout()
        {
            IsLogin = false;
            GobalVariables.IsLogin = false;
            Api?.ReqUserLogout(new ReqUserLogoutField { UserID = CurrentUser?.UserId }, 0);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public override void UpdatePwd(string pwd)
        {
            Api.ReqUserPasswordUpdate(new ReqUserPasswordUpdateField { UserID = CurrentUser?.UserId, OldPassword = CurrentUser?.Password, NewPassword = pwd }, 0);
            base.UpdatePwd(pwd);
        }

        /// <summary>
        /// 登记处理程序: the trade API's session replies go to the user events.
        /// </summary>
        public override void RegisterHandler()
        {
            Api.OnRspUserLoginHandler += Api_OnRspUserLoginHandler;
            Api.OnRspUserLogoutHandler += Api_OnRspLogout;
            Api.OnRspUserPasswordUpdateHandler += Api_OnUpdatePwd;
            Api.OnRspInsAuthHandler += SetServerConfigList;
            Api.OnRspErrorHandler += Api_OnRspError;
            Api.OnOffline += Api_OnOffline;
            Api.OnLinkQualityChanged += Api_OnLinkQualityChanged;
            Api.OnFrontConnectedHandler += Api_OnFrontConnected;
            Api.OnFrontDisconnectedHandler += Api_OnFrontDisconnected;
            Api.OnRspBalanceBill += Api_OnRspBalanceBill;
        }

        /// <summary>
        /// 账单: the pending bill the server pushes after the login is kept for the main window,
        /// which shows it once it is up.
        /// </summary>
        private void Api_OnRspBalanceBill(RspBalanceBillField e)
        {
            if (!e.blsLast && CurrentUser != null)
                CurrentUser.rspBalanceBillField = e;
        }

        /// <summary>
        /// 登录响应: a reply with an error number is a failed login.
        /// </summary>
        private void Api_OnRspUserLoginHandler(RspUserLoginField e)
        {
            if (e.ErrInfo != null && e.ErrInfo.ErrorID != 0)
            {
                Api_OnRspError(e);
                return;
            }
            GobalVariables.IsLogin = true;
            Api_OnRspUserInfo(e);
        }
    }
}
