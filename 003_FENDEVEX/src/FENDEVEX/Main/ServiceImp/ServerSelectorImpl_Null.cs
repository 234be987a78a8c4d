/*
 * Serves fixed addresses from one address group chosen when the selector is built, with no
 * switching later. The group is picked by rotating through the groups across runs using a saved
 * index. It is picked at random instead when the settings ask for it or the saved index cannot be
 * read. Update, register and find-password addresses come straight from the server configuration
 * on each call.
 */
using System;
using FENDEVEX.Hosting;
using FENDEVEX.Main.Properties;
using System.Threading.Tasks;

namespace FENDEVEX.Main.ServiceImp
{
    public class ServerSelectorImpl_Null : IServerSelector
    {
        /// <summary>
        /// Takes the main address group (the first) or one of the standby groups after it, as
        /// GetServerIndex picks: -1 is the main group.
        /// </summary>
        public ServerSelectorImpl_Null(ServerAddressSettings settings)
        {
            _settings = settings;
            // Requires at least one group. With 3 groups maxIndex is 2, the index falls in -1..1,
            // and adding 1 gives groups 0..2.
            int index = GetServerIndex(settings.Addresses.Count - 1, settings.Random);
            _serverAddressGroup = settings.Addresses[index + 1];
        }

        public bool IsDynamicChange => false;

        public bool IsDynamicChangeWhenOffline => false;

        public bool AllowDisabledAddress => false;

        public ServerAddressItem GetMarketHistoryServer() =>
            _serverAddressGroup.MarketHistory ?? throw new ApplicationException("没有配置历史行情服务器");

        public ServerAddressItem GetMarketServer() =>
            _serverAddressGroup.Market ?? throw new ApplicationException("没有配置行情服务器");

        public ServerAddressItem GetTradeServer() =>
            _serverAddressGroup.Trade ?? throw new ApplicationException("没有配置交易服务器");

        public ServerAddressItem GetUpdateUrl() =>
            new ServerAddressItem(AppHost.ServerIPCfg.UpdateServerIP, null, "");

        public ServerAddressItem GetRegisterUrl() =>
            new ServerAddressItem(AppHost.ServerIPCfg.RegisterUrl, null, "");

        public ServerAddressItem GetFindPwdUrl() =>
            new ServerAddressItem(AppHost.ServerIPCfg.FindPwdUrl, null, "");

        ServerAddressSettings _settings;
        ServerAddressGroup _serverAddressGroup;
        public IServerSelector LastCache => this;
        public int SysInitTimeout => 15000;
        private int GetServerIndex(int maxIndex, bool useRandom)
        {
            try
            {
                if (useRandom) return GetRandomIndex(maxIndex);
                int index = Settings.Default.ServerIPIndex;
                // Out-of-range saved values restart at the main group. With 3 groups and a saved
                // 1, group 2 is used and 2 is saved. On the next run 2 >= 2 resets the index to
                // -1, group 0 is used and 0 is saved.
                if (index >= maxIndex || index < -1)
                {
                    index = -1;
                }
                // The next index is saved on a background task, so construction does not wait for
                // the write.
                Task.Factory.StartNew(() =>
                {
                    Settings.Default.ServerIPIndex = index + 1;
                    Settings.Default.Save();
                });
                return index;
            }
            catch
            {
                return GetRandomIndex(maxIndex);
            }
        }

        int GetRandomIndex(int maxIndex)
        {
            var rd = new Random();
            // Next's upper bound is exclusive, so the result is -1..maxIndex-1, the same range the
            // saved index allows.
            return rd.Next(-1, maxIndex);
        }
    }
}
