/*
 * Defines named integer codes for order, match, position, account and user fields in the YSModels
 * layer. Several enums reuse the same numbers for parallel members, so a cast from one enum to
 * another keeps the matching name only where the member lists line up. No enum here defines a
 * member with value 0, so default(T) or an unset field holds a value that matches no named member.
 */
using System;

namespace IXROREL.IFutureTrade.YSModels.Enum
{
    /// <summary>
    /// Members carry the same numbers as the same-named members of OrderSourceType.
    /// TAPI_MATCH_SOURCE_ALL at 48 is the exception, since OrderSourceType has no 48, so a cast
    /// from this enum maps 48 to an unnamed value.
    /// </summary>
    public enum MatchSourceType
    {
        TAPI_MATCH_SOURCE_ALL = 48,
        TAPI_MATCH_SOURCE_SELF_ETRADER = 49,
        TAPI_MATCH_SOURCE_PROXY_ETRADER = 50,
        TAPI_MATCH_SOURCE_JTRADER = 51,
        TAPI_MATCH_SOURCE_MANUAL = 52,
        TAPI_MATCH_SOURCE_CARRY = 53,
        TAPI_MATCH_SOURCE_PROGRAM = 54,
        TAPI_MATCH_SOURCE_DELIVERY = 55,
        TAPI_MATCH_SOURCE_ABANDON = 56,
        TAPI_MATCH_SOURCE_CHANNEL = 57,
        TAPI_MATCH_SOURCE_ESUNNY_API = 65,
    }

    /// <summary>
    /// Shares 78, 67 and 84 with PositionEffectType, but 85 here has no counterpart there and
    /// PositionEffectType's 79 has none here, so a cast between the two yields an unnamed value for
    /// those.
    /// </summary>
    public enum OpenCloseModeType
    {
        TAPI_CLOSE_MODE_NONE = 78,
        TAPI_CLOSE_MODE_UNFINISHED = 85,
        TAPI_CLOSE_MODE_OPENCOVER = 67,
        TAPI_CLOSE_MODE_CLOSETODAY = 84,
    }

    public enum OrderSourceType
    {
        TAPI_ORDER_SOURCE_SELF_ETRADER = 49,
        TAPI_ORDER_SOURCE_PROXY_ETRADER = 50,
        TAPI_ORDER_SOURCE_JTRADER = 51,
        TAPI_ORDER_SOURCE_MANUAL = 52,
        TAPI_ORDER_SOURCE_CARRY = 53,
        TAPI_ORDER_SOURCE_PROGRAM = 54,
        TAPI_ORDER_SOURCE_DELIVERY = 55,
        TAPI_ORDER_SOURCE_ABANDON = 56,
        TAPI_ORDER_SOURCE_CHANNEL = 57,
        TAPI_ORDER_SOURCE_ESUNNY_API = 65,
    }

    /// <summary>
    /// Values are not contiguous: they jump from 57 to 65, so a bounds check between the first and
    /// last member accepts 58 through 64, which match no member, while Enum.IsDefined checks
    /// membership exactly.
    /// </summary>
    public enum OrderStateType
    {
        TAPI_ORDER_STATE_SUBMIT = 48,
        TAPI_ORDER_STATE_ACCEPT = 49,
        TAPI_ORDER_STATE_TRIGGERING = 50,
        TAPI_ORDER_STATE_EXCTRIGGERING = 51,
        TAPI_ORDER_STATE_QUEUED = 52,
        TAPI_ORDER_STATE_PARTFINISHED = 53,
        TAPI_ORDER_STATE_FINISHED = 54,
        TAPI_ORDER_STATE_CANCELING = 55,
        TAPI_ORDER_STATE_MODIFYING = 56,
        TAPI_ORDER_STATE_CANCELED = 57,
        TAPI_ORDER_STATE_LEFTDELETED = 65,
        TAPI_ORDER_STATE_FAIL = 66,
        TAPI_ORDER_STATE_DELETED = 67,
        TAPI_ORDER_STATE_SUPPENDED = 68,
        TAPI_ORDER_STATE_DELETEDFOREXPIRE = 69,
        TAPI_ORDER_STATE_EFFECT = 70,
        TAPI_ORDER_STATE_APPLY = 71,
    }

    public enum OrderTypeType
    {
        TAPI_ORDER_TYPE_MARKET = 49,
        TAPI_ORDER_TYPE_LIMIT = 50,
        TAPI_ORDER_TYPE_STOP_MARKET = 51,
        TAPI_ORDER_TYPE_STOP_LIMIT = 52,
        TAPI_ORDER_TYPE_OPT_EXEC = 53,
        TAPI_ORDER_TYPE_OPT_ABANDON = 54,
        TAPI_ORDER_TYPE_REQQUOT = 55,
        TAPI_ORDER_TYPE_RSPQUOT = 56,
        TAPI_ORDER_TYPE_ICEBERG = 57,
        TAPI_ORDER_TYPE_GHOST = 65,
    }

    public enum PositionEffectType
    {
        TAPI_PositionEffect_NONE = 78,
        TAPI_PositionEffect_OPEN = 79,
        TAPI_PositionEffect_COVER = 67,
        TAPI_PositionEffect_COVER_TODAY = 84,
    }

    /// <summary>
    /// BUY and SELL use 66 and 83, the same numbers as the BUY and SELL members of
    /// TriggerPriceTypeType, and NONE uses 78 like the other NONE members.
    /// </summary>
    public enum SideType
    {
        TAPI_SIDE_NONE = 78,
        TAPI_SIDE_BUY = 66,
        TAPI_SIDE_SELL = 83,
    }

    public enum TacticsTypeType
    {
        TAPI_TACTICS_TYPE_NONE = 78,
        TAPI_TACTICS_TYPE_READY = 77,
        TAPI_TACTICS_TYPE_ATUO = 65,
        TAPI_TACTICS_TYPE_CONDITION = 67,
    }

    /// <summary>
    /// Values run contiguously from 48 to 52, so a range check between GFD and FOK admits exactly
    /// these five.
    /// </summary>
    public enum TimeInForceType
    {
        TAPI_ORDER_TIMEINFORCE_GFD = 48,
        TAPI_ORDER_TIMEINFORCE_GTC = 49,
        TAPI_ORDER_TIMEINFORCE_GTD = 50,
        TAPI_ORDER_TIMEINFORCE_FAK = 51,
        TAPI_ORDER_TIMEINFORCE_FOK = 52,
    }

    public enum TriggerConditionType
    {
        TAPI_TRIGGER_CONDITION_NONE = 78,
        TAPI_TRIGGER_CONDITION_GREAT = 71,
        TAPI_TRIGGER_CONDITION_LITTLE = 76,
    }

    public enum TriggerPriceTypeType
    {
        TAPI_TRIGGER_PRICE_NONE = 78,
        TAPI_TRIGGER_PRICE_BUY = 66,
        TAPI_TRIGGER_PRICE_SELL = 83,
        TAPI_TRIGGER_PRICE_LAST = 76,
    }

    /// <summary>
    /// Only 89 and 78 are named, so any other integer, including 0, is neither yes nor no.
    /// </summary>
    public enum YNFLAG
    {
        APIYNFLAG_YES = 89,
        APIYNFLAG_NO = 78,
    }

    public enum YSAccountRightType
    {
        TAPI_ACCOUNT_TRADING_RIGHT_NORMAL = 48,
        TAPI_ACCOUNT_TRADING_RIGHT_NOTRADE = 49,
        TAPI_ACCOUNT_TRADING_RIGHT_CLOSE = 50,
    }

    public enum YSAccountState
    {
        TAPI_ACCOUNT_STATE_NORMAL = 78,
        TAPI_ACCOUNT_STATE_CANCEL = 67,
        TAPI_ACCOUNT_STATE_SLEEP = 83,
    }

    /// <summary>
    /// 83 also appears as TAPI_ACCOUNT_STATE_SLEEP in YSAccountState, so a raw 83 is ambiguous
    /// without knowing which field it came from.
    /// </summary>
    public enum YSAccountType
    {
        TAPI_ACCOUNT_TYPE_PERSON = 80,
        TAPI_ACCOUNT_TYPE_ORGANIZATION = 79,
        TAPI_ACCOUNT_TYPE_AGENT = 65,
        TAPI_ACCOUNT_TYPE_MARGIN = 77,
        TAPI_ACCOUNT_TYPE_HOUSE = 72,
        TAPI_ACCOUNT_TYPE_STOCK = 83,
    }

    public enum YSFutureAlgType
    {
        TAPI_FUTURES_ALG_ZHUBI = 49,
        TAPI_FUTURES_ALG_DINGSHI = 50,
    }

    public enum YSOptionAlgType
    {
        TAPI_OPTION_ALG_FUTURES = 49,
        TAPI_OPTION_ALG_OPTION = 50,
    }

    /// <summary>
    /// Unlike every other enum here, these values exceed 255, and sorting by value puts
    /// TAPI_USERTYPE_QUOTE first although it is declared last.
    /// </summary>
    public enum YSUserTypeType
    {
        TAPI_USERTYPE_CLIENT = 10000,
        TAPI_USERTYPE_BROKER = 20000,
        TAPI_USERTYPE_TRADER = 30000,
        TAPI_USERTYPE_RISK = 40000,
        TAPI_USERTYPE_MANAGER = 50000,
        TAPI_USERTYPE_QUOTE = 6000,
    }

}
