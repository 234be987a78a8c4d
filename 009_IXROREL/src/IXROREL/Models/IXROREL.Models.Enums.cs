/*
 * Defines the protobuf-contract enums shared across trading and market data: an error code, client
 * and commodity kinds, order actions, states, types, sources and time in force, position effects,
 * hedge flags, and trigger settings for conditional and stop-loss/take-profit orders. Every
 * member's ProtoEnum Value repeats its C# value. Protocol Buffers carries an enum as its integer,
 * so renumbering a member changes what the other side reads. Several enums give the same numbers
 * different meanings, so never cast a value from one of these enum types to another.
 */
namespace IXROREL.Models
{
    using System.Runtime.CompilerServices;
    using ProtoBuf;
    using ProtoBuf.Meta;

    /// <summary>
    /// This enum holds a single code, 1001, and has no zero member, so a zero-initialised field
    /// matches no defined code.
    /// </summary>
    [ProtoContract(Name=@"GlobalErrorCode")]
    public enum GlobalErrorCode
    {
        [ProtoEnum(Name=@"ML_TRADEFRONT_NEEDMODIFYPWD", Value=1001)]
        ML_TRADEFRONT_NEEDMODIFYPWD = 1001
    }

    /// <summary>
    /// Unknown at 0 makes the default an explicit unknown rather than MarketData.
    /// </summary>
    [ProtoContract(Name=@"CacheType")]
    public enum CacheType
    {
        [ProtoEnum(Name=@"Unknown", Value=0)]
        Unknown = 0,
        [ProtoEnum(Name=@"MarketData", Value=1)]
        MarketData = 1
    }

    /// <summary>
    /// All takes 0, so an unset value reads as All rather than Test or Production.
    /// </summary>
    [ProtoContract(Name=@"InsPropType")]
    public enum InsPropType
    {

        [ProtoEnum(Name=@"All", Value=0)]
        All = 0,

        [ProtoEnum(Name=@"Test", Value=1)]
        Test = 1,

        [ProtoEnum(Name=@"Production", Value=2)]
        Production = 2
    }

    /// <summary>
    /// Insert and modify are 0 and 1 here but 1 and 2 in MLOrderActType. Casting ML_ACT_MODIFY (1)
    /// to MLOrderActType gives ML_ORDER_INSERT, so map between the two by name.
    /// </summary>
    [ProtoContract(Name=@"MLActType")]
    public enum MLActType
    {

        [ProtoEnum(Name=@"ML_ACT_INSERT", Value=0)]
        ML_ACT_INSERT = 0,

        [ProtoEnum(Name=@"ML_ACT_MODIFY", Value=1)]
        ML_ACT_MODIFY = 1
    }

    /// <summary>
    /// Unconfirmed is 0, so a bill state that was never set reads as unconfirmed.
    /// </summary>
    [ProtoContract(Name=@"MLBalanceBillStateType")]
    public enum MLBalanceBillStateType
    {

        [ProtoEnum(Name=@"ML_BALANCEBILL_STATE_UNCONFIRMED", Value=0)]
        ML_BALANCEBILL_STATE_UNCONFIRMED = 0,

        [ProtoEnum(Name=@"ML_BALANCEBILL_STATE_CONFIRMED", Value=1)]
        ML_BALANCEBILL_STATE_CONFIRMED = 1
    }

    /// <summary>
    /// NO is 0 and YES is 1, the same numbers MLLockPositionType uses.
    /// </summary>
    [ProtoContract(Name=@"MLBalanceFlagType")]
    public enum MLBalanceFlagType
    {

        [ProtoEnum(Name=@"ML_BALANCE_FLAG_NO", Value=0)]
        ML_BALANCE_FLAG_NO = 0,

        [ProtoEnum(Name=@"ML_BALANCE_FLAG_YES", Value=1)]
        ML_BALANCE_FLAG_YES = 1
    }

    /// <summary>
    /// ML_CLIENT_PC is 0 and therefore the default; the other four kinds take 1 to 4 in order.
    /// </summary>
    [ProtoContract(Name=@"MLClientType")]
    public enum MLClientType
    {

        [ProtoEnum(Name=@"ML_CLIENT_PC", Value=0)]
        ML_CLIENT_PC = 0,

        [ProtoEnum(Name=@"ML_CLIENT_MOBILE", Value=1)]
        ML_CLIENT_MOBILE = 1,

        [ProtoEnum(Name=@"ML_CLIENT_ANDORID", Value=2)]
        ML_CLIENT_ANDORID = 2,

        [ProtoEnum(Name=@"ML_CLIENT_IPHONE", Value=3)]
        ML_CLIENT_IPHONE = 3,

        [ProtoEnum(Name=@"ML_CLIENT_API", Value=4)]
        ML_CLIENT_API = 4
    }

    /// <summary>
    /// The sixteen members run from 0 to 15 with no gaps and NONE as the default, so Enum.IsDefined
    /// rejects any value outside that range.
    /// </summary>
    [ProtoContract(Name=@"MLCommodityType")]
    public enum MLCommodityType
    {

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_NONE", Value=0)]
        ML_COMMODITY_TYPE_NONE = 0,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_SPOT", Value=1)]
        ML_COMMODITY_TYPE_SPOT = 1,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_FUTURES", Value=2)]
        ML_COMMODITY_TYPE_FUTURES = 2,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_OPTION", Value=3)]
        ML_COMMODITY_TYPE_OPTION = 3,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_SPREAD_MONTH", Value=4)]
        ML_COMMODITY_TYPE_SPREAD_MONTH = 4,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_SPREAD_COMMODITY", Value=5)]
        ML_COMMODITY_TYPE_SPREAD_COMMODITY = 5,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_BUL", Value=6)]
        ML_COMMODITY_TYPE_BUL = 6,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_BER", Value=7)]
        ML_COMMODITY_TYPE_BER = 7,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_STD", Value=8)]
        ML_COMMODITY_TYPE_STD = 8,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_STG", Value=9)]
        ML_COMMODITY_TYPE_STG = 9,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_PRT", Value=10)]
        ML_COMMODITY_TYPE_PRT = 10,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_DIRECTFOREX", Value=11)]
        ML_COMMODITY_TYPE_DIRECTFOREX = 11,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_INDIRECTFOREX", Value=12)]
        ML_COMMODITY_TYPE_INDIRECTFOREX = 12,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_CROSSFOREX", Value=13)]
        ML_COMMODITY_TYPE_CROSSFOREX = 13,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_INDEX", Value=14)]
        ML_COMMODITY_TYPE_INDEX = 14,

        [ProtoEnum(Name=@"ML_COMMODITY_TYPE_STOCK", Value=15)]
        ML_COMMODITY_TYPE_STOCK = 15
    }

    /// <summary>
    /// NONE at 0 is the default; the eight states run from 0 to 7 with no gaps.
    /// </summary>
    [ProtoContract(Name=@"MLConditionStateType")]
    public enum MLConditionStateType
    {

        [ProtoEnum(Name=@"ML_CONDITIONSTATE_NONE", Value=0)]
        ML_CONDITIONSTATE_NONE = 0,

        [ProtoEnum(Name=@"ML_CONDITIONSTATE_SEND", Value=1)]
        ML_CONDITIONSTATE_SEND = 1,

        [ProtoEnum(Name=@"ML_CONDITIONSTATE_DELETE", Value=2)]
        ML_CONDITIONSTATE_DELETE = 2,

        [ProtoEnum(Name=@"ML_CONDITIONSTATE_EXPIRED", Value=3)]
        ML_CONDITIONSTATE_EXPIRED = 3,

        [ProtoEnum(Name=@"ML_CONDITIONSTATE_ORDER_SUCCESS", Value=4)]
        ML_CONDITIONSTATE_ORDER_SUCCESS = 4,

        [ProtoEnum(Name=@"ML_CONDITIONSTATE_ORDER_FAIL", Value=5)]
        ML_CONDITIONSTATE_ORDER_FAIL = 5,

        [ProtoEnum(Name=@"ML_CONDITIONSTATE_MATCH", Value=6)]
        ML_CONDITIONSTATE_MATCH = 6,

        [ProtoEnum(Name=@"ML_CONDITIONSTATE_SLEEP", Value=7)]
        ML_CONDITIONSTATE_SLEEP = 7
    }

    /// <summary>
    /// Uses the same numbers as MLCoverPositionType (NONE 0, BEFORE 1, TODAY 2), so a cast between
    /// the two maps each name to its counterpart.
    /// </summary>
    [ProtoContract(Name=@"MLCoverPositionPriorityType")]
    public enum MLCoverPositionPriorityType
    {

        [ProtoEnum(Name=@"ML_COVERPOSITIONPRIORITY_NONE", Value=0)]
        ML_COVERPOSITIONPRIORITY_NONE = 0,

        [ProtoEnum(Name=@"ML_COVERPOSITIONPRIORITY_BEFORE", Value=1)]
        ML_COVERPOSITIONPRIORITY_BEFORE = 1,

        [ProtoEnum(Name=@"ML_COVERPOSITIONPRIORITY_TODAY", Value=2)]
        ML_COVERPOSITIONPRIORITY_TODAY = 2
    }

    /// <summary>
    /// NONE at 0 is the default, with BEFORE at 1 and TODAY at 2.
    /// </summary>
    [ProtoContract(Name=@"MLCoverPositionType")]
    public enum MLCoverPositionType
    {

        [ProtoEnum(Name=@"ML_COVERPOSITION_NONE", Value=0)]
        ML_COVERPOSITION_NONE = 0,

        [ProtoEnum(Name=@"ML_COVERPOSITION_BEFORE", Value=1)]
        ML_COVERPOSITION_BEFORE = 1,

        [ProtoEnum(Name=@"ML_COVERPOSITION_TODAY", Value=2)]
        ML_COVERPOSITION_TODAY = 2
    }

    /// <summary>
    /// Starts at 1 and has no zero member, so default(MLCurrencyAccountType) is 0 and matches
    /// neither NORMAL nor FREEZE.
    /// </summary>
    [ProtoContract(Name=@"MLCurrencyAccountType")]
    public enum MLCurrencyAccountType
    {

        [ProtoEnum(Name=@"ML_CURRENCY_ACCOUNT_NORMAL", Value=1)]
        ML_CURRENCY_ACCOUNT_NORMAL = 1,

        [ProtoEnum(Name=@"ML_CURRENCY_ACCOUNT_FREEZE", Value=2)]
        ML_CURRENCY_ACCOUNT_FREEZE = 2
    }

    /// <summary>
    /// NONE at 0 is the default; the three other flags take 1 to 3.
    /// </summary>
    [ProtoContract(Name=@"MLHedgeFlagType")]
    public enum MLHedgeFlagType
    {

        [ProtoEnum(Name=@"ML_HEDGEFLAG_NONE", Value=0)]
        ML_HEDGEFLAG_NONE = 0,

        [ProtoEnum(Name=@"ML_HEDGEFLAG_T", Value=1)]
        ML_HEDGEFLAG_T = 1,

        [ProtoEnum(Name=@"ML_HEDGEFLAG_B", Value=2)]
        ML_HEDGEFLAG_B = 2,

        [ProtoEnum(Name=@"ML_HEDGEFLAG_L", Value=3)]
        ML_HEDGEFLAG_L = 3
    }

    /// <summary>
    /// NO is 0, so a lock setting that was never set reads as NO.
    /// </summary>
    [ProtoContract(Name=@"MLLockPositionType")]
    public enum MLLockPositionType
    {

        [ProtoEnum(Name=@"ML_LOCK_NO", Value=0)]
        ML_LOCK_NO = 0,

        [ProtoEnum(Name=@"ML_LOCK_YES", Value=1)]
        ML_LOCK_YES = 1
    }

    /// <summary>
    /// Starts at 1, leaving 0 unnamed, so a default value is not a valid action. SYSTEM_DELETE (6)
    /// is a separate member from DELETE (3).
    /// </summary>
    [ProtoContract(Name=@"MLOrderActType")]
    public enum MLOrderActType
    {

        [ProtoEnum(Name=@"ML_ORDER_INSERT", Value=1)]
        ML_ORDER_INSERT = 1,

        [ProtoEnum(Name=@"ML_ORDER_MODIFY", Value=2)]
        ML_ORDER_MODIFY = 2,

        [ProtoEnum(Name=@"ML_ORDER_DELETE", Value=3)]
        ML_ORDER_DELETE = 3,

        [ProtoEnum(Name=@"ML_ORDER_SUSPEND", Value=4)]
        ML_ORDER_SUSPEND = 4,

        [ProtoEnum(Name=@"ML_ORDER_ACTIVATE", Value=5)]
        ML_ORDER_ACTIVATE = 5,

        [ProtoEnum(Name=@"ML_ORDER_SYSTEM_DELETE", Value=6)]
        ML_ORDER_SYSTEM_DELETE = 6
    }

    /// <summary>
    /// Starts at 1 and skips 10, so neither 0 nor 10 names a source. The numbering resumes at 11
    /// with Client and ends at 16 with Risk_Add.
    /// </summary>
    [ProtoContract(Name=@"MLOrderSourceType")]
    public enum MLOrderSourceType
    {

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_SELF_ETRADER", Value=1)]
        ML_ORDER_SOURCE_SELF_ETRADER = 1,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_PROXY_ETRADER", Value=2)]
        ML_ORDER_SOURCE_PROXY_ETRADER = 2,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_JTRADER", Value=3)]
        ML_ORDER_SOURCE_JTRADER = 3,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_MANUAL", Value=4)]
        ML_ORDER_SOURCE_MANUAL = 4,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_CARRY", Value=5)]
        ML_ORDER_SOURCE_CARRY = 5,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_PROGRAM", Value=6)]
        ML_ORDER_SOURCE_PROGRAM = 6,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_DELIVERY", Value=7)]
        ML_ORDER_SOURCE_DELIVERY = 7,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_ABANDON", Value=8)]
        ML_ORDER_SOURCE_ABANDON = 8,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_CHANNEL", Value=9)]
        ML_ORDER_SOURCE_CHANNEL = 9,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_Client", Value=11)]
        ML_ORDER_SOURCE_Client = 11,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_Dealor", Value=12)]
        ML_ORDER_SOURCE_Dealor = 12,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_Risk", Value=13)]
        ML_ORDER_SOURCE_Risk = 13,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_ConditionalOrder", Value=14)]
        ML_ORDER_SOURCE_ConditionalOrder = 14,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_StopSurplusAndLoss", Value=15)]
        ML_ORDER_SOURCE_StopSurplusAndLoss = 15,

        [ProtoEnum(Name=@"ML_ORDER_SOURCE_Risk_Add", Value=16)]
        ML_ORDER_SOURCE_Risk_Add = 16
    }

    /// <summary>
    /// SUBMIT is 0 and the remaining states run from 4 to 11. The numbers 1 to 3 are unnamed, so
    /// any loop or range check over these values must allow for that gap.
    /// </summary>
    [ProtoContract(Name=@"MLOrderStateType")]
    public enum MLOrderStateType
    {

        [ProtoEnum(Name=@"ML_ORDER_STATE_SUBMIT", Value=0)]
        ML_ORDER_STATE_SUBMIT = 0,

        /// <summary>
        /// QUEUED follows SUBMIT directly despite the jump from 0 to 4.
        /// </summary>
        [ProtoEnum(Name=@"ML_ORDER_STATE_QUEUED", Value=4)]
        ML_ORDER_STATE_QUEUED = 4,

        [ProtoEnum(Name=@"ML_ORDER_STATE_PARTFINISHED", Value=5)]
        ML_ORDER_STATE_PARTFINISHED = 5,

        [ProtoEnum(Name=@"ML_ORDER_STATE_FINISHED", Value=6)]
        ML_ORDER_STATE_FINISHED = 6,

        [ProtoEnum(Name=@"ML_ORDER_STATE_CANCELING", Value=7)]
        ML_ORDER_STATE_CANCELING = 7,

        [ProtoEnum(Name=@"ML_ORDER_STATE_MODIFYING", Value=8)]
        ML_ORDER_STATE_MODIFYING = 8,

        [ProtoEnum(Name=@"ML_ORDER_STATE_CANCELED", Value=9)]
        ML_ORDER_STATE_CANCELED = 9,

        [ProtoEnum(Name=@"ML_ORDER_STATE_LEFTDELETED", Value=10)]
        ML_ORDER_STATE_LEFTDELETED = 10,

        [ProtoEnum(Name=@"ML_ORDER_STATE_FAIL", Value=11)]
        ML_ORDER_STATE_FAIL = 11
    }

    /// <summary>
    /// MARKET is 0 and therefore the default, so an order whose type was never set reads as a
    /// market order.
    /// </summary>
    [ProtoContract(Name=@"MLOrderType")]
    public enum MLOrderType
    {

        [ProtoEnum(Name=@"ML_ORDER_TYPE_MARKET", Value=0)]
        ML_ORDER_TYPE_MARKET = 0,

        [ProtoEnum(Name=@"ML_ORDER_TYPE_LIMIT", Value=1)]
        ML_ORDER_TYPE_LIMIT = 1,

        [ProtoEnum(Name=@"ML_ORDER_TYPE_STOP_MARKET", Value=2)]
        ML_ORDER_TYPE_STOP_MARKET = 2,

        [ProtoEnum(Name=@"ML_ORDER_TYPE_STOP_LIMIT", Value=3)]
        ML_ORDER_TYPE_STOP_LIMIT = 3,

        [ProtoEnum(Name=@"ML_ORDER_TYPE_OPT_EXEC", Value=4)]
        ML_ORDER_TYPE_OPT_EXEC = 4,

        [ProtoEnum(Name=@"ML_ORDER_TYPE_OPT_ABANDON", Value=5)]
        ML_ORDER_TYPE_OPT_ABANDON = 5,

        [ProtoEnum(Name=@"ML_ORDER_TYPE_REQQUOT", Value=6)]
        ML_ORDER_TYPE_REQQUOT = 6,

        [ProtoEnum(Name=@"ML_ORDER_TYPE_RSPQUOT", Value=7)]
        ML_ORDER_TYPE_RSPQUOT = 7,

        [ProtoEnum(Name=@"ML_ORDER_TYPE_ICEBERG", Value=8)]
        ML_ORDER_TYPE_ICEBERG = 8,

        [ProtoEnum(Name=@"ML_ORDER_TYPE_GHOST", Value=9)]
        ML_ORDER_TYPE_GHOST = 9
    }

    /// <summary>
    /// NONE at 0 is the default, and the five members run from 0 to 4 with no gaps.
    /// </summary>
    [ProtoContract(Name=@"MLPositionEffectType")]
    public enum MLPositionEffectType
    {

        [ProtoEnum(Name=@"ML_PositionEffect_NONE", Value=0)]
        ML_PositionEffect_NONE = 0,

        [ProtoEnum(Name=@"ML_PositionEffect_OPEN", Value=1)]
        ML_PositionEffect_OPEN = 1,

        [ProtoEnum(Name=@"ML_PositionEffect_COVER", Value=2)]
        ML_PositionEffect_COVER = 2,

        [ProtoEnum(Name=@"ML_PositionEffect_COVER_OPEN", Value=3)]
        ML_PositionEffect_COVER_OPEN = 3,

        [ProtoEnum(Name=@"ML_PositionEffect_COVER_TODAY", Value=4)]
        ML_PositionEffect_COVER_TODAY = 4
    }

    /// <summary>
    /// NONE, BUY and SELL use 0, 1 and 2, the same numbers as the first three members of
    /// MLTriggerPriceType.
    /// </summary>
    [ProtoContract(Name=@"MLSideType")]
    public enum MLSideType
    {

        /// <summary>
        /// As the zero member, NONE is what a side that was never set reads as: neither buy nor
        /// sell.
        /// </summary>
        [ProtoEnum(Name=@"ML_SIDE_NONE", Value=0)]
        ML_SIDE_NONE = 0,

        [ProtoEnum(Name=@"ML_SIDE_BUY", Value=1)]
        ML_SIDE_BUY = 1,

        [ProtoEnum(Name=@"ML_SIDE_SELL", Value=2)]
        ML_SIDE_SELL = 2
    }

    /// <summary>
    /// There is no NONE member, so CONDITION at 0 is the default mode.
    /// </summary>
    [ProtoContract(Name=@"MLStopSurplusAndLossModeType")]
    public enum MLStopSurplusAndLossModeType
    {

        [ProtoEnum(Name=@"ML_MODETYPE_CONDITION", Value=0)]
        ML_MODETYPE_CONDITION = 0,

        [ProtoEnum(Name=@"ML_MODETYPE_POSITION", Value=1)]
        ML_MODETYPE_POSITION = 1
    }

    /// <summary>
    /// NONE at 0 is the default, then LOSS at 1 and SURPLUS at 2.
    /// </summary>
    [ProtoContract(Name=@"MLStopSurplusAndLossTriggerType")]
    public enum MLStopSurplusAndLossTriggerType
    {

        [ProtoEnum(Name=@"ML_TRIGGER_NONE", Value=0)]
        ML_TRIGGER_NONE = 0,

        [ProtoEnum(Name=@"ML_TRIGGER_LOSS", Value=1)]
        ML_TRIGGER_LOSS = 1,

        [ProtoEnum(Name=@"ML_TRIGGER_SURPLUS", Value=2)]
        ML_TRIGGER_SURPLUS = 2
    }

    /// <summary>
    /// GFD at 0 is the default time in force; the five members run from 0 to 4.
    /// </summary>
    [ProtoContract(Name=@"MLTimeInForceType")]
    public enum MLTimeInForceType
    {

        [ProtoEnum(Name=@"ML_ORDER_TIMEINFORCE_GFD", Value=0)]
        ML_ORDER_TIMEINFORCE_GFD = 0,

        [ProtoEnum(Name=@"ML_ORDER_TIMEINFORCE_GTC", Value=1)]
        ML_ORDER_TIMEINFORCE_GTC = 1,

        [ProtoEnum(Name=@"ML_ORDER_TIMEINFORCE_GTD", Value=2)]
        ML_ORDER_TIMEINFORCE_GTD = 2,

        [ProtoEnum(Name=@"ML_ORDER_TIMEINFORCE_FAK", Value=3)]
        ML_ORDER_TIMEINFORCE_FAK = 3,

        [ProtoEnum(Name=@"ML_ORDER_TIMEINFORCE_FOK", Value=4)]
        ML_ORDER_TIMEINFORCE_FOK = 4
    }

    /// <summary>
    /// Each value encodes two choices. value / 2 picks the price (0 last, 1 ask, 2 bid) and value %
    /// 2 picks the comparison (0 for &gt;=, 1 for &lt;=). For example, 3 gives 3 / 2 = 1, ask, and
    /// 3 % 2 = 1, &lt;=, which is AskPriceLesserEqualStopPrice.
    /// </summary>
    [ProtoContract(Name=@"MLTriggerConditionType")]
    public enum MLTriggerConditionType
    {

        [ProtoEnum(Name=@"LastPriceGreaterEqualStopPrice", Value=0)]
        LastPriceGreaterEqualStopPrice = 0,

        [ProtoEnum(Name=@"LastPriceLesserEqualStopPrice", Value=1)]
        LastPriceLesserEqualStopPrice = 1,

        [ProtoEnum(Name=@"AskPriceGreaterEqualStopPrice", Value=2)]
        AskPriceGreaterEqualStopPrice = 2,

        [ProtoEnum(Name=@"AskPriceLesserEqualStopPrice", Value=3)]
        AskPriceLesserEqualStopPrice = 3,

        [ProtoEnum(Name=@"BidPriceGreaterEqualStopPrice", Value=4)]
        BidPriceGreaterEqualStopPrice = 4,

        [ProtoEnum(Name=@"BidPriceLesserEqualStopPrice", Value=5)]
        BidPriceLesserEqualStopPrice = 5
    }

    /// <summary>
    /// NONE at 0 is the default, with POSITION at 1 and ORDER at 2.
    /// </summary>
    [ProtoContract(Name=@"MLTriggerControlType")]
    public enum MLTriggerControlType
    {

        [ProtoEnum(Name=@"ML_TRIGGERCONTROL_NONE", Value=0)]
        ML_TRIGGERCONTROL_NONE = 0,

        [ProtoEnum(Name=@"ML_TRIGGERCONTROL_POSITION", Value=1)]
        ML_TRIGGERCONTROL_POSITION = 1,

        [ProtoEnum(Name=@"ML_TRIGGERCONTROL_ORDER", Value=2)]
        ML_TRIGGERCONTROL_ORDER = 2
    }

    /// <summary>
    /// Extends the NONE/BUY/SELL numbering shared with MLSideType by adding LAST at 3, which has no
    /// counterpart in MLSideType.
    /// </summary>
    [ProtoContract(Name=@"MLTriggerPriceType")]
    public enum MLTriggerPriceType
    {

        [ProtoEnum(Name=@"ML_TRIGGER_PRICE_NONE", Value=0)]
        ML_TRIGGER_PRICE_NONE = 0,

        [ProtoEnum(Name=@"ML_TRIGGER_PRICE_BUY", Value=1)]
        ML_TRIGGER_PRICE_BUY = 1,

        [ProtoEnum(Name=@"ML_TRIGGER_PRICE_SELL", Value=2)]
        ML_TRIGGER_PRICE_SELL = 2,

        [ProtoEnum(Name=@"ML_TRIGGER_PRICE_LAST", Value=3)]
        ML_TRIGGER_PRICE_LAST = 3
    }
}
