/*
 * Passes market-data cache change notifications on to one static callback per change type. The
 * static constructor creates the only instance and registers it with
 * GobalVariables.FutureDataCache the first time the type is used. After that the cache calls
 * Raise, which picks the callback by DataSourceChangeType and skips it when it is null; change
 * types not listed are ignored. UnRegisterObserver detaches that same instance from the cache.
 */
using IXROREL.IFutureTrade.Models.Market;
using FENDEVEX.Api.Validation;
using System;

namespace FENDEVEX.Biz.Services.OrdersDataServiceRsp
{
    /// <summary>
    /// 响应行情数据
    /// </summary>
    public class OnRspMarketData : IDataSourceChangedObserver
    {

        /// <summary>
        /// These callbacks are static, so there is one delegate per change type for the whole
        /// process, and a null field means notifications of that type are dropped.
        /// </summary>
        static Action<DataSourceChangeType, object> action;             // 通知观察者方法（新行情）
        static Action<DataSourceChangeType, object> actionFill;         // 通知观察者方法（点击商品、切换商品、测价准备、测价正式）
        static Action<DataSourceChangeType, object> actionOptional;     // 通知观察者方法（自选）
        public static Action<DataSourceChangeType, object> actionFastOptional; // 外盘行情刷新通知
        static Action<DataSourceChangeType, object> actionTime;        // 时间通知
        static Action<DataSourceChangeType, object> actionKLine;        // K线通知
        /// <summary>
        /// The same object is used to register and to unregister, so the cache is handed an
        /// identical observer both times.
        /// </summary>
        static OnRspMarketData _OnRspMarketData = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        static OnRspMarketData()
        {
            // A static constructor runs once, before the type is first used, so registration
            // happens as soon as any code touches OnRspMarketData.
            _OnRspMarketData = new OnRspMarketData();
            // 注册观察者
            GobalVariables.FutureDataCache.RegisterObserver(_OnRspMarketData);

        }

        /// <summary>
        ///成员数据行情缓存变化通知到观察者
        /// </summary>
        /// <param name="type">变化类型</param>
        /// <param name="obj">数据</param>
        public void Raise(DataSourceChangeType type, object obj)
        {
            // The bare throw in the catch rethrows with the original stack trace, so an exception
            // from any callback reaches whoever called Raise.
            try
            {
                switch (type)
                {
                    // 有新 Market数据
                    case DataSourceChangeType.EnumDataChangeNewMarkets:
                        if(action!=null)action(type, obj);       // 通知观察者
                        break;
                    // 数据长度更新
                    case DataSourceChangeType.EnumDataChangeFill:
                        if (actionFill != null) actionFill(type, obj);       // 通知观察者
                        break;
                    // 一组自选集合数据
                    case DataSourceChangeType.EnumDataChangeOptional:
                        if (actionOptional != null) actionOptional(type, obj);       // 通知观察者
                        break;
                    // 时间
                    case DataSourceChangeType.EnumDataChangeTime:
                        if (actionTime != null) actionTime(type, obj);       // 通知观察者
                        break;
                    // K线
                    case DataSourceChangeType.EnumDataChangeKLine:
                        if (actionKLine != null) actionKLine(type, obj);       // 通知观察者
                        break;
                    // 外盘行情
                    case DataSourceChangeType.EnumDataChangeFastOptional:
                        // actionFastOptional is the only public callback, so code outside this
                        // class can set the external-market handler directly.
                        if (actionFastOptional != null) actionFastOptional(type, obj);       // 通知观察者
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 取消注册观察者
        /// </summary>
        public static void UnRegisterObserver()
        {
            // This detaches the instance registered in the static constructor; the callback fields
            // keep their values.
            GobalVariables.FutureDataCache.UnRegisterObserver(_OnRspMarketData);
        }

    }
}
