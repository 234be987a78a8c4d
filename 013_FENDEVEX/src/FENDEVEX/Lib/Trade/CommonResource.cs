using FENDEVEX.Hosting.Localization;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 交易界面文字: the trade texts by resource name, read through the localizer (a name with no text reads as itself).
    /// </summary>
    internal static class CommonResource
    {
        private static readonly IStringLocalizer localizer = StringLocalizer.Create<FuturesTradeDataStore>() ?? new StringLocalizer<FuturesTradeDataStore>(null);

        private static string Get(string name) => (string)localizer[name];

        public static string AppHost_QryDayPosition => Get(nameof(AppHost_QryDayPosition));
        public static string ConditionState_Trigger => Get(nameof(ConditionState_Trigger));
        public static string ConditionState_UnTrigger => Get(nameof(ConditionState_UnTrigger));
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
