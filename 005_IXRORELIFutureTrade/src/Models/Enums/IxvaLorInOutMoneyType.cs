/*
 * Money direction as a letter byte: 'I' IN, 'O' OUT.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 出入金类型
    /// </summary>
    public enum IxvaLorInOutMoneyType : byte
    {
        IN = (byte)'I',
        OUT = (byte)'O'
    }

}
