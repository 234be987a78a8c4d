/*
 * Picks addresses through a ServerSelectorImplDynamicUpdate built from the address settings,
 * falling back to the configured IPs when a group has no current address. Each getter stores what
 * it returns in a cache record, which LastCache exposes. Market, history and trade lookups first
 * wait for the updater's initialisation. Update, register and find-password addresses are taken
 * from the configuration.
 */
using FENDEVEX.Hosting;
using ML.Common.Environment;

namespace FENDEVEX.Main.ServiceImp
{
    /// <summary>
    /// 自定义分流
    /// </summary>
    public class ServerSelectorImpl_Self : IServerSelector
    {
        ServerAddressSettings config;

        public ServerSelectorImpl_Self(ServerAddressSettings settings)
        {
            this.config = settings;
            server = new ServerSelectorImplDynamicUpdate(settings);
            // Waits at most 300 ms for initialisation and ignores the result, so construction
            // succeeds even while the updater is still starting. The getters wait again before
            // use.
            bool initSuccess = server.Init().WaitOne(300);
        }

        ServerSelectorImplDynamicUpdate server;

        /// <summary>
        /// Switching is possible only when there is more than one address group to move between.
        /// </summary>
        public bool IsDynamicChange => config.Addresses.Count > 1;

        public bool IsDynamicChangeWhenOffline => false;

        public bool AllowDisabledAddress => true;

        ServerSelectorImplForCache serverForCache = new ServerSelectorImplForCache();
        public ServerAddressItem GetMarketHistoryServer()
        {
            server.WaitInitSuccess(15);
            // If the group has no current address, the configured history IP is used instead. The
            // result is recorded so LastCache returns it.
            var addr = server.GetMarketHistoryServerGroup().GetCurrentAddress() ?? new ServerAddressItem(AppHost.ServerIPCfg.MarketHistoryApiIP, null, "");
            serverForCache.SetMarketHistoryServer(addr);
            return addr;
        }

        public ServerAddressItem GetMarketServer()
        {
            server.WaitInitSuccess(15);
            var addr = server.GetMarketServerGroup().GetCurrentAddress() ?? new ServerAddressItem(AppHost.ServerIPCfg.MarketApiLoginIP, null, "");
            serverForCache.SetMarketServer(addr);
            return addr;
        }

        public ServerAddressItem GetTradeServer()
        {
            server.WaitInitSuccess(15);
            var addr = server.GetTradeServerGroup().GetCurrentAddress() ?? new ServerAddressItem(AppHost.ServerIPCfg.TradeApiIP, null, "");
            serverForCache.SetTradeServer(addr);
            return addr;
        }

        public ServerAddressItem GetUpdateUrl()
        {
            var addr = new ServerAddressItem(AppHost.ServerIPCfg.UpdateServerIP, null, "");
            serverForCache.SetUpdateServer(addr);
            return addr;
        }

        public ServerAddressItem GetRegisterUrl()
        {
            var addr = new ServerAddressItem(AppHost.ServerIPCfg.RegisterUrl, null, "");
            serverForCache.SetRegisterServer(addr);
            return addr;
        }

        public ServerAddressItem GetFindPwdUrl()
        {
            var addr = new ServerAddressItem(AppHost.ServerIPCfg.FindPwdUrl, null, "");
            serverForCache.SetFindPwdServer(addr);
            return addr;
        }

        public IServerSelector LastCache
        {
            get { return serverForCache; }
        }

        public int SysInitTimeout => 60000;
    }
}
