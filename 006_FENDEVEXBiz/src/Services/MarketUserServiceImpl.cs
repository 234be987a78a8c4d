using ML.Common;
using Autofac;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Reqs;
using IXROREL.IFutureTrade.Models.Rsps;
using IXROREL.IFutureTrade.Models.Sub;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Events;
using FENDEVEX.Api;
using FENDEVEX.Biz.BaseContract;
using FENDEVEX.Biz.TdApi.Contracts;

namespace FENDEVEX.Biz.Services
{
    public class MarketUserServiceImpl : UserService , IMarketUser
    {
        public override void Login(string id, string password, bool recore = true)
        {
            // Any login call turns automatic re-login on; it stays on after Logout.
            if (this.AutoReLogin == false)
            {
                this.AutoReLogin = true;
            }
            // Logged changes only through the server's user-info and log-out callbacks, so calls
            // before a reply may send the request again.
            if (this.Logged == false)
                this.Api.LogInAsync(new MLMarketReq(id, password));
        }

        public override void Logout()
        {
            if (this.Logged == true)
                this.Api.LogOutAsync(null);
        }

        private void TimeTaskOfReLogin()
        {
        }
        private void TimeTaskOfHeartbeat(int i)
        {
        }

        private void OnAuthInfo(RspAuthCodeInfo e)
        {
        }

        private void OnUserInfo(RspUserInfo e)
        {
            //行情服务已建立会话
            this.Logged = true;
        }
        private void OnUserLogOut(RspUserLogOut e)
        {
            //行情服务已断开会话
            this.Logged = false;
        }

        private void OnErrBase(RspErrBase e)
        {
            // Error details are not passed on; a generic DAL error is raised with empty arguments.
            if (e != null)
            {
                AppEventSource.FireDalError("", "");
            }
        }

        /// <summary>
        /// Must run after Api is set; calling it twice subscribes each handler twice.
        /// </summary>
        public override void RegisterHandler()
        {
            this.Api.OnAuthInfo_Event += this.OnAuthInfo;
            this.Api.OnUserInfo_Event += this.OnUserInfo;
            this.Api.OnUserLogOut_Event += this.OnUserLogOut;
            this.Api.OnErrBase_Event += this.OnErrBase;
        }
        #region Api实现
        public IMarketApi Api { get; set; }

        #endregion
    }
}
