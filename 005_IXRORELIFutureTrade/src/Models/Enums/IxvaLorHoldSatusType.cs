/*
 * Position age as a character byte: '0' yesterday, '1' today.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 持仓类型
    /// </summary>
    public enum IxvaLorHoldSatusType : byte
    {
        YESTDAY = (byte)'0',
        TODAY = (byte)'1'
    }

}
