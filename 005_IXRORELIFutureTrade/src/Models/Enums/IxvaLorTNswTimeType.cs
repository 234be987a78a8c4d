/*
 * Time type for pushed client times: '0' normal, '1' summer, '2' winter.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 客户端推送时间类型
    /// </summary>
    public enum IxvaLorTNswTimeType : byte
    {
        Normal = (byte)'0',
        Summer = (byte)'1',
        Winter = (byte)'2'
    }
}
