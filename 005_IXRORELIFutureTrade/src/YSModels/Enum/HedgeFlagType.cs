/*
 * Hedge flag as an int holding a character code; 'N' is none.
 */
namespace IXROREL.IFutureTrade.YSModels.Enum
{
    /// <summary>
    /// 投机套保标记类型
    /// </summary>
    public enum HedgeFlagType
    {
        TAPI_HEDGEFLAG_NONE = 'N',
        TAPI_HEDGEFLAG_T = 'T',
        TAPI_HEDGEFLAG_B = 'B',
        TAPI_HEDGEFLAG_L = 'L'
    }
}
