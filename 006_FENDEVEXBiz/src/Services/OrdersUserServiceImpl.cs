/*
 * Runs trading login and logout over an ITradeApi and turns its callbacks into CommandService
 * commands. Login subscribes the handlers, sets the password and broker settings, then connects.
 * On a successful login response it stores the account data, builds a per-user data folder and
 * announces success; on failure it announces that and logs out. Logout sends ResponseLanguage,
 * clears the logged-in flag, detaches the handlers, forces an API logout and clears instrument
 * info before the base logout. RegisterHandler maps the OrderLogin, System_Mode and
 * System_Language commands onto Login, the trade mode and the API language.
 */
using System;
using System.Linq;
using IXROREL.IFutureTrade;
using FENDEVEX.Api;
using FENDEVEX.Api.Validation;
using FENDEVEX.Biz.Services.OrdersDataServiceRsp;

namespace FENDEVEX.Biz.Services
{
    [Service(ApiType = typeof(ITradeUser))]
    public class OrdersUserServiceImpl : UserService
    {
        /// <summary>
        /// Must be set before Login or the registered commands run, since they use it directly;
        /// Logout returns early when it is null.
        /// </summary>
        public ITradeApi Api { get; set; }

        public override void Login(string id, string password, bool recore = true)
        {
            Api.ToastOn = false;                    //关闭日志类型的toast提示。系统广播类型的提示依然生成
            // Handlers are added on every call without removing older ones, so calling Login twice
            // with no Logout between attaches each handler twice.
            Api.OnRspLanguageHandler += Api_OnRspLanguageHandler;
            Api.OnRspBrokerErrorHandler += OnRspBrokerErrorHandler;
            Api.OnRspAuthCodeHandler += Api_OnRspAuthCodeHandler;
            Api.OnRspLoginHandler += Api_OnRspLoginHandler;
            Api.OnTryLoginAgainTimeout += Api_OnTryLoginAgainTimeout;
            Api.SetLoginInfo(new IXROREL.IFutureTrade.Models.Trade.RspLoginInfoField()
            {
                InvestorPassword = password,
                BrokerKey = ApplicationContext.Instance.Config.BrokerKey,
                BrokerPath = ApplicationContext.Instance.Config.BrokerPath
            });

            // Connect comes last so all handlers and login info are in place before any response
            // can arrive.
            Api.Connect();
        }


        /// <summary>
        /// 退出登录
        /// </summary>
        public override void Logout()
        {
            // ResponseLanguage is sent with null data before anything else, even when Api is null.
            CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.ResponseLanguage, null);

            // The flag is cleared before the null check, so with no Api the service is still
            // marked logged out, but return then skips base.Logout.
            this._isLogin = false;
            try
            {
                if (Api == null)
                    return;
                Api.OnRspLoginHandler -= Api_OnRspLoginHandler;                               //连接错误
                Api.OnTryLoginAgainTimeout -= Api_OnTryLoginAgainTimeout;                     //尝试重登超时
                Api.OnRspLogoutHandler -= Api_OnRspLogoutHandler;
                Api.OnRspAuthCodeHandler -= Api_OnRspAuthCodeHandler;
                Api.OnRspLanguageHandler -= Api_OnRspLanguageHandler;
                Api.OnRspBrokerErrorHandler -= OnRspBrokerErrorHandler;

                if (Api != null) 
                {
                    Api.ForceLogout();
                }
                // Dropping instrument info from the shared cache keeps a later login from seeing
                // the previous session's instruments.
                GobalVariables.FutureDataCache.InsInfo = null;
            }
            catch (Exception)
            {
                // Because the exception is rethrown, a failure while unsubscribing or in
                // ForceLogout also skips base.Logout.
                throw;
            }
            base.Logout();
        }

        void Api_OnRspLanguageHandler(IXROREL.IFutureTrade.Models.Trade.RspLanguageField obj)
        {
            CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.ReqLanguage, obj);
        }

        /// <summary>
        /// 登录响应
        /// </summary>
        /// <param name="e"></param>
        void Api_OnRspLoginHandler(IXROREL.IFutureTrade.Models.Trade.RspUserLoginField e)
        {
            // A false Error.Status is the success path; the else branch handles a failed login.
            if (!e.Error.Status)
            {
                this._isLogin = true;

                // The HTTP login uses the user ID and password saved in config, not the values
                // passed to Login.
                HttpHelper.ManualLogin(ApplicationContext.Instance.Config.UserID, ApplicationContext.Instance.Config.Password);
                GobalVariables.FutureDataCache.AccountInfo = e;
                // DES加密
                IXROREL.IFutureTrade.ConfigurationForAdoModel item = e.Configuration2.First(p => p.Field == 17); // DES加密KEY
                string key = HttpHelper.md5(item.Data);       // md5取8位
                // The hash of that entry's Data is the key used to encrypt the configured
                // password.
                string pwd = HttpHelper.Encrypt(ApplicationContext.Instance.Config.Password, key);
                // 存储路径：个人数据目录/用户名-加密密码
                string rootPath = $@"{ApplicationContext.Instance.Config.PersonalDataPath}/{ApplicationContext.Instance.Config.UserID}-{pwd}";
                // The folder name joins the user ID and the encrypted password, so for user A
                // under PersonalDataPath P it is P/A-followed by the ciphertext; a changed
                // password gives a different folder, and Save persists it.
                ApplicationContext.Instance.Config.RootPath = rootPath;
                ApplicationContext.Instance.Save();                           // 记录RootPath
                // On success OrderLoginStatu carries a bool, but on failure it carries the whole
                // response, so receivers must accept both types.
                CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.OrderLoginStatu, this._isLogin);
                CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.ReqUserLogin, e);
            }
            else
            {
                CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.OrderLoginStatu, e);
                CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.ReqUserLogin, e);
                HttpHelper.ManualLogout();
                // A failure undoes the HTTP login and then runs the full Logout, which detaches
                // every API handler, including this one.
                Logout();
            }


        }
        /// <summary>
        /// 申请一次认证令牌
        /// </summary>
        /// <param name="e"></param>
        private void Api_OnRspAuthCodeHandler(IXROREL.IFutureTrade.Models.RspAuthCodeInfo e)
        {
            // Each auth code response triggers authentication straight away.
            Api.ReqAuthenticate();
        }

        /// <summary>
        /// 尝试重登超时
        /// </summary>
        /// <param name="obj"></param>
        private void Api_OnTryLoginAgainTimeout(int obj)
        {
            // Logout runs first, so the timeout command is sent only after the handlers are
            // detached and the API is forced out.
            this.Logout();
            CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.OrderLoginTryLoginAgainTimeout, obj);
        }
        /// <summary>
        /// 用户登出
        /// </summary>
        /// <param name="e"></param>
        private void Api_OnRspLogoutHandler(IXROREL.IFutureTrade.Models.Trade.RspUserLogoutField e)
        {
            CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.OrderLogout, e);
        }
        /// <summary>
        /// 服务器错误
        /// </summary>
        /// <param name="e"></param>
        private void OnRspBrokerErrorHandler(IXROREL.IFutureTrade.Models.RspErrBase e)
        {
            CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.BrokerService_ErrorCode, e);
        }

        /// <summary>
        /// 登记处理程序
        /// </summary>
        public override void RegisterHandler()
        {

            // data must be an object[], or the cast throws; a one-element array passes the length
            // check but fails at index 1, and the third Login argument is the negation of
            // IsAutoLogin.
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.OrderLogin, new ExecutantWithArgs<object>((data) =>
            {
                if (((object[])data).Length > 0)
                {
                    //登录
                    string username = ((object[])data)[0].ToString();
                    string password = ((object[])data)[1].ToString();
                    Login(username, password, !ApplicationContext.Instance.Config.IsAutoLogin);
                }
            }));



            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.System_Mode, new ExecutantWithArgs<int>((tag) =>
            {
                API.EnumDataType data;
                // The tag picks the mode: 0 is Trade, 1 is Real and 2 is Simulation; any other
                // value returns and changes nothing.
                switch (tag)
                {
                    case 0:
                        data = API.EnumDataType.Trade;
                        break;
                    case 1:
                        data = API.EnumDataType.Real;
                        break;
                    case 2:
                        data = API.EnumDataType.Simulation;
                        break;
                    default:
                        return;
                }
                // 目前账户信息共享
                if (GobalVariables.FutureDataCache.ExitModeLogic(data))
                {
                    // When ExitModeLogic returns true for the new mode, the current commodity is
                    // queried and then that mode's cached data is cleared, both before the API
                    // switches.
                    GobalVariables.FutureDataCache.QryCurrentCmdty(data);
                    GobalVariables.FutureDataCache.Clear(data);
                }
                // The API mode is set whether or not that branch ran.
                Api.TradeMode = data;
            }));
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.System_Language, new ExecutantWithArgs<int>((tag) =>
            {
                // The tag picks the language: 0 is zh-cn, 1 is zh-hk and 2 is en-US; any other
                // value leaves it unchanged.
                switch (tag)
                {
                    case 0:
                        Api.Language = "zh-cn";
                        break;
                    case 1:
                        Api.Language = "zh-hk";
                        break;
                    case 2:
                        Api.Language = "en-US";
                        break;
                    default:
                        return;
                }
            }));
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="pwd"></param>
        public override void UpdatePwd(string pwd)
        {
            // Detaching the auth code handler first stops the reply to this request from
            // triggering a second ReqAuthenticate. It is not added back here, so later auth code
            // responses get no automatic reply until Login subscribes it again.
            Api.OnRspAuthCodeHandler -= Api_OnRspAuthCodeHandler;
            Api.ReqAuthenticate();
        }
    }
}
