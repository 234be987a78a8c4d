using FENDEVEX.Biz;
using FENDEVEX.Hosting;

namespace FuturesTrade.Client
{
    partial class MainFormController
    {
        private static bool pushesForwarded;

        /// <summary>
        /// The servers' pushes that this controller and the message centre handle (kick-out,
        /// notices, settlement bill, cache version, trading-day change, market login) arrive as
        /// the messages they are registered for. Set up once: the APIs live as long as the process.
        /// </summary>
        private static void ForwardApiPushes()
        {
            if (pushesForwarded) return;
            pushesForwarded = true;
            var trade = GobalVariables.TradeApi;
            var market = GobalVariables.MarketApi;
            trade.OnRspKickOutHandler += r => Send(EnumMessageType.KickOutMsg, r);
            trade.OnRspQryNoticeFieldHandler += r => Send(EnumMessageType.RspQryNotice, r);
            trade.OnRspQryNoticesListHandler += r =>
            {
                Send(EnumMessageType.ReceiveNotices, r);
                Send(EnumMessageType.RtnQryNoticeList, r);
            };
            trade.OnRspUpdateNoticesHandler += r =>
            {
                Send(EnumMessageType.ReceiveUpdateNoticesResult, r);
                Send(EnumMessageType.RtnReadNoticeList, r);
            };
            // The bill that comes with the login, before the main window is up, is kept by the
            // trade user and shown by the first-login duties instead.
            trade.OnRspBalanceBill += r =>
            {
                if (AppHost.Default.UIWindowService?.MainWindow?.IsHandleCreated == true)
                    Send(EnumMessageType.RspQryInvestorSettlement, r);
            };
            market.OnRtnMarketCacheVersion += r => Send(EnumMessageType.QryContractVersion, r);
            market.OnRtnTradingDayChangedHandler += r => Send(EnumMessageType.TradingDayChangedMsg, r);
            market.OnFrontLoginConnected += () => Send(EnumMessageType.LoginMarketSucess, null);
        }

        private static void Send(EnumMessageType messageType, object message)
        {
            AppHost.Default.MessageService?.SendMsg(messageType, message);
        }
    }
}
