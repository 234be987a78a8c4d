/*
 * Maps message types on the shared CommandService to calls on FutureService.Instance.Api, so that
 * sending a command with an integer or a request object triggers the matching query or order
 * request. RegisterHandler does all of this wiring, so it has to run before those commands are
 * sent. The IDataService members Deserialize, Execute, Serialize and the observer methods have
 * empty bodies here. The trading-day event handler is attached only when the IFutureTrade command
 * arrives with 4, and it sends each event back out as a TradingDay_Change command.
 */
using IXROREL.IFutureTrade.Models.Market;
using FENDEVEX.Api;
using FENDEVEX.Api.Validation;
using FENDEVEX.Biz.Services.OrdersDataServiceRsp;

namespace FENDEVEX.Biz.Services
{
    [Service(ApiType = typeof(IOrdersDataService), Lifetime = ServiceLifetime.Singleton)]
    public class OrdersDataServiceImpl : IOrdersDataService, IDataService
    {
        /// <summary>
        /// 登记处理程序
        /// </summary>
        public void RegisterHandler()
        {
            // For IFutureTrade the integer picks one query: 0 current orders and pending matches,
            // 1 history trades, 2 trading account, 3 positions, 4 instruments; any other value
            // does nothing.
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.IFutureTrade, new ExecutantWithArgs<int>((i) =>
            {
                switch (i)
                {
                    case 0:  // 首次同步报单查询
                        FutureService.Instance.Api.QryCurrentOrdersAndPendingMatch();
                        break;
                    case 1:
                        FutureService.Instance.Api.QryHistoryTrade();
                        break;
                    case 2:
                        FutureService.Instance.Api.QryTradingAccount();
                        break;
                    case 3: //查询持仓
                        FutureService.Instance.Api.QryInvestorPosition();
                        break;
                    case 4: //查询合约
                        FutureService.Instance.Api.QryIns();
                        // This subscribes again each time 4 is received, and C# events keep
                        // duplicate handlers, so a second 4 makes each trading-day change go out
                        // twice.
                        GobalVariables.FutureDataCache.OnRtnTradingDayChanged += FutureDataCache_OnRtnTradingDayChanged;  // 交易日更新
                        break;
                }

            }));
            // For MeasuringPrice only 0 is handled; it runs the common, market and
            // QryOpenCloseTime time queries in that order, and other values do nothing.
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.MeasuringPrice, new ExecutantWithArgs<int>((i) =>
            {
                switch (i)
                {
                    case 0:  // 查询开收市时间
                        FutureService.Instance.Api.QryCommonOpenCloseTime();
                        FutureService.Instance.Api.QryMarketOpenCloseTime();
                        FutureService.Instance.Api.QryOpenCloseTime();
                        break;


                }

            }));
            // RefreshCache ignores its integer argument and always requests both the market cache
            // version and the trade cache version.
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.RefreshCache, new ExecutantWithArgs<int>((i) =>
            {
                // 获取交易缓存版本
                FutureService.Instance.Api.GetMarketCacheVersion();
                FutureService.Instance.Api.GetCacheVersion();

            }));
            //创建或修改条件单(止盈止损)
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.ConditionalOrder_Create, new ExecutantWithArgs<IXROREL.IFutureTrade.Models.Trade.RspStopSurplusAndLossOrderInsertField>((data) =>
            {
                // The stop-profit/stop-loss field object sent with the command is passed straight
                // to the insert request.
                FutureService.Instance.Api.ReqOrderInsertStopSurplusAndLossOrder(data);
            }));
            //移除条件单(止盈止损)
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.ConditionalOrder_Cancel, new ExecutantWithArgs<IXROREL.IFutureTrade.Models.Trade.RspRemoveStopSurplusAndLossField>((data) =>
            {
                // The removal field object from the command goes straight to the removal request,
                // with no checks here.
                FutureService.Instance.Api.ReqRemoveStopSurplusAndLossOrder(data);
            }));

            //报单查询
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.ReqCurrentOrdersAndPendingMatch, new ExecutantWithArgs<int>((tag) =>
            {
                //报单查询(当日)
                FutureService.Instance.Api.QryCurrentOrdersAndPendingMatch();
            }));
            //报单查询(历史成交)
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.ReqHistoryTrade, new ExecutantWithArgs<int>((tag) =>
            {
                // 删除数据
                GobalVariables.FutureDataCache.Trade_HistroyOrders.Clear();
                // Clearing the cached history orders first means the cache holds nothing from the
                // previous query while the new one is pending.
                FutureService.Instance.Api.QryHistoryTrade();
            }));

            // ApplicationSuspending gets an empty handler, so that message type has a registered
            // target that takes no action.
            CommandService.Instance.RegisterExecutant(FENDEVEX.Hosting.EnumMessageType.ApplicationSuspending, new ExecutantWithArgs<int>((tag) =>
            {
            }));
        }

        public void Deserialize()
        {
        }

        public void Execute()
        {
        }

        public void RegisterObserver(IDataSourceChangedObserver observer)
        {
        }

        public void Serialize()
        {
        }

        public void UnRegisterObserver(IDataSourceChangedObserver observer)
        {
        }

        /// <summary>
        /// 交易日更新事件
        /// </summary>
        private void FutureDataCache_OnRtnTradingDayChanged(IXROREL.IFutureTrade.Models.Market.RtnTradingDayChangedField obj)
        {
            // The trading-day change event object is passed on as the data of a TradingDay_Change
            // command.
            CommandService.Instance.SendCommand(FENDEVEX.Hosting.EnumMessageType.TradingDay_Change, obj);
        }
    }

}
