/*
 * Trade kind as a letter byte: 'N' common, 'T' ExchangeTime.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 成交类型
    /// </summary>
    public enum IxvaLorTradeType : byte
    {
        Common = (byte)'N',
        ExchangeTime = (byte)'T'
    }

}
