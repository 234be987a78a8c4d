/*
 * Gives the trade screens their fixed texts. Each property asks the localizer for the resource
 * named exactly like the property, and asks again on every read, because nothing is cached. The
 * two condition-state properties differ: they return the declared names of ConditionState members,
 * not localized text, so they read the same in any culture. The localizer is made once, from the
 * FuturesTradeDataStore resources.
 */
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 交易界面文字: the trade texts by resource name, read through the localizer (a name with no text reads as itself);
    /// the two condition states are the ConditionState names that the stop list compares with.
    /// </summary>
    internal static class CommonResource
    {
        /// <summary>
        /// When Create returns null, the fallback localizer over no resources is used, so localizer
        /// is never null and Get needs no null check.
        /// </summary>
        private static readonly IStringLocalizer localizer = StringLocalizer.Create<FuturesTradeDataStore>() ?? new StringLocalizer<FuturesTradeDataStore>(null);

        /// <summary>
        /// The indexer's result is cast to string, and the lookup runs on each property read, so a
        /// culture change shows on the next access.
        /// </summary>
        private static string Get(string name) => (string)localizer[name];

        /// <summary>
        /// nameof ties each resource key to its property name. For example, AppHost_QryDayPosition
        /// reads the resource named AppHost_QryDayPosition, so renaming a property also renames the
        /// key it reads.
        /// </summary>
        public static string AppHost_QryDayPosition => Get(nameof(AppHost_QryDayPosition));
        /// <summary>
        /// Enum ToString gives the member's declared name, 已触发 here and 待触发 below, so comparisons
        /// against these never depend on the localizer.
        /// </summary>
        public static string ConditionState_Trigger => ConditionState.已触发.ToString();
        public static string ConditionState_UnTrigger => ConditionState.待触发.ToString();
        public static string ConditionView_Active => Get(nameof(ConditionView_Active));
        public static string ConditionView_HavePostActivity_Taboo => Get(nameof(ConditionView_HavePostActivity_Taboo));
        public static string ConditionView_OperationFailed => Get(nameof(ConditionView_OperationFailed));
        public static string ConditionView_ParTrigger => Get(nameof(ConditionView_ParTrigger));
        public static string ConditionView_PlaceFailed => Get(nameof(ConditionView_PlaceFailed));
        public static string InstrumentInfoDAL_Buy => Get(nameof(InstrumentInfoDAL_Buy));
        public static string InstrumentInfoDAL_Sell => Get(nameof(InstrumentInfoDAL_Sell));
        public static string ManualCloseEntrustProxy_Pause => Get(nameof(ManualCloseEntrustProxy_Pause));
        public static string ManualCloseOrderWdiget_OverOrder => Get(nameof(ManualCloseOrderWdiget_OverOrder));
        public static string ManualCloseOrder_ContractType => Get(nameof(ManualCloseOrder_ContractType));
        public static string ManualCloseTradeOrderListView_Day => Get(nameof(ManualCloseTradeOrderListView_Day));
        public static string ManualCloseTradeOrderListView_ValidUntiLCanceled => Get(nameof(ManualCloseTradeOrderListView_ValidUntiLCanceled));
        public static string RealTrade_BuyFirst => Get(nameof(RealTrade_BuyFirst));
        public static string RealTrade_LimitiPricem => Get(nameof(RealTrade_LimitiPricem));
        public static string RealTrade_MarkettPrice => Get(nameof(RealTrade_MarkettPrice));
        public static string RealTrade_MarksetPricem => Get(nameof(RealTrade_MarksetPricem));
        public static string RealTrade_SellFrist => Get(nameof(RealTrade_SellFrist));
        public static string TriggerForManyView_HavePostActivity => Get(nameof(TriggerForManyView_HavePostActivity));
        public static string TriggerForManyView_WhetherValid => Get(nameof(TriggerForManyView_WhetherValid));
        public static string TriggerForManyView_YesValid => Get(nameof(TriggerForManyView_YesValid));
    }
}
