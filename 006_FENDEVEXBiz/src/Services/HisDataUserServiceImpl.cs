using Autofac;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Reqs;
using IXROREL.IFutureTrade.Models.Rsps;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Biz.Services
{
    class HisDataUserServiceImpl : UserService, IHisDUser
    {
        public override void Login(string id, string password, bool recore = true)
        {
            // Any login call turns automatic re-login on.
            if (this.AutoReLogin == false)
            {
                this.AutoReLogin = true;
            }
            // Logged is never set in this class, so a repeated call may send another login.
            if (this.Logged == false)
                this.Api.LogInAsync(new MLHisDReq(id, password));
        }

        public override void Logout()
        {
            if (this.Logged == true)
                this.Api.LogOutAsync(null);
        }

        public override void RegisterHandler()
        {
        }

        public IHisDataApi Api { get; set; }
    }
}
