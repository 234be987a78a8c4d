/*
 * Whether a trade crosses days: '0' normal, '1' cross-day.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 跨仓类型
    /// </summary>
    public enum IxvaLorTradeCrossDayType : byte
    {
        NormalDay = (byte)'0',
        CrossDay = (byte)'1',
    }
}
