/*
 * Combination order leg direction as the character codes '1' or '2'.
 */
namespace IXROREL.IFutureTrade.YSModels.Enum
{
    /// <summary>
    /// 组合指令方向类型
    /// </summary>
    public enum CmbDirectType
    {
        TAPI_CMB_DIRECT_FIRST = '1',
        TAPI_CMB_DIRECT_SECOND = '2'
    }
}
