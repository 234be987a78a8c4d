/*
 * Registers the user and trader services by name in the container during Initialize.
 * PostInitialize then schedules a timed task whose body reads the order router instance, which
 * triggers its static setup.
 */
using System.Threading.Tasks;

using IXROREL.IFutureTrade.Models.Enums;

using FENDEVEX.Core.Configuration;
using FENDEVEX.Core.Configuration.Startup;
using FENDEVEX.Core.DependencyInjection;
using FENDEVEX.Biz.Services;
using FENDEVEX.Api;

using static FENDEVEX.Core.Dependency.AutofacApi.IIocMainApiExtentions;

namespace FENDEVEX.Biz.Startup
{
    public class DataCacheStartup : IModuleStartup
    {
        AppConfig config;

        public DataCacheStartup()
        {
        }

        public void Initialize()
        {
          IocApi.RegisterNamed<IMarketUser, MarketUserServiceImpl>("MdApi.UserService");
          IocApi.RegisterNamed<ITrader, TraderServiceImpl>("OrderApi.TraderService");
          IocApi.RegisterNamed<IUserService, TdApiDUserServiceImpl>("TdApi.UserService");
          IocApi.RegisterNamed<IUserService, HisDataUserServiceImpl>("HisApi.UserService");

          {
             // The cast throws if Ifx.Config is not an AppConfig. PostInitialize reads the trader
             // refresh rate from this field, so Initialize must run first.
             config = (AppConfig)Ifx.Config;
            // Registers thirty extra names, JY0 through JY29, each mapped to TraderServiceImpl.
            for(int v = 0; v < 30; v++)
                IocApi.RegisterNamed<ITrader, TraderServiceImpl>($"OrderApi.TraderService.JY{v}");
          }
        }

        public void PostInitialize()
        {
            // The task repeats at the trader refresh rate, but reading Instance again only returns
            // the existing router.
            FENDEVEX.Hosting.Work.Task.RegisterTimeTask(config.Trader.PluginRefreshRate, () =>
            {
                var x = FENDEVEX.OMS.Biz.OrderRouter.Instance;//这里静态初始化OMS
            });
        }

        public void PreInitialize()
        {
        }
    }
}
