/*
 * Handles the session for the market-data API. Login enables AutoReLogin and sends a login only
 * while Logged is false, and Logout sends a logout only while it is true. RegisterHandler connects
 * server callbacks to private handlers, which set Logged and then forward to the base UserService
 * handlers. A disconnect also clears Logged.
 */
using ML.Common;
using Autofac;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Events;

namespace FENDEVEX.Biz.Services
{
    public class MarketUserServiceImpl : UserService , IMarketUser
    {
        public override void Login(string id, string password, bool record = true)
        {
            if (this.AutoReLogin == false)
            {
                this.AutoReLogin = true;
            }
            // Logged changes through the server's user-info and log-out callbacks and a lost
            // connection, so calls before a reply may send the request again.
            if (this.Logged == false)
                this.Api.UserLogin(new ReqUserInfo { UserID = id, Password = password }, 0);
        }

        public override void Logout()
        {
            if (this.Logged == true)
                this.Api.UserLogout(new ReqUserLogout { UserID = CurrentUser?.UserId }, 0);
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
            Api_OnRspUserInfo(e);
        }
        private void OnUserLogOut(RspUserLogOut e)
        {
            //行情服务已断开会话
            this.Logged = false;
            Api_OnRspLogout(e);
        }

        private void OnErrBase(RspErrBase e)
        {
            // A non-null error also raises an application error event with two empty strings; the
            // base handler is called in both cases, including with null.
            if (e != null)
            {
                AppEventSource.FireDalError("", "");
            }
            Api_OnRspError(e);
        }

        public override void RegisterHandler()
        {
            // OnAuthInfo has an empty body, so auth replies are received but not acted on.
            this.Api.OnRspInsAuthHandler += this.OnAuthInfo;
            this.Api.OnRspUserInfo += this.OnUserInfo;
            this.Api.OnRspLogout += this.OnUserLogOut;
            this.Api.OnRspError += this.OnErrBase;
            this.Api.OnOffline += this.Api_OnOffline;
            this.Api.OnLinkQualityChanged += this.Api_OnLinkQualityChanged;
            this.Api.OnFrontConnected += this.Api_OnFrontConnected;
            // OnFrontDisconnected has two subscribers, run in subscription order: the base
            // handler, then the lambda below that clears Logged.
            this.Api.OnFrontDisconnected += this.Api_OnFrontDisconnected;
            // A lost connection ends the market session, so the next login is sent.
            this.Api.OnFrontDisconnected += i => this.Logged = false;
        }
        #region Api实现
        /// <summary>
        /// Must be assigned before RegisterHandler, Login or Logout.
        /// </summary>
        public IMarketApi Api { get; set; }

        #endregion
    }
}
