/*
 * Registers the GobalVariables singletons with the Autofac container, so resolving an interface
 * yields the same object as the matching static property. Each registration is a lambda, so the
 * property runs when the service is resolved, not while Register runs. ExternallyOwned keeps the
 * container from disposing objects it does not own.
 */
using Autofac;
using FENDEVEX.Biz.Services;
using FENDEVEX.Core.Configuration;
using FENDEVEX.Core.Infrastructure;
using FENDEVEX.Core.Infrastructure.DependencyManagement;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Autofac.Builder;
using IXROREL.IFutureTrade.Models;
using FENDEVEX.Biz.Services.Interface;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Api;
using FENDEVEX.Hosting;
using ML.Common;

namespace FENDEVEX.Biz
{
    /// <summary>
    /// 依赖重要载体
    /// </summary>
    public class DependencyRegistrar : IDependencyRegistrar
    {
        /// <summary>
        /// 注册 IDataContractRegistStrategy 的服务类
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="typeFinder"></param>
        /// <param name="config"></param>
        public virtual void Register(ContainerBuilder builder, ITypeFinder typeFinder, AppConfig config)
        {
            // The container hands out the same objects as GobalVariables.
            builder.Register(c => GobalVariables.FutureDataCache).As<IInternationalFutureDataCache>().ExternallyOwned();
            // Resolving this first reads FutureDataCache, which on first use creates the cache,
            // the trade and market APIs, and the market service it returns.
            builder.Register(c => GobalVariables.MarketService).As<IMarketDataService>().ExternallyOwned();
            builder.Register(c => GobalVariables.TradeUser).As<ITradeUser>().ExternallyOwned();
            builder.Register(c => GobalVariables.MarketUser).As<IMarketUser>().ExternallyOwned();
            builder.Register(c => GobalVariables.UserConfigService).As<IUserConfigService>().ExternallyOwned();
        }

        /// <summary>
        /// 顺序
        /// </summary>
        public int Order => 0;
    }
}
