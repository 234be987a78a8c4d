/*
 * Gets each server address from the YunDun service through ThirdFunc_YunDun. The configured URL's
 * host and port are sent, and the returned IP and port replace them in the URL. Initialisation
 * runs in the constructor, which throws on failure, so an instance exists only after a successful
 * init. Every lookup goes to the service again, and the last result of each kind is kept in a
 * cache record exposed by LastCache.
 */
using FENDEVEX.Hosting;
using System;

namespace FENDEVEX.Main.ServiceImp
{
    /// <summary>
    /// 云盾分流
    /// </summary>
    public class ServerSelectorImpl_YunDun : IServerSelector
    {
        public ServerSelectorImpl_YunDun(string accessKey, string uuid)
        {
            this.accessKey = accessKey;
            this.uuid = uuid;
            this.initResult = ML.Common.Environment.ThirdFunc_YunDun.Init(accessKey, uuid);
            // Any non-zero init result counts as failure.
            if (this.initResult != 0) throw new MlFriendlyException("不能初始化云盾服务");
        }
        string accessKey;
        string uuid;
        int initResult = -1;

        public bool IsDynamicChange => true;

        public bool IsDynamicChangeWhenOffline => true;

        public bool AllowDisabledAddress => false;

        ServerSelectorImplForCache serverForCache = new ServerSelectorImplForCache();
        public ServerAddressItem GetMarketHistoryServer()
        {
            var addr = ResolveAddress(AppHost.ServerIPCfg.MarketHistoryApiIP);
            serverForCache.SetMarketHistoryServer(addr);
            return addr;
        }

        public ServerAddressItem GetMarketServer()
        {
            var addr = ResolveAddress(AppHost.ServerIPCfg.MarketApiLoginIP);
            serverForCache.SetMarketServer(addr);
            return addr;
        }

        public ServerAddressItem GetTradeServer()
        {
            var addr = ResolveAddress(AppHost.ServerIPCfg.TradeApiIP);
            serverForCache.SetTradeServer(addr);
            return addr;
        }

        public ServerAddressItem GetUpdateUrl()
        {
            var addr = ResolveAddress(AppHost.ServerIPCfg.UpdateServerIP);
            serverForCache.SetUpdateServer(addr);
            return addr;
        }

        public ServerAddressItem GetRegisterUrl()
        {
            var addr = ResolveAddress(AppHost.ServerIPCfg.RegisterUrl);
            serverForCache.SetRegisterServer(addr);
            return addr;
        }

        public ServerAddressItem GetFindPwdUrl()
        {
            var addr = ResolveAddress(AppHost.ServerIPCfg.FindPwdUrl);
            serverForCache.SetFindPwdServer(addr);
            return addr;
        }

        private ServerAddressItem ResolveAddress(string url)
        {
            if (initResult != 0) throw new MlFriendlyException("不能初始化云盾服务");
            string host;
            int port;
            var serverAddres = ParseAddress(url, out host, out port);
            var code = ML.Common.Environment.ThirdFunc_YunDun.GetServerIPAndPort(
            out var svrInfo, host, port);
            if (code == 0)
            {
                var tmpUrl = $"{serverAddres.Address.Scheme}://{svrInfo.IP}:{svrInfo.Port}{serverAddres.Address.PathAndQuery}";
                return new ServerAddressItem(tmpUrl, null, "");
            }
            // A non-zero code from the service throws, with the configured url in the message.
            throw new MlFriendlyException($"分流获取接口失败，请联系客服\r\nurl:{url}");
        }

        private ServerAddressItem ParseAddress(string url, out string host, out int port)
        {
            var tmp = new ServerAddressItem(url, null, "");
            // A localhost host, matched ignoring case, is sent as an empty string, and any other
            // host is sent as parsed.
            if (tmp.Address.Host?.ToLower() == "localhost") host = ""; else host = tmp.Address.Host;
            port = tmp.Address.Port;
            return tmp;
        }

        public IServerSelector LastCache
        {
            get { return serverForCache; }
        }

        public int SysInitTimeout => 20000;
    }
}
