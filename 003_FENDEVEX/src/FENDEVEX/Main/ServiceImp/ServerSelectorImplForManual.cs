/*
 * Serves server addresses entered by the user instead of tested ones. The market history, market
 * and trade getters each wrap a host pair from CustomServerAddressArgs into a new enabled item on
 * every call. The HTTP, update, register and find-password getters, and LastCache, return null.
 */
using FENDEVEX.Hosting;

namespace FENDEVEX.Main.ServiceImp
{
    public class ServerSelectorImplForManual : IServerSelector
    {
        private readonly CustomServerAddressArgs m_Args;
        private CustomServerAddressArgs Args
        {
            get
            {
                return m_Args;
            }
        }

        public ServerSelectorImplForManual(CustomServerAddressArgs args)
        {
            m_Args = args;
        }

        public bool IsDynamicChange
        {
            get { return true; }
        }

        public bool IsDynamicChangeWhenOffline
        {
            get { return true; }
        }

        public bool AllowDisabledAddress
        {
            get { return true; }
        }

        public ServerAddressItem GetMarketHistoryServer()
        {
            return GetRealAddress(Args.MarketHistoryHost, Args.RealMarketHistoryHost);
        }

        public ServerAddressItem GetMarketServer()
        {
            return GetRealAddress(Args.MarketHost, Args.RealMarketHost);
        }

        public ServerAddressItem GetTradeServer()
        {
            return GetRealAddress(Args.TradeHost, Args.RealTradeHost);
        }

        public ServerAddressItem GetMarketHistoryHttpServer()
        {
            return null;
        }

        public ServerAddressItem GetUpdateUrl()
        {
            return null;
        }

        public ServerAddressItem GetRegisterUrl()
        {
            return null;
        }

        public ServerAddressItem GetFindPwdUrl()
        {
            return null;
        }

        public IServerSelector LastCache
        {
            get { return null; }
        }

        public int SysInitTimeout
        {
            get { return -1; }
        }

        /// <summary>
        /// The template address goes into Name and the real host into RealHost; Host is not set
        /// here.
        /// </summary>
        private ServerAddressItem GetRealAddress(string templateAddress, string realHost)
        {
            return new ServerAddressItem()
            {
                Name = templateAddress,
                Order = 1,
                Enabled = true,
                RealHost = realHost
            };
        }
    }
}
