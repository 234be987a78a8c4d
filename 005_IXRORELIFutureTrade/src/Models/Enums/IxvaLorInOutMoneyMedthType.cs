/*
 * Money transfer method as a letter byte: 'C' money, 'K' cheque.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 出入金方式
    /// </summary>
    public enum IxvaLorInOutMoneyMedthType : byte
    {
        MONEY = (byte)'C',
        CHEQUE = (byte)'K'
    }
}
