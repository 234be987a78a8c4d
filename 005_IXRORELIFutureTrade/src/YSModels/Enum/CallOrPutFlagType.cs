/*
 * Option call, put or neither flag, each an int holding a character code.
 */
namespace IXROREL.IFutureTrade.YSModels.Enum
{
    /// <summary>
    /// 看涨/看跌期权标识类型
    /// </summary>
    public enum CallOrPutFlagType
    {
        TAPI_CALLPUT_FLAG_CALL = 'C',
        TAPI_CALLPUT_FLAG_PUT = 'P',
        TAPI_CALLPUT_FLAG_NONE = 'N'
    }
}
