/*
 * Handles the session for the historical-data API. Login turns AutoReLogin on and sends a login
 * only while Logged is false, and Logout sends a logout only while it is true. RegisterHandler
 * ties Logged to the login and logout replies before forwarding them to the base UserService
 * handlers.
 */
using Autofac;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Biz.Services
{
    class HisDataUserServiceImpl : UserService, IHisDUser
    {
        public override void Login(string id, string password, bool record = true)
        {
            if (this.AutoReLogin == false)
            {
                this.AutoReLogin = true;
            }
            // Logged is set by the login and logout replies, so a repeated call before a reply may send
            // another login.
            if (this.Logged == false)
                this.Api.UserLogin(new ReqUserInfo { UserID = id, Password = password }, 0);
        }

        public override void Logout()
        {
            if (this.Logged == true)
                this.Api.UserLogout(new ReqUserLogout { UserID = CurrentUser?.UserId }, 0);
        }

        public override void RegisterHandler()
        {
            // Logged is updated before the base handler runs, so that handler already sees the new
            // session state.
            this.Api.OnUserLogin += e => { this.Logged = true; Api_OnRspUserInfo(e); };
            this.Api.OnUserLogout += e => { this.Logged = false; Api_OnRspLogout(e); };
            this.Api.OnRspError += Api_OnRspError;
            this.Api.OnFrontConnected += Api_OnFrontConnected;
            this.Api.OnFrontDisconnected += Api_OnFrontDisconnected;
        }

        /// <summary>
        /// Must be assigned before RegisterHandler, Login or Logout, since all of them call through
        /// it.
        /// </summary>
        public IHisDataApi Api { get; set; }
    }
}
