using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FENDEVEX.Hosting;
using ServerSelection;

namespace FENDEVEX.Main.ServiceImp
{
    /// <summary>
    /// Tests the configured address groups in the background and keeps, per server kind, the
    /// address to use (ServerProtect type="self").
    /// </summary>
    public class ServerSelectorImplDynamicUpdate
    {
        private readonly ManualResetEvent initialized = new ManualResetEvent(false);
        private readonly AddressGroup trade, market, marketHistory;

        public ServerSelectorImplDynamicUpdate(ServerAddressSettings settings)
        {
            trade = new AddressGroup(settings.Addresses.Select(g => g.Trade));
            market = new AddressGroup(settings.Addresses.Select(g => g.Market));
            marketHistory = new AddressGroup(settings.Addresses.Select(g => g.MarketHistory));
        }

        /// <summary>Starts the tests; the handle is set once every kind has a result.</summary>
        public WaitHandle Init()
        {
            new Thread(() =>
            {
                trade.Select();
                market.Select();
                marketHistory.Select();
                initialized.Set();
            }) { IsBackground = true }.Start();
            return initialized;
        }

        public bool WaitInitSuccess(int seconds) => initialized.WaitOne(seconds * 1000);

        public AddressGroup GetTradeServerGroup() => trade;

        public AddressGroup GetMarketServerGroup() => market;

        public AddressGroup GetMarketHistoryServerGroup() => marketHistory;

        public class AddressGroup
        {
            private readonly ServerSelector2 selector;
            private ServerAddressItem current;

            internal AddressGroup(IEnumerable<ServerAddressItem> items)
            {
                selector = new ServerSelector2(items.Where(p => p != null).ToList(), true);
            }

            internal void Select()
            {
                try
                {
                    current = selector.TryGetServer(out ServerAddressItem item) ? item : selector.PickPreferredServer();
                }
                catch (System.Exception)
                {
                    // No tested address: the caller falls back to the configured one.
                    current = null;
                }
            }

            /// <summary>The tested address, or null when none answered.</summary>
            public ServerAddressItem GetCurrentAddress() => current;
        }
    }
}
