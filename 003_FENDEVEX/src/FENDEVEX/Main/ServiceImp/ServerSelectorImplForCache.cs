/*
 * Records the last addresses a live selector handed out, so that selector's LastCache can return
 * them without resolving again. The selectors call the internal setters after each lookup, and the
 * getters return what was stored, or null for a kind never looked up. Queries about selector
 * behaviour and the init timeout throw, since a record has no such behaviour.
 */
using FENDEVEX.Hosting;
using System;

namespace FENDEVEX.Main.ServiceImp
{
    public class ServerSelectorImplForCache : IServerSelector
    {
        /// <summary>
        /// Reading any of these flags throws, so callers must ask the live selector rather than its
        /// LastCache.
        /// </summary>
        public bool IsDynamicChange =>
            throw new ApplicationException($"本身已经是一个 {nameof(IServerSelector)} 选择器的缓存记录");

        public bool IsDynamicChangeWhenOffline =>
            throw new ApplicationException($"本身已经是一个 {nameof(IServerSelector)} 选择器的缓存记录");

        public bool AllowDisabledAddress =>
            throw new ApplicationException($"本身已经是一个 {nameof(IServerSelector)} 选择器的缓存记录");

        private ServerAddressItem _marketHistoryServerAddress;
        public ServerAddressItem GetMarketHistoryServer()
        {
            return _marketHistoryServerAddress;
        }

        /// <summary>
        /// Overwrites with the latest value, so a later lookup replaces an earlier one, and null is
        /// stored as given.
        /// </summary>
        internal void SetMarketHistoryServer(ServerAddressItem address)
        {
            _marketHistoryServerAddress = address;
        }

        private ServerAddressItem _marketServerAddress;
        public ServerAddressItem GetMarketServer()
        {
            return _marketServerAddress;
        }

        internal void SetMarketServer(ServerAddressItem address)
        {
            _marketServerAddress = address;
        }

        private ServerAddressItem _tradeServerAddress;
        public ServerAddressItem GetTradeServer()
        {
            return _tradeServerAddress;
        }

        internal void SetTradeServer(ServerAddressItem address)
        {
            _tradeServerAddress = address;
        }

        private ServerAddressItem _updateServerAddress;
        public ServerAddressItem GetUpdateUrl()
        {
            return _updateServerAddress;
        }

        internal void SetUpdateServer(ServerAddressItem address)
        {
            _updateServerAddress = address;
        }

        private ServerAddressItem _regServerAddress;
        public ServerAddressItem GetRegisterUrl()
        {
            return _regServerAddress;
        }

        internal void SetRegisterServer(ServerAddressItem address)
        {
            _regServerAddress = address;
        }

        private ServerAddressItem _findPwdUrl;
        public ServerAddressItem GetFindPwdUrl()
        {
            return _findPwdUrl;
        }

        internal void SetFindPwdServer(ServerAddressItem address)
        {
            _findPwdUrl = address;
        }

        /// <summary>
        /// Already a cache, so it returns itself, and asking it for its cache gives the same
        /// record.
        /// </summary>
        public IServerSelector LastCache
        {
            get { return this; }
        }

        public int SysInitTimeout =>
            throw new ApplicationException($"本身已经是一个 {nameof(IServerSelector)} 选择器的缓存记录");
    }
}
